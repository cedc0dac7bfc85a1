/*
 * Exposes an IMomentAngleBCF connection to a region-and-zone property editor. Assemble builds four
 * regions, and each region's delegate creates nested zone view models that all read and write the
 * same connection and database. Each zone publishes its properties through attributes keyed by an
 * integer data code, and the same code picks the IsActive check that drives visibility, the
 * dropdown list and the article lookup for that property. When a zone raises DataValueChanged, the
 * outer view model forwards the event to its own subscribers and then refreshes every other zone,
 * because they all edit one shared connection. Zones exist only after the region delegates that
 * Assemble creates have run.
 */
using General.Core;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using PropertyEditor = Bentley.LorneRia.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using System;
using System.Collections.Generic;
using SteelFrameConnectionElements;
namespace ISConnectionDesignVM.Connections
{
	/// <summary>
	/// Outer view model that owns the connection, the database and the list of every zone created
	/// for it. Zones never talk to each other directly: each change passes through
	/// PonDataValueChanged, which then refreshes the other zones.
	/// </summary>
	public class MomentAngleBCF_VM : IConnectionViewModel
	{
		//Constructor
		#region Constructor
		public MomentAngleBCF_VM(IMomentAngleBCF Connection, IConnectionDatabase Database)
		{
			// The same connection and database references are handed to every zone created later,
			// so an edit made through one zone is seen at once by all the others.
			mConnection = Connection;
			mDatabase = Database;

			// The list starts empty and grows only inside the region delegates, so before those
			// delegates run, NotifyAllDataValueChanged and NotifyZonesChange have nothing to
			// visit.
			mZones = new List<RegionZoneViewModel>();
		}

		#endregion

		//Delegates
		#region Delegates

		private IRegion CreateRegion0()
		{
			// The first region holds one zone added without a caption. The zone is built, wired
			// and recorded in the delegate rather than in advance, so it exists only once the
			// region's content is actually built.
			return new Region(ISStrings.LABEL_SER_0000006B, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				MomentAngleBCF_VM_Zone0 item0 = new MomentAngleBCF_VM_Zone0(mConnection, mDatabase);
				// The handler is attached before the zone is handed to the zone list, so a change
				// raised while that list sets up its data already reaches PonDataValueChanged.
				item0.DataValueChanged += new EventHandler(PonDataValueChanged);
				// Recording the zone in mZones is what lets later changes in other zones reach it
				// through NotifyZonesChange and NotifyAllDataValueChanged.
				mZones.Add(item0);
				z0.AddData(Owner0, Parent0, item0);
			});
		}

		/// <summary>
		/// Builds a two-level region. The top level holds Zone1, and a nested child list holds
		/// Zone2, Zone3 and Zone4, each under its own caption. All four are wired to the same
		/// handler and added to mZones in the order they are created.
		/// </summary>
		private IRegion CreateRegion1()
		{
			return new Region(ISStrings.LABEL_SER_0000006C, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				MomentAngleBCF_VM_Zone1 item0 = new MomentAngleBCF_VM_Zone1(mConnection, mDatabase);
				item0.DataValueChanged += new EventHandler(PonDataValueChanged);
				mZones.Add(item0);
				z0.AddData(Owner0, Parent0, item0);
				// AddChildren takes a further delegate, so the three child zones are created only
				// when the child list is built, which can be later than Zone1. Each child is then
				// attached to its owner region and parent zone.
				z0.AddChildren(Owner0, Parent0, delegate(ZoneList z1, IRegion Owner1, IZone Parent1)
				{
					MomentAngleBCF_VM_Zone2 item1 = new MomentAngleBCF_VM_Zone2(mConnection, mDatabase);
					item1.DataValueChanged += new EventHandler(PonDataValueChanged);
					mZones.Add(item1);
					// Unlike the top-level zone, each child zone is added with a caption string.
					// Otherwise it follows the same create, subscribe, record and add sequence.
					z1.AddData(ISStrings.LABEL_SER_0000000F, Owner1, Parent1, item1);
					MomentAngleBCF_VM_Zone3 item2 = new MomentAngleBCF_VM_Zone3(mConnection, mDatabase);
					item2.DataValueChanged += new EventHandler(PonDataValueChanged);
					mZones.Add(item2);
					z1.AddData(ISStrings.LABEL_SER_000000CF, Owner1, Parent1, item2);
					MomentAngleBCF_VM_Zone4 item3 = new MomentAngleBCF_VM_Zone4(mConnection, mDatabase);
					item3.DataValueChanged += new EventHandler(PonDataValueChanged);
					mZones.Add(item3);
					z1.AddData(ISStrings.LABEL_SER_00000005, Owner1, Parent1, item3);
				});
			});
		}

		/// <summary>
		/// Third region: a single zone, Zone5, added with its own caption beneath the region label.
		/// It follows the same wiring pattern as the other regions.
		/// </summary>
		private IRegion CreateRegion2()
		{
			return new Region(ISStrings.LABEL_SER_00000138, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				MomentAngleBCF_VM_Zone5 item0 = new MomentAngleBCF_VM_Zone5(mConnection, mDatabase);
				item0.DataValueChanged += new EventHandler(PonDataValueChanged);
				mZones.Add(item0);
				z0.AddData(ISStrings.LABEL_SER_00000139, Owner0, Parent0, item0);
			});
		}

		/// <summary>
		/// Fourth region: a single uncaptioned zone, Zone6, wired the same way as the others.
		/// </summary>
		private IRegion CreateRegion3()
		{
			return new Region(ISStrings.LABEL_SER_000000D1, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				MomentAngleBCF_VM_Zone6 item0 = new MomentAngleBCF_VM_Zone6(mConnection, mDatabase);
				item0.DataValueChanged += new EventHandler(PonDataValueChanged);
				mZones.Add(item0);
				z0.AddData(Owner0, Parent0, item0);
			});
		}
		#endregion
		//Propagate Change
		#region Propagate Change

		private void PonDataValueChanged(object Sender, EventArgs e)
		{
			// With no outside subscriber the event field is null, and invoking it would throw a
			// NullReferenceException, so forwarding is skipped. The refresh of the other zones
			// below still runs either way.
			if (DataValueChanged != null)
				DataValueChanged(Sender, e);

			// The sender is cast with "as", so a sender that is not a RegionZoneViewModel becomes
			// null. That null matches no entry in mZones, and every zone is then refreshed.
			NotifyZonesChange(Sender as RegionZoneViewModel);
		}

		/// <summary>
		/// Refreshes every recorded zone except the one that raised the change. For example, if
		/// Zone3 changes LeftBeamType, then Zone0, Zone1, Zone2, Zone4, Zone5 and Zone6 each get
		/// NotifyChange, so their visibility flags and values are read again from the shared
		/// connection.
		/// </summary>
		private void NotifyZonesChange(RegionZoneViewModel Zone)
		{
			foreach (RegionZoneViewModel z in mZones)
			{
				// Skipping the originating zone avoids refreshing it a second time after it has
				// already reported its own change.
				if (z != Zone)
					z.NotifyChange();
			}
		}

		#endregion

		/// <summary>
		/// Raised with the original zone as sender whenever any zone reports a data change, so
		/// outer listeners see the zone that changed, not this view model.
		/// </summary>
		public event EventHandler DataValueChanged;

		/// <summary>
		/// Kept in the outer class only so it can pass them to each zone as the zone is created.
		/// The zones keep their own references to the same objects.
		/// </summary>
		private readonly IMomentAngleBCF mConnection;
		private readonly IConnectionDatabase mDatabase;

		/// <summary>
		/// Every zone created by the region delegates, in creation order. Nothing ever removes an
		/// entry, so a zone stays listed, and keeps getting notifications, for the life of this
		/// view model.
		/// </summary>
		private List<RegionZoneViewModel> mZones;

		#region IConnectionViewModel Members

		/// <summary>
		/// Pass-through to the connection's name. Nothing is cached here, so a change made
		/// elsewhere on the connection shows up on the next read.
		/// </summary>
		public string Name
		{
			get { return mConnection.Name; }
			set { mConnection.Name = value; }
		}

		/// <summary>
		/// Pass-through to the connection's optimize flag. No change notification is raised from
		/// this property.
		/// </summary>
		public bool Optimize
		{
			get { return mConnection.Optimize; }
			set { mConnection.Optimize = value; }
		}

		/// <summary>
		/// Unlike NotifyZonesChange, this refreshes all recorded zones with no exception, for use
		/// when the connection has changed from outside the zones.
		/// </summary>
		public void NotifyAllDataValueChanged()
		{
			foreach (RegionZoneViewModel z in mZones)
				z.NotifyChange();
		}

		/// <summary>
		/// Builds the four regions in a fixed order: general data, the nested member zones, Zone5
		/// and then Zone6. That order is the order of the returned array. Each call creates new
		/// Region objects whose delegates, when run, append new zone instances to mZones alongside
		/// any created earlier.
		/// </summary>
		public IRegion[] Assemble()
		{
			IRegion[] regions = new IRegion[] 
			{ 
				CreateRegion0(),
				CreateRegion1(),
				CreateRegion2(),
				CreateRegion3()
			};

			// TrimExcess drops unused capacity in mZones based on its count at this point. Zones
			// that the delegates add afterwards simply grow the list again.
			mZones.TrimExcess();
			return regions;
		}


		#endregion

		#region Zone0

		/// <summary>
		/// The group attribute covers OrderIndex 0 through 7, the same range used by the eight
		/// properties in this zone.
		/// </summary>
		[PropertyGroupAttribute("LABEL_SER_0000005D", typeof(ISStrings), 0, 7)]
    private class MomentAngleBCF_VM_Zone0 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone0 exposes loads, bolt, edge, corrosion and slip-resistance settings, data codes
			/// 1 to 8, straight from the shared connection.
			/// </summary>
			readonly IMomentAngleBCF mConnection;
			readonly IConnectionDatabase mDatabase;

			public MomentAngleBCF_VM_Zone0(IMomentAngleBCF Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Wraps the connection's Loads object once, at construction. The Loads property
				// below reads and writes records through this wrapper, not through the connection
				// directly.
				mLoadsContent = new LoadsStiffenerE_VM(mConnection.Loads);
			}		

			/// <summary>
			/// Tells the framework whether this zone has anything to show. It checks the data codes
			/// in order and returns true at the first one the connection reports as active. It
			/// returns false only if none of codes 1 to 8 is active.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// These codes must stay in step with the first argument of each PropertyAttribute
				// in this zone. A code missing here would let the zone be treated as empty even
				// though that property is active.
				int[] DATA_CODES = new int[] { 
					1,
					2,
					3,
					4,
					5,
					6,
					7,
					8
				};

				foreach (int i in DATA_CODES)
				{
					// The explicit cast reaches IsActive through the IConnection interface. A
					// connection object that did not implement IConnection would throw
					// InvalidCastException here.
					if (((IConnection)mConnection).IsActive(i))
						return true;
				}

				return false;
			}

			#region Property1

			/// <summary>
			/// Holds the loads wrapper created in the constructor. It is never replaced, so Loads
			/// always works on the same wrapper.
			/// </summary>
			private LoadsStiffenerE_VM mLoadsContent;

			/// <summary>
			/// Data code 1 ties this property to IsVisibleLoads and to the IsActive check in
			/// IsAnyDataActive. The worksheet attribute adds a tabular caption for the records.
			/// </summary>
			[PropertyAttribute(1, "LABEL_SER_00000010", typeof(ISStrings), OrderIndex = 0, Html = "LoadsBCF", IsLeading = false)]
			[PropertyWorksheetAttribute("LABEL_SER_00000060", typeof(ISStrings))]
			public LoadsStiffenerERecord_VM[] Loads
			{
				get { return mLoadsContent.Records; }
				set
				{
					// Unlike the scalar setters in this zone, this one has no equality guard, so
					// assigning any array, even the current one, stores it in the wrapper and
					// raises a change notification.
					mLoadsContent.Records = value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility pattern used throughout the file: the PropertyVisibleAttribute code
			/// matches the PropertyAttribute code. The property is shown only while the connection
			/// reports that code as active.
			/// </summary>
			[PropertyVisibleAttribute(1)]
			public bool IsVisibleLoads
			{
				get { return ((IConnection)mConnection).IsActive(1); }
			}

			#endregion

			#region ShearPlanePassesThroughBoltThreads

			/// <summary>
			/// Code 2 at OrderIndex 1. The getter reads the connection live and keeps no local
			/// copy.
			/// </summary>
			[PropertyAttribute(2, "LABEL_SER_00000071", typeof(ISStrings), OrderIndex = 1, Html = "ThreadConditionEN", IsLeading = false)]
			public bool ShearPlanePassesThroughBoltThreads
			{
				get { return mConnection.ShearPlanePassesThroughBoltThreads; }
				set
				{
					// The equality guard means re-assigning the current value does nothing.
					// Without it, NotifyPropertiesChanged would fire, and through DataValueChanged
					// all the other zones would be refreshed for no change.
					if (mConnection.ShearPlanePassesThroughBoltThreads == value)
						return;
					mConnection.ShearPlanePassesThroughBoltThreads = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(2)]
			public bool IsVisibleShearPlanePassesThroughBoltThreads
			{
				get { return ((IConnection)mConnection).IsActive(2); }
			}
			#endregion

			#region BoltsBearingStrengthReductionForNonStandardHoles

			/// <summary>
			/// Code 3 at OrderIndex 2. It uses the same guard-then-notify setter as the other
			/// boolean options.
			/// </summary>
			[PropertyAttribute(3, "LABEL_SER_00000072", typeof(ISStrings), OrderIndex = 2, Html = "BearingStrengthReductionIS", IsLeading = false)]
			public bool BoltsBearingStrengthReductionForNonStandardHoles
			{
				get { return mConnection.BoltsBearingStrengthReductionForNonStandardHoles; }
				set
				{
					if (mConnection.BoltsBearingStrengthReductionForNonStandardHoles == value)
						return;
					mConnection.BoltsBearingStrengthReductionForNonStandardHoles = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(3)]
			public bool IsVisibleBoltsBearingStrengthReductionForNonStandardHoles
			{
				get { return ((IConnection)mConnection).IsActive(3); }
			}
			#endregion

			#region ShearedEdges

			/// <summary>
			/// Code 4 at OrderIndex 3. The value lives only on the connection, so other zones see
			/// it on their next refresh.
			/// </summary>
			[PropertyAttribute(4, "LABEL_SER_000000D5", typeof(ISStrings), OrderIndex = 3, Html = "ShearedEdgesAllCodes", IsLeading = false)]
			public bool ShearedEdges
			{
				get { return mConnection.ShearedEdges; }
				set
				{
					if (mConnection.ShearedEdges == value)
						return;
					mConnection.ShearedEdges = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(4)]
			public bool IsVisibleShearedEdges
			{
				get { return ((IConnection)mConnection).IsActive(4); }
			}
			#endregion

			#region IsCorrosionExposed

			/// <summary>
			/// Code 5 at OrderIndex 4. It is shown only while IsActive(5) is true.
			/// </summary>
			[PropertyAttribute(5, "LABEL_SER_00000073", typeof(ISStrings), OrderIndex = 4, Html = "CorrosiveInfluenceEN", IsLeading = false)]
			public bool IsCorrosionExposed
			{
				get { return mConnection.IsCorrosionExposed; }
				set
				{
					if (mConnection.IsCorrosionExposed == value)
						return;
					mConnection.IsCorrosionExposed = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(5)]
			public bool IsVisibleIsCorrosionExposed
			{
				get { return ((IConnection)mConnection).IsActive(5); }
			}
			#endregion

			#region ConsiderSlipResistanceAtBeam

			/// <summary>
			/// Code 6 at OrderIndex 5. Codes 6, 7 and 8 share the same Html key string.
			/// </summary>
			[PropertyAttribute(6, "LABEL_SER_00000076", typeof(ISStrings), OrderIndex = 5, Html = "SlipResistanceAllCodes", IsLeading = false)]
			public bool ConsiderSlipResistanceAtBeam
			{
				get { return mConnection.ConsiderSlipResistanceAtBeam; }
				set
				{
					if (mConnection.ConsiderSlipResistanceAtBeam == value)
						return;
					mConnection.ConsiderSlipResistanceAtBeam = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(6)]
			public bool IsVisibleConsiderSlipResistanceAtBeam
			{
				get { return ((IConnection)mConnection).IsActive(6); }
			}
			#endregion

			#region SlipLimitState

			/// <summary>
			/// The editor works with int values, so the enum is turned into its underlying int on
			/// read and cast back on write.
			/// </summary>
			[PropertyAttribute(7, "LABEL_SER_00000077", typeof(ISStrings), OrderIndex = 6, Html = "SlipResistanceAllCodes", IsLeading = false)]
			public int SlipLimitState
			{
				get { return Convert.ToInt32(mConnection.SlipLimitState); }
				set
				{
					// Comparing as int lets the guard work directly on the editor's value. For
					// example, if the stored state's int is equal to value, nothing is written or
					// notified.
					if (((int)mConnection.SlipLimitState) == value)
						return;
					// Casting an int to an enum in C# does not check that the int is a defined
					// member. This setter relies on the editor supplying one of the keys from
					// SlipLimitStateList.
					mConnection.SlipLimitState = (ISConnectionDesign.SlipResistanceLimitState)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Supplies the dropdown for code 7: two entries whose keys are the int values of
			/// Serviceability and Strength, each paired with a display string. A new array is built
			/// on every read.
			/// </summary>
			[PropertyValuesAttribute(7)]
			public DisplayedKeyValuePair<int>[] SlipLimitStateList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)ISConnectionDesign.SlipResistanceLimitState.Serviceability, ISStrings.DROPDOWN_SER_00000034),
						new DisplayedKeyValuePair<int>((int)ISConnectionDesign.SlipResistanceLimitState.Strength, ISStrings.DROPDOWN_SER_00000035)
					};
				}
			}

			[PropertyVisibleAttribute(7)]
			public bool IsVisibleSlipLimitState
			{
				get { return ((IConnection)mConnection).IsActive(7); }
			}
			#endregion

			#region FrictionCoefficient

			/// <summary>
			/// Code 8. The double is compared with ==, so only an exactly equal value is skipped.
			/// Any value differing even by rounding is written and notified.
			/// </summary>
			[PropertyAttribute(8, "LABEL_SER_00000078", typeof(ISStrings), OrderIndex = 7, Html = "SlipResistanceAllCodes", IsLeading = false)]
			public double FrictionCoefficient
			{
				get { return mConnection.FrictionCoefficient; }
				set
				{
					if (mConnection.FrictionCoefficient == value)
						return;
					mConnection.FrictionCoefficient = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(8)]
			public bool IsVisibleFrictionCoefficient
			{
				get { return ((IConnection)mConnection).IsActive(8); }
			}
			#endregion
		}

		#endregion

		//Zone 1
		#region Zone1
		[PropertyGroupAttribute("LABEL_SER_000000A5", typeof(ISStrings), 0, 1)]
    private class MomentAngleBCF_VM_Zone1 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone1 holds the two connection-wide layout flags, codes 9 and 10. The database
			/// reference is stored but not used by any member of this zone.
			/// </summary>
			readonly IMomentAngleBCF mConnection;
			readonly IConnectionDatabase mDatabase;

			public MomentAngleBCF_VM_Zone1(IMomentAngleBCF Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
			}	
		
			/// <summary>
			/// Returns true if either code 9 or code 10 is active. With both inactive it returns
			/// false, and the zone has nothing to show.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] DATA_CODES = new int[] { 
					9,
					10
				};

				foreach (int i in DATA_CODES)
				{
					if (((IConnection)mConnection).IsActive(i))
						return true;
				}

				return false;
			}

			#region HasOppositeConnection

			/// <summary>
			/// Code 9 at OrderIndex 0 within the group spanning 0 to 1. Same guarded setter pattern
			/// as the other booleans.
			/// </summary>
			[PropertyAttribute(9, "LABEL_SER_000000B3", typeof(ISStrings), OrderIndex = 0, Html = "OppConnec", IsLeading = true)]
			public bool HasOppositeConnection
			{
				get { return mConnection.HasOppositeConnection; }
				set
				{
					if (mConnection.HasOppositeConnection == value)
						return;
					mConnection.HasOppositeConnection = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(9)]
			public bool IsVisibleHasOppositeConnection
			{
				get { return ((IConnection)mConnection).IsActive(9); }
			}
			#endregion

			#region CenteredBeamMembers

			/// <summary>
			/// Code 10 at OrderIndex 1. Its visibility follows IsActive(10) independently of code
			/// 9.
			/// </summary>
			[PropertyAttribute(10, "LABEL_SER_000000B4", typeof(ISStrings), OrderIndex = 1, Html = "Centered", IsLeading = false)]
			public bool CenteredBeamMembers
			{
				get { return mConnection.CenteredBeamMembers; }
				set
				{
					if (mConnection.CenteredBeamMembers == value)
						return;
					mConnection.CenteredBeamMembers = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(10)]
			public bool IsVisibleCenteredBeamMembers
			{
				get { return ((IConnection)mConnection).IsActive(10); }
			}
			#endregion

		}

		#endregion

		//Zone 2
		#region Zone2
		[PropertyGroupAttribute("LABEL_SER_000000CC", typeof(ISStrings), 0, 4)]
    private class MomentAngleBCF_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Zone2 edits the main beam: section, material, eccentricity, setback and flange
			/// position, codes 11 to 15, in one group spanning OrderIndex 0 to 4.
			/// </summary>
			readonly ISConnectionDesign.Connections.IMomentAngleBCF mConnection;
			readonly IConnectionDatabase mDatabase;

			public MomentAngleBCF_VM_Zone2(IMomentAngleBCF Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// The filter lambda gets each candidate section name and looks it up in the
				// database, keeping only IBeam shapes. Because it reads the mDatabase field at
				// call time, it uses whatever the database holds when the list is built, not at
				// construction.
				mArticleFactoryBeamSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
				});

				// Materials are filtered the same way, by name lookup, keeping only entries whose
				// MaterialType is Steel.
				mArticleFactoryBeamMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) =>
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				
			}	
		
			/// <summary>
			/// Scans codes 11 to 15 and stops at the first active one. If none is active the zone
			/// reports no data.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] DATA_CODES = new int[] { 
					11,
					12,
					13,
					14,
					15
				};

				foreach (int i in DATA_CODES)
				{
					if (((IConnection)mConnection).IsActive(i))
						return true;
				}

				return false;
			}

			#region BeamSection

			/// <summary>
			/// Section list factory for code 11, created once in the constructor and reused for
			/// every lookup.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;

			/// <summary>
			/// The article-items attribute carries the same code 11 as BeamSection, which links
			/// this list builder to that property.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(11, "LABEL_SER_00000061", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] BeamSectionArticleContent(string[] Criteria)
			{
				// A null criteria array asks for the unfiltered collection, and one element passes
				// a single criterion. Any other length uses only the first two elements, so an
				// empty array falls into that last branch and Criteria[0] throws
				// IndexOutOfRangeException.
				if (Criteria == null)
					return mArticleFactoryBeamSection.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// The value is a section name string stored on the connection. The guard compares
			/// strings by value, so the same name typed again is ignored.
			/// </summary>
			[PropertyAttribute(11, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 0, Html = "SectionIS", IsLeading = true)]
			public string BeamSection
			{
				get { return mConnection.BeamSection; }
				set
				{
					if (mConnection.BeamSection == value)
						return;
					mConnection.BeamSection = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(11)]
			public bool IsVisibleBeamSection
			{
				get { return ((IConnection)mConnection).IsActive(11); }
			}
			#endregion

			#region BeamMaterial

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamMaterial;

			[PropertyArticleItemsValuesAttribute(12, "LABEL_SER_00000062", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] BeamMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryBeamMaterial.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryBeamMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 12 pairs with BeamMaterialArticleContent, which offers only steel materials.
			/// The setter itself accepts any string.
			/// </summary>
			[PropertyAttribute(12, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = true)]
			public string BeamMaterial
			{
				get { return mConnection.BeamMaterial; }
				set
				{
					if (mConnection.BeamMaterial == value)
						return;
					mConnection.BeamMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(12)]
			public bool IsVisibleBeamMaterial
			{
				get { return ((IConnection)mConnection).IsActive(12); }
			}
			#endregion

			#region HorizontalEccentricity

			/// <summary>
			/// Code 13. The Quantity is passed to and from the connection unchanged, so unit
			/// handling stays with the Quantity type and the editor attribute.
			/// </summary>
			[PropertyAttribute(13, "LABEL_SER_000000D8", typeof(ISStrings), OrderIndex = 2, Html = "ConnEcc", IsLeading = false)]
			[QuantitySpecificationsAttribute("0 in")]
			public Quantity HorizontalEccentricity
			{
				get { return mConnection.HorizontalEccentricity; }
				set
				{
					if (mConnection.HorizontalEccentricity == value)
						return;
					mConnection.HorizontalEccentricity = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(13)]
			public bool IsVisibleHorizontalEccentricity
			{
				get { return ((IConnection)mConnection).IsActive(13); }
			}
			#endregion

			#region Setback

			/// <summary>
			/// Code 14 at OrderIndex 3. It uses the same guard-then-notify pattern as the other
			/// Quantity properties.
			/// </summary>
			[PropertyAttribute(14, "LABEL_SER_000000D9", typeof(ISStrings), OrderIndex = 3, Html = "BeamProjectionIS", IsLeading = true)]
			[QuantitySpecificationsAttribute("10 mm")]
			public Quantity Setback
			{
				get { return mConnection.Setback; }
				set
				{
					if (mConnection.Setback == value)
						return;
					mConnection.Setback = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(14)]
			public bool IsVisibleSetback
			{
				get { return ((IConnection)mConnection).IsActive(14); }
			}
			#endregion

			#region BeamType

			/// <summary>
			/// Code 15. The enum is exposed as int, as elsewhere, and cast back to
			/// BuiltUpIFlangePosition on write without checking that the value is defined.
			/// </summary>
			[PropertyAttribute(15, "LABEL_SER_000000DA", typeof(ISStrings), OrderIndex = 4, IsLeading = true)]
			public int BeamFlangePosition
			{
				get { return Convert.ToInt32(mConnection.BeamFlangePosition); }
				set
				{
					if (((int)mConnection.BeamFlangePosition) == value)
						return;
					mConnection.BeamFlangePosition = (BuiltUpIFlangePosition)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Dropdown for code 15 with two keys, Top and Bottom. Zone4's
			/// SupportFlangePositionList builds the same two entries.
			/// </summary>
			[PropertyValuesAttribute(15)]
			public DisplayedKeyValuePair<int>[] BeamFlangePositionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Top, ISStrings.DROPDOWN_SER_00000049),
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Bottom, ISStrings.DROPDOWN_SER_0000004A)
					};
				}
			}

			[PropertyVisibleAttribute(15)]
			public bool IsVisibleBeamFlangePosition
			{
				get { return ((IConnection)mConnection).IsActive(15); }
			}
			#endregion
		}
		#endregion

		//Zone3
		#region Zone3
		[PropertyGroupAttribute("LABEL_SER_000000CC", typeof(ISStrings), 0, 6)]
		[PropertyGroupAttribute("LABEL_SER_000000A6", typeof(ISStrings), 7, 9)]
		[PropertyGroupAttribute("LABEL_SER_000000A7", typeof(ISStrings), 10, 13)]
    private class MomentAngleBCF_VM_Zone3 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Zone3 edits the left beam and its haunches, codes 16 to 29. Three groups split them
			/// by OrderIndex: 0 to 6, 7 to 9 and 10 to 13.
			/// </summary>
			readonly ISConnectionDesign.Connections.IMomentAngleBCF mConnection;
			readonly IConnectionDatabase mDatabase;

			public MomentAngleBCF_VM_Zone3(IMomentAngleBCF Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Left beam sections are limited to IBeam shapes through a lookup of each
				// candidate name in the database.
				mArticleFactoryLeftBeamSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
				});

				mArticleFactoryLeftBeamMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) =>
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});

				// Mini-haunch sections accept either IBeam or Channel shapes. The lambda looks the
				// section up twice, once for each comparison.
				mArticleFactoryLeftMiniHaunchSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
								mDatabase.Sections[Item].Shape == SectionShapes.Channel;
				});

				// The haunch section factory uses the same IBeam-or-Channel rule as the
				// mini-haunch one, but it is a separate instance bound to code 26.
				mArticleFactoryLeftHaunchSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.IBeam ||
								mDatabase.Sections[Item].Shape == SectionShapes.Channel;
				});
			}	
		
			/// <summary>
			/// Fourteen codes, 16 through 29. The zone counts as active as soon as any one of them
			/// is.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] DATA_CODES = new int[] { 
					16,
					17,
					18,
					19,
					20,
					21,
					22,
					23,
					24,
					25,
					26,
					27,
					28,
					29
				};

				foreach (int i in DATA_CODES)
				{
					if (((IConnection)mConnection).IsActive(i))
						return true;
				}

				return false;
			}

			#region LeftBeamType

			/// <summary>
			/// Code 16. The enum is exposed as its int value. Writing any int casts it straight to
			/// MemberSectionType, so the editor must supply a key from LeftBeamTypeList.
			/// </summary>
			[PropertyAttribute(16, "LABEL_SER_000000B5", typeof(ISStrings), OrderIndex = 0, Html = "BeamTypeAllCodes", IsLeading = true)]
			public int LeftBeamType
			{
				get { return Convert.ToInt32(mConnection.LeftBeamType); }
				set
				{
					if (((int)mConnection.LeftBeamType) == value)
						return;
					mConnection.LeftBeamType = (MemberSectionType)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Offers two beam types, DoubleChannels and IWelded, keyed by their enum ints. Other
			/// MemberSectionType values, if any, can be stored by the setter but have no entry
			/// here.
			/// </summary>
			[PropertyValuesAttribute(16)]
			public DisplayedKeyValuePair<int>[] LeftBeamTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)MemberSectionType.DoubleChannels, ISStrings.DROPDOWN_SER_00000036),
						new DisplayedKeyValuePair<int>((int)MemberSectionType.IWelded, ISStrings.DROPDOWN_SER_00000037),
					};
				}
			}

			[PropertyVisibleAttribute(16)]
			public bool IsVisibleLeftBeamType
			{
				get { return ((IConnection)mConnection).IsActive(16); }
			}
			#endregion

			#region LeftBeamSection

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftBeamSection;

			/// <summary>
			/// Lookup for code 17. It takes the same criteria as the other article methods: null
			/// for all items, one element, or the first two elements.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(17, "LABEL_SER_00000061", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] LeftBeamSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLeftBeamSection.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryLeftBeamSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Left beam section name, code 17. Stored as a plain string with no check against the
			/// filtered list.
			/// </summary>
			[PropertyAttribute(17, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 1, Html = "SectionIS", IsLeading = true)]
			public string LeftBeamSection
			{
				get { return mConnection.LeftBeamSection; }
				set
				{
					if (mConnection.LeftBeamSection == value)
						return;
					mConnection.LeftBeamSection = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(17)]
			public bool IsVisibleLeftBeamSection
			{
				get { return ((IConnection)mConnection).IsActive(17); }
			}
			#endregion

			#region LeftBeamMaterial

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftBeamMaterial;

			[PropertyArticleItemsValuesAttribute(18, "LABEL_SER_00000062", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] LeftBeamMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLeftBeamMaterial.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryLeftBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 18. Its material list comes from a separate steel-only factory, distinct from
			/// Zone2's.
			/// </summary>
			[PropertyAttribute(18, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 2, Html = "MaterialIS", IsLeading = true)]
			public string LeftBeamMaterial
			{
				get { return mConnection.LeftBeamMaterial; }
				set
				{
					if (mConnection.LeftBeamMaterial == value)
						return;
					mConnection.LeftBeamMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(18)]
			public bool IsVisibleLeftBeamMaterial
			{
				get { return ((IConnection)mConnection).IsActive(18); }
			}
			#endregion

			#region LeftBeamSkewAngle

			/// <summary>
			/// Code 19, a plain double with an exact-equality guard. No range is enforced here.
			/// </summary>
			[PropertyAttribute(19, "LABEL_SER_000000B7", typeof(ISStrings), OrderIndex = 3, Html = "SkewAngle", IsLeading = true)]
			public double LeftBeamSkewAngle
			{
				get { return mConnection.LeftBeamSkewAngle; }
				set
				{
					if (mConnection.LeftBeamSkewAngle == value)
						return;
					mConnection.LeftBeamSkewAngle = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(19)]
			public bool IsVisibleLeftBeamSkewAngle
			{
				get { return ((IConnection)mConnection).IsActive(19); }
			}
			#endregion

			#region LeftBeamSlopeAngle

			/// <summary>
			/// Code 20 at OrderIndex 4. It uses the same exact double comparison as the skew angle.
			/// </summary>
			[PropertyAttribute(20, "LABEL_SER_00000079", typeof(ISStrings), OrderIndex = 4, Html = "SlopeAngle", IsLeading = true)]
			public double LeftBeamSlopeAngle
			{
				get { return mConnection.LeftBeamSlopeAngle; }
				set
				{
					if (mConnection.LeftBeamSlopeAngle == value)
						return;
					mConnection.LeftBeamSlopeAngle = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(20)]
			public bool IsVisibleLeftBeamSlopeAngle
			{
				get { return ((IConnection)mConnection).IsActive(20); }
			}
			#endregion

			#region IncludeLeftMiniHaunch

			/// <summary>
			/// Code 21 ends the first group at OrderIndex 5. Its value is independent of the
			/// mini-haunch fields at codes 23 to 25; whether those show depends only on IsActive.
			/// </summary>
			[PropertyAttribute(21, "LABEL_SER_0000007D", typeof(ISStrings), OrderIndex = 5, Html = "MiniHaunch", IsLeading = false)]
			public bool IncludeLeftMiniHaunch
			{
				get { return mConnection.IncludeLeftMiniHaunch; }
				set
				{
					if (mConnection.IncludeLeftMiniHaunch == value)
						return;
					mConnection.IncludeLeftMiniHaunch = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(21)]
			public bool IsVisibleIncludeLeftMiniHaunch
			{
				get { return ((IConnection)mConnection).IsActive(21); }
			}
			#endregion

			#region LeftBeamConnectorType

			/// <summary>
			/// Code 22, the last entry in the first group. The int value is cast to
			/// MomentConnectorTypes on write.
			/// </summary>
			[PropertyAttribute(22, "LABEL_SER_000000B8", typeof(ISStrings), OrderIndex = 6, IsLeading = false)]
			public int LeftBeamConnectorType
			{
				get { return Convert.ToInt32(mConnection.LeftBeamConnectorType); }
				set
				{
					if (((int)mConnection.LeftBeamConnectorType) == value)
						return;
					mConnection.LeftBeamConnectorType = (MomentConnectorTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Two connector choices, E and F, keyed by their enum ints. The list is rebuilt on
			/// each read.
			/// </summary>
			[PropertyValuesAttribute(22)]
			public DisplayedKeyValuePair<int>[] LeftBeamConnectorTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)MomentConnectorTypes.E, ISStrings.DROPDOWN_SER_0000004B),
						new DisplayedKeyValuePair<int>((int)MomentConnectorTypes.F, ISStrings.DROPDOWN_SER_0000004C)
					};
				}
			}

			[PropertyVisibleAttribute(22)]
			public bool IsVisibleLeftBeamConnectorType
			{
				get { return ((IConnection)mConnection).IsActive(22); }
			}
			#endregion

			#region LeftMiniHaunchSection

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftMiniHaunchSection;

			/// <summary>
			/// Mini-haunch section lookup for code 23, which accepts IBeam or Channel shapes.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(23, "LABEL_SER_00000061", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] LeftMiniHaunchSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLeftMiniHaunchSection.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryLeftMiniHaunchSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryLeftMiniHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 23 opens the second group at OrderIndex 7. It holds a plain section name
			/// string.
			/// </summary>
			[PropertyAttribute(23, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 7, Html = "MiniHaunch", IsLeading = false)]
			public string LeftMiniHaunchSection
			{
				get { return mConnection.LeftMiniHaunchSection; }
				set
				{
					if (mConnection.LeftMiniHaunchSection == value)
						return;
					mConnection.LeftMiniHaunchSection = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(23)]
			public bool IsVisibleLeftMiniHaunchSection
			{
				get { return ((IConnection)mConnection).IsActive(23); }
			}
			#endregion

			#region LeftMiniHaunchInitialDepth

			/// <summary>
			/// Code 24 at OrderIndex 8. Its Quantity specification string differs from the haunch
			/// length's, but the setter logic is the same.
			/// </summary>
			[PropertyAttribute(24, "LABEL_SER_0000007E", typeof(ISStrings), OrderIndex = 8, Html = "MiniHaunch", IsLeading = false)]
			[QuantitySpecificationsAttribute("80 mm")]
			public Quantity LeftMiniHaunchInitialDepth
			{
				get { return mConnection.LeftMiniHaunchInitialDepth; }
				set
				{
					if (mConnection.LeftMiniHaunchInitialDepth == value)
						return;
					mConnection.LeftMiniHaunchInitialDepth = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(24)]
			public bool IsVisibleLeftMiniHaunchInitialDepth
			{
				get { return ((IConnection)mConnection).IsActive(24); }
			}
			#endregion

			#region LeftMiniHaunchLength

			/// <summary>
			/// Code 25 closes the second group at OrderIndex 9.
			/// </summary>
			[PropertyAttribute(25, "LABEL_SER_0000007F", typeof(ISStrings), OrderIndex = 9, Html = "MiniHaunch", IsLeading = false)]
			[QuantitySpecificationsAttribute("300 mm")]
			public Quantity LeftMiniHaunchLength
			{
				get { return mConnection.LeftMiniHaunchLength; }
				set
				{
					if (mConnection.LeftMiniHaunchLength == value)
						return;
					mConnection.LeftMiniHaunchLength = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(25)]
			public bool IsVisibleLeftMiniHaunchLength
			{
				get { return ((IConnection)mConnection).IsActive(25); }
			}
			#endregion

			#region LeftHaunchSection

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLeftHaunchSection;

			/// <summary>
			/// Haunch section lookup for code 26. It has its own factory instance, although its
			/// filter matches the mini-haunch one.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(26, "LABEL_SER_00000061", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] LeftHaunchSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLeftHaunchSection.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryLeftHaunchSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryLeftHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 26 opens the third group at OrderIndex 10. It reuses the same caption resource
			/// as LeftBeamSection.
			/// </summary>
			[PropertyAttribute(26, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 10, Html = "BeamHaunch", IsLeading = true)]
			public string LeftHaunchSection
			{
				get { return mConnection.LeftHaunchSection; }
				set
				{
					if (mConnection.LeftHaunchSection == value)
						return;
					mConnection.LeftHaunchSection = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(26)]
			public bool IsVisibleLeftHaunchSection
			{
				get { return ((IConnection)mConnection).IsActive(26); }
			}
			#endregion

			#region LeftHaunchInitialDepth

			/// <summary>
			/// Code 27. It shares its caption resource with LeftMiniHaunchInitialDepth but is
			/// stored in a separate connection field.
			/// </summary>
			[PropertyAttribute(27, "LABEL_SER_0000007E", typeof(ISStrings), OrderIndex = 11, Html = "BeamHaunch", IsLeading = true)]
			[QuantitySpecificationsAttribute("80 mm")]
			public Quantity LeftHaunchInitialDepth
			{
				get { return mConnection.LeftHaunchInitialDepth; }
				set
				{
					if (mConnection.LeftHaunchInitialDepth == value)
						return;
					mConnection.LeftHaunchInitialDepth = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(27)]
			public bool IsVisibleLeftHaunchInitialDepth
			{
				get { return ((IConnection)mConnection).IsActive(27); }
			}
			#endregion

			#region LeftHaunchFinalDepth

			/// <summary>
			/// Code 28 at OrderIndex 12. It uses the same guarded Quantity pattern.
			/// </summary>
			[PropertyAttribute(28, "LABEL_SER_00000080", typeof(ISStrings), OrderIndex = 12, Html = "BeamHaunch", IsLeading = true)]
			[QuantitySpecificationsAttribute("0 mm")]
			public Quantity LeftHaunchFinalDepth
			{
				get { return mConnection.LeftHaunchFinalDepth; }
				set
				{
					if (mConnection.LeftHaunchFinalDepth == value)
						return;
					mConnection.LeftHaunchFinalDepth = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(28)]
			public bool IsVisibleLeftHaunchFinalDepth
			{
				get { return ((IConnection)mConnection).IsActive(28); }
			}
			#endregion

			#region LeftHaunchLength

			/// <summary>
			/// Code 29 is the last property of Zone3 and closes the third group at OrderIndex 13.
			/// </summary>
			[PropertyAttribute(29, "LABEL_SER_0000007F", typeof(ISStrings), OrderIndex = 13, Html = "BeamHaunch", IsLeading = true)]
			[QuantitySpecificationsAttribute("300 mm")]
			public Quantity LeftHaunchLength
			{
				get { return mConnection.LeftHaunchLength; }
				set
				{
					if (mConnection.LeftHaunchLength == value)
						return;
					mConnection.LeftHaunchLength = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(29)]
			public bool IsVisibleLeftHaunchLength
			{
				get { return ((IConnection)mConnection).IsActive(29); }
			}
			#endregion

		}
		#endregion

		//Zone 4
		#region Zone4
		[PropertyGroupAttribute("LABEL_SER_000000CC", typeof(ISStrings), 0, 3)]
		private class MomentAngleBCF_VM_Zone4 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone4 edits the support member: section, material, flange position and column end,
			/// codes 30 to 33, in one group spanning OrderIndex 0 to 3.
			/// </summary>
			readonly IMomentAngleBCF mConnection;
			readonly IConnectionDatabase mDatabase;

			public MomentAngleBCF_VM_Zone4(IMomentAngleBCF Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Support sections are limited to IBeam shapes, using the same name-lookup filter
				// as the beam zones.
				mArticleFactorySupportSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
				});

				// The support material list keeps only Steel materials.
				mArticleFactorySupportMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) =>
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
			}			
		
			/// <summary>
			/// Checks codes 30 to 33 in order and returns at the first active one.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] DATA_CODES = new int[] { 
					30,
					31,
					32,
					33
				};

				foreach (int i in DATA_CODES)
				{
					if (((IConnection)mConnection).IsActive(i))
						return true;
				}

				return false;
			}

			#region SupportSection

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactorySupportSection;

			/// <summary>
			/// Support section lookup for code 30. A null, one-element or longer criteria array
			/// picks the factory overload, as in the other lookups.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(30, "LABEL_SER_00000061", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] SupportSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactorySupportSection.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactorySupportSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactorySupportSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Code 30. Stores the chosen section name on the connection and notifies only when the
			/// name differs.
			/// </summary>
			[PropertyAttribute(30, "LABEL_SER_0000012F", typeof(ISStrings), OrderIndex = 0, Html = "SectionIS", IsLeading = true)]
			public string SupportSection
			{
				get { return mConnection.SupportSection; }
				set
				{
					if (mConnection.SupportSection == value)
						return;
					mConnection.SupportSection = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(30)]
			public bool IsVisibleSupportSection
			{
				get { return ((IConnection)mConnection).IsActive(30); }
			}
			#endregion
			
			#region SupportMaterial

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportMaterial;

			[PropertyArticleItemsValuesAttribute(31, "LABEL_SER_00000062", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] SupportMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactorySupportMaterial.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactorySupportMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactorySupportMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 31. Its choices come from SupportMaterialArticleContent; the setter accepts any
			/// string.
			/// </summary>
			[PropertyAttribute(31, "LABEL_SER_00000130", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = true)]
			public string SupportMaterial
			{
				get { return mConnection.SupportMaterial; }
				set
				{
					if (mConnection.SupportMaterial == value)
						return;
					mConnection.SupportMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(31)]
			public bool IsVisibleSupportMaterial
			{
				get { return ((IConnection)mConnection).IsActive(31); }
			}
			#endregion

			#region SupportFlangePosition

			/// <summary>
			/// Code 32. The getter exposes the BuiltUpIFlangePosition enum as int, and the setter
			/// casts it back.
			/// </summary>
			[PropertyAttribute(32, "LABEL_SER_000000BA", typeof(ISStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
			public int SupportFlangePosition
			{
				get { return Convert.ToInt32(mConnection.SupportFlangePosition); }
				set
				{
					if (((int)mConnection.SupportFlangePosition) == value)
						return;
					mConnection.SupportFlangePosition = (BuiltUpIFlangePosition)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Same two keys, Top and Bottom, as Zone2's flange list, with the same display
			/// strings.
			/// </summary>
			[PropertyValuesAttribute(32)]
			public DisplayedKeyValuePair<int>[] SupportFlangePositionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Top, ISStrings.DROPDOWN_SER_00000049),
						new DisplayedKeyValuePair<int>((int)BuiltUpIFlangePosition.Bottom, ISStrings.DROPDOWN_SER_0000004A)
					};
				}
			}

			[PropertyVisibleAttribute(32)]
			public bool IsVisibleSupportFlangePosition
			{
				get { return ((IConnection)mConnection).IsActive(32); }
			}
			#endregion

			#region ColumnEnd

			/// <summary>
			/// Code 33, the last support property. It is a guarded boolean stored on the
			/// connection.
			/// </summary>
			[PropertyAttribute(33, "LABEL_SER_000000DF", typeof(ISStrings), OrderIndex = 3, Html = "ColumnEnd", IsLeading = true)]
			public bool ColumnEnd
			{
				get { return mConnection.ColumnEnd; }
				set
				{
					if (mConnection.ColumnEnd == value)
						return;
					mConnection.ColumnEnd = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(33)]
			public bool IsVisibleColumnEnd
			{
				get { return ((IConnection)mConnection).IsActive(33); }
			}
			#endregion
		}
		#endregion

		//Zone5
		#region Zone5
		[PropertyGroupAttribute("LABEL_SER_000000CC", typeof(ISStrings), 0, 2)]
		[PropertyGroupAttribute("LABEL_SER_000000A8", typeof(ISStrings), 3, 13)]
		[PropertyGroupAttribute("LABEL_SER_000000A9", typeof(ISStrings), 14, 21)]
		private class MomentAngleBCF_VM_Zone5 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone5 edits the seat angle and its two bolt groups, codes 34 to 55. Three groups
			/// split them by OrderIndex: 0 to 2, 3 to 13 and 14 to 21.
			/// </summary>
			readonly ISConnectionDesign.Connections.IMomentAngleBCF mConnection;
			readonly IConnectionDatabase mDatabase;

			public MomentAngleBCF_VM_Zone5(IMomentAngleBCF Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Seat angle sections are limited to the Angle shape, unlike the beam and support
				// filters, which use IBeam.
				mArticleFactorySeatAngleSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) =>
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.Angle;
				});

				mArticleFactorySeatAngleMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) =>
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});

				// No filter predicate is passed for bolts, so which bolts the list offers is left
				// entirely to the factory.
				mArticleFactoryBeamBolts = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				// Beam and support bolts use two separate factory instances over the same bolt
				// collection, one bound to code 37 and the other to code 48.
				mArticleFactorySupportBolts = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}		
	
			/// <summary>
			/// Twenty-two codes, 34 through 55. The zone is active if any seat angle or bolt
			/// property is active.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] DATA_CODES = new int[] { 
					34,
					35,
					36,
					37,
					38,
					39,
					40,
					41,
					42,
					43,
					44,
					45,
					46,
					47,
					48,
					49,
					50,
					51,
					52,
					53,
					54,
					55
				};

				foreach (int i in DATA_CODES)
				{
					if (((IConnection)mConnection).IsActive(i))
						return true;
				}

				return false;
			}

			#region SeatAngleSection

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactorySeatAngleSection;

			/// <summary>
			/// Angle-only section lookup for code 34.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(34, "LABEL_SER_00000061", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] SeatAngleSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactorySeatAngleSection.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactorySeatAngleSection.CreateCollection(Criteria[0]);
				else
					return mArticleFactorySeatAngleSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 34 at OrderIndex 0 of the first group. A plain section name string.
			/// </summary>
			[PropertyAttribute(34, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 0, Html = "SectionL", IsLeading = false)]
			public string SeatAngleSection
			{
				get { return mConnection.SeatAngleSection; }
				set
				{
					if (mConnection.SeatAngleSection == value)
						return;
					mConnection.SeatAngleSection = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(34)]
			public bool IsVisibleSeatAngleSection
			{
				get { return ((IConnection)mConnection).IsActive(34); }
			}
			#endregion

			#region SeatAngleMaterial

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySeatAngleMaterial;

			[PropertyArticleItemsValuesAttribute(35, "LABEL_SER_00000062", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] SeatAngleMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactorySeatAngleMaterial.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactorySeatAngleMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactorySeatAngleMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 35, steel materials only through its lookup. The guarded string setter matches
			/// the other name fields.
			/// </summary>
			[PropertyAttribute(35, "LABEL_SER_00000132", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = false)]
			public string SeatAngleMaterial
			{
				get { return mConnection.SeatAngleMaterial; }
				set
				{
					if (mConnection.SeatAngleMaterial == value)
						return;
					mConnection.SeatAngleMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(35)]
			public bool IsVisibleSeatAngleMaterial
			{
				get { return ((IConnection)mConnection).IsActive(35); }
			}
			#endregion

			#region AngleShortSideOnBeam

			/// <summary>
			/// Code 36 closes the first group at OrderIndex 2. A guarded boolean.
			/// </summary>
			[PropertyAttribute(36, "LABEL_SER_00000133", typeof(ISStrings), OrderIndex = 2, Html = "AnglesAllCodes", IsLeading = false)]
			public bool AngleShortSideOnBeam
			{
				get { return mConnection.AngleShortSideOnBeam; }
				set
				{
					if (mConnection.AngleShortSideOnBeam == value)
						return;
					mConnection.AngleShortSideOnBeam = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(36)]
			public bool IsVisibleAngleShortSideOnBeam
			{
				get { return ((IConnection)mConnection).IsActive(36); }
			}
			#endregion

			#region BeamBolts

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBeamBolts;

			/// <summary>
			/// Bolt lookup for code 37. The attribute reuses the same caption resource as the
			/// BeamBolts property.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(37, "LABEL_SER_00000093", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] BeamBoltsArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryBeamBolts.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryBeamBolts.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryBeamBolts.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 37 opens the beam bolt group at OrderIndex 3. It stores a bolt name string.
			/// </summary>
			[PropertyAttribute(37, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 3, Html = "BoltsIS", IsLeading = false)]
			public string BeamBolts
			{
				get { return mConnection.BeamBolts; }
				set
				{
					if (mConnection.BeamBolts == value)
						return;
					mConnection.BeamBolts = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(37)]
			public bool IsVisibleBeamBolts
			{
				get { return ((IConnection)mConnection).IsActive(37); }
			}
			#endregion

			#region BeamBoltsNrow

			/// <summary>
			/// Code 38 is a plain int with no dropdown list, so any integer the editor allows is
			/// stored, including zero or negatives.
			/// </summary>
			[PropertyAttribute(38, "LABEL_SER_00000134", typeof(ISStrings), OrderIndex = 4, Html = "BoltGroupEN", IsLeading = false)]
			public int BeamBoltsNrow
			{
				get { return mConnection.BeamBoltsNrow; }
				set
				{
					if (mConnection.BeamBoltsNrow == value)
						return;
					mConnection.BeamBoltsNrow = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(38)]
			public bool IsVisibleBeamBoltsNrow
			{
				get { return ((IConnection)mConnection).IsActive(38); }
			}
			#endregion

			#region BeamBoltsNcol

			/// <summary>
			/// Code 39 is an int restricted by its dropdown rather than by the setter. The getter's
			/// Convert.ToInt32 returns the stored int unchanged.
			/// </summary>
			[PropertyAttribute(39, "LABEL_SER_000000E3", typeof(ISStrings), OrderIndex = 5, Html = "BoltGroupEN", IsLeading = false)]
			public int BeamBoltsNcol
			{
				get { return Convert.ToInt32(mConnection.BeamBoltsNcol); }
				set
				{
					if (mConnection.BeamBoltsNcol == value)
						return;
					mConnection.BeamBoltsNcol = value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The keys here are literal counts, 2 and 4, not enum values, so the chosen entry's
			/// key is stored directly as the column count.
			/// </summary>
			[PropertyValuesAttribute(39)]
			public DisplayedKeyValuePair<int>[] BeamBoltsNcolList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000043),
						new DisplayedKeyValuePair<int>(4, ISStrings.DROPDOWN_SER_00000045)
					};
				}
			}

			[PropertyVisibleAttribute(39)]
			public bool IsVisibleBeamBoltsNcol
			{
				get { return ((IConnection)mConnection).IsActive(39); }
			}
			#endregion

			#region BeamBoltsSpaH

			/// <summary>
			/// Code 40 at OrderIndex 6. A guarded Quantity.
			/// </summary>
			[PropertyAttribute(40, "LABEL_SER_00000135", typeof(ISStrings), OrderIndex = 6, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("70 mm")]
			public Quantity BeamBoltsSpaH
			{
				get { return mConnection.BeamBoltsSpaH; }
				set
				{
					if (mConnection.BeamBoltsSpaH == value)
						return;
					mConnection.BeamBoltsSpaH = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(40)]
			public bool IsVisibleBeamBoltsSpaH
			{
				get { return ((IConnection)mConnection).IsActive(40); }
			}
			#endregion

			#region BeamBoltsSpaV

			/// <summary>
			/// Code 41 at OrderIndex 7. Same pattern as the horizontal spacing, stored in its own
			/// connection field.
			/// </summary>
			[PropertyAttribute(41, "LABEL_SER_00000136", typeof(ISStrings), OrderIndex = 7, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("70 mm")]
			public Quantity BeamBoltsSpaV
			{
				get { return mConnection.BeamBoltsSpaV; }
				set
				{
					if (mConnection.BeamBoltsSpaV == value)
						return;
					mConnection.BeamBoltsSpaV = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(41)]
			public bool IsVisibleBeamBoltsSpaV
			{
				get { return ((IConnection)mConnection).IsActive(41); }
			}
			#endregion

			#region AngleBeamBoltsLeH

			/// <summary>
			/// Code 42 at OrderIndex 8. It shares its caption resource with AngleSupportBoltsLeH.
			/// </summary>
			[PropertyAttribute(42, "LABEL_SER_00000137", typeof(ISStrings), OrderIndex = 8, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("50 mm")]
			public Quantity AngleBeamBoltsLeH
			{
				get { return mConnection.AngleBeamBoltsLeH; }
				set
				{
					if (mConnection.AngleBeamBoltsLeH == value)
						return;
					mConnection.AngleBeamBoltsLeH = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(42)]
			public bool IsVisibleAngleBeamBoltsLeH
			{
				get { return ((IConnection)mConnection).IsActive(42); }
			}
			#endregion

			#region AngleBeamBoltsLeV

			/// <summary>
			/// Code 43 at OrderIndex 9. It shares its caption resource with AngleSupportBoltsLeV.
			/// </summary>
			[PropertyAttribute(43, "LABEL_SER_000000E7", typeof(ISStrings), OrderIndex = 9, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("50 mm")]
			public Quantity AngleBeamBoltsLeV
			{
				get { return mConnection.AngleBeamBoltsLeV; }
				set
				{
					if (mConnection.AngleBeamBoltsLeV == value)
						return;
					mConnection.AngleBeamBoltsLeV = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(43)]
			public bool IsVisibleAngleBeamBoltsLeV
			{
				get { return ((IConnection)mConnection).IsActive(43); }
			}
			#endregion

			#region AngleBeamBoltsHoleType

			/// <summary>
			/// Code 44. The int is cast to HoleTypes on write and is expected to be one of the four
			/// keys offered below.
			/// </summary>
			[PropertyAttribute(44, "LABEL_SER_000000EB", typeof(ISStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int AngleBeamBoltsHoleType
			{
				get { return Convert.ToInt32(mConnection.AngleBeamBoltsHoleType); }
				set
				{
					if (((int)mConnection.AngleBeamBoltsHoleType) == value)
						return;
					mConnection.AngleBeamBoltsHoleType = (HoleTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Four hole types, Standard, Oversize, ShortSlot and LongSlot, keyed by their enum
			/// ints. The same four entries appear in each hole-type list in this zone.
			/// </summary>
			[PropertyValuesAttribute(44)]
			public DisplayedKeyValuePair<int>[] AngleBeamBoltsHoleTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
					};
				}
			}

			[PropertyVisibleAttribute(44)]
			public bool IsVisibleAngleBeamBoltsHoleType
			{
				get { return ((IConnection)mConnection).IsActive(44); }
			}
			#endregion

			#region AngleBeamBoltsVertSlot

			/// <summary>
			/// Code 45. The slot direction enum is exposed as int and cast back to SlotDirection on
			/// write.
			/// </summary>
			[PropertyAttribute(45, "LABEL_SER_000000EC", typeof(ISStrings), OrderIndex = 11, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int AngleBeamBoltsVertSlot
			{
				get { return Convert.ToInt32(mConnection.AngleBeamBoltsVertSlot); }
				set
				{
					if (((int)mConnection.AngleBeamBoltsVertSlot) == value)
						return;
					mConnection.AngleBeamBoltsVertSlot = (SlotDirection)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Two slot directions, Vertical and Horizontal. Each slot-direction list in this zone
			/// builds the same pair.
			/// </summary>
			[PropertyValuesAttribute(45)]
			public DisplayedKeyValuePair<int>[] AngleBeamBoltsVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000040),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000041)
					};
				}
			}

			[PropertyVisibleAttribute(45)]
			public bool IsVisibleAngleBeamBoltsVertSlot
			{
				get { return ((IConnection)mConnection).IsActive(45); }
			}
			#endregion

			#region BeamBoltsHoleType

			/// <summary>
			/// Code 46, a second hole-type setting in the beam group with its own caption and
			/// connection field.
			/// </summary>
			[PropertyAttribute(46, "LABEL_SER_000000E9", typeof(ISStrings), OrderIndex = 12, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int BeamBoltsHoleType
			{
				get { return Convert.ToInt32(mConnection.BeamBoltsHoleType); }
				set
				{
					if (((int)mConnection.BeamBoltsHoleType) == value)
						return;
					mConnection.BeamBoltsHoleType = (HoleTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValuesAttribute(46)]
			public DisplayedKeyValuePair<int>[] BeamBoltsHoleTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
					};
				}
			}

			[PropertyVisibleAttribute(46)]
			public bool IsVisibleBeamBoltsHoleType
			{
				get { return ((IConnection)mConnection).IsActive(46); }
			}
			#endregion

			#region BeamBoltsVertSlot

			/// <summary>
			/// Code 47 closes the beam bolt group at OrderIndex 13.
			/// </summary>
			[PropertyAttribute(47, "LABEL_SER_000000EA", typeof(ISStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int BeamBoltsVertSlot
			{
				get { return Convert.ToInt32(mConnection.BeamBoltsVertSlot); }
				set
				{
					if (((int)mConnection.BeamBoltsVertSlot) == value)
						return;
					mConnection.BeamBoltsVertSlot = (SlotDirection)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValuesAttribute(47)]
			public DisplayedKeyValuePair<int>[] BeamBoltsVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000040),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000041)
					};
				}
			}

			[PropertyVisibleAttribute(47)]
			public bool IsVisibleBeamBoltsVertSlot
			{
				get { return ((IConnection)mConnection).IsActive(47); }
			}
			#endregion

			#region SupportBolts

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactorySupportBolts;

			/// <summary>
			/// Support bolt lookup for code 48. It uses the second bolt factory, so its list is
			/// independent of the beam bolt one.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(48, "LABEL_SER_00000093", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] SupportBoltsArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactorySupportBolts.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactorySupportBolts.CreateCollection(Criteria[0]);
				else
					return mArticleFactorySupportBolts.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 48 opens the support bolt group at OrderIndex 14. It stores a bolt name string.
			/// </summary>
			[PropertyAttribute(48, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 14, Html = "BoltsIS", IsLeading = false)]
			public string SupportBolts
			{
				get { return mConnection.SupportBolts; }
				set
				{
					if (mConnection.SupportBolts == value)
						return;
					mConnection.SupportBolts = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(48)]
			public bool IsVisibleSupportBolts
			{
				get { return ((IConnection)mConnection).IsActive(48); }
			}
			#endregion

			#region SupportBoltsSpaH

			/// <summary>
			/// Code 49. The support side has only a horizontal spacing; no vertical spacing or row
			/// and column counts are exposed for it here.
			/// </summary>
			[PropertyAttribute(49, "LABEL_SER_00000135", typeof(ISStrings), OrderIndex = 15, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("70 mm")]
			public Quantity SupportBoltsSpaH
			{
				get { return mConnection.SupportBoltsSpaH; }
				set
				{
					if (mConnection.SupportBoltsSpaH == value)
						return;
					mConnection.SupportBoltsSpaH = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(49)]
			public bool IsVisibleSupportBoltsSpaH
			{
				get { return ((IConnection)mConnection).IsActive(49); }
			}
			#endregion

			#region AngleSupportBoltsLeH

			/// <summary>
			/// Code 50 at OrderIndex 16. A guarded Quantity.
			/// </summary>
			[PropertyAttribute(50, "LABEL_SER_00000137", typeof(ISStrings), OrderIndex = 16, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("50 mm")]
			public Quantity AngleSupportBoltsLeH
			{
				get { return mConnection.AngleSupportBoltsLeH; }
				set
				{
					if (mConnection.AngleSupportBoltsLeH == value)
						return;
					mConnection.AngleSupportBoltsLeH = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(50)]
			public bool IsVisibleAngleSupportBoltsLeH
			{
				get { return ((IConnection)mConnection).IsActive(50); }
			}
			#endregion

			#region AngleSupportBoltsLeV

			/// <summary>
			/// Code 51 at OrderIndex 17. A guarded Quantity.
			/// </summary>
			[PropertyAttribute(51, "LABEL_SER_000000E7", typeof(ISStrings), OrderIndex = 17, Html = "BoltGroupEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("50 mm")]
			public Quantity AngleSupportBoltsLeV
			{
				get { return mConnection.AngleSupportBoltsLeV; }
				set
				{
					if (mConnection.AngleSupportBoltsLeV == value)
						return;
					mConnection.AngleSupportBoltsLeV = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(51)]
			public bool IsVisibleAngleSupportBoltsLeV
			{
				get { return ((IConnection)mConnection).IsActive(51); }
			}
			#endregion

			#region AngleSupportBoltsHoleType

			/// <summary>
			/// Code 52. Hole type as int, cast to HoleTypes on write.
			/// </summary>
			[PropertyAttribute(52, "LABEL_SER_000000EB", typeof(ISStrings), OrderIndex = 18, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int AngleSupportBoltsHoleType
			{
				get { return Convert.ToInt32(mConnection.AngleSupportBoltsHoleType); }
				set
				{
					if (((int)mConnection.AngleSupportBoltsHoleType) == value)
						return;
					mConnection.AngleSupportBoltsHoleType = (HoleTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Same four hole-type entries as the other hole lists, rebuilt on each read.
			/// </summary>
			[PropertyValuesAttribute(52)]
			public DisplayedKeyValuePair<int>[] AngleSupportBoltsHoleTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
					};
				}
			}

			[PropertyVisibleAttribute(52)]
			public bool IsVisibleAngleSupportBoltsHoleType
			{
				get { return ((IConnection)mConnection).IsActive(52); }
			}
			#endregion

			#region AngleSupportBoltsVertSlot

			/// <summary>
			/// Code 53. Slot direction as int, cast to SlotDirection on write.
			/// </summary>
			[PropertyAttribute(53, "LABEL_SER_000000EC", typeof(ISStrings), OrderIndex = 19, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int AngleSupportBoltsVertSlot
			{
				get { return Convert.ToInt32(mConnection.AngleSupportBoltsVertSlot); }
				set
				{
					if (((int)mConnection.AngleSupportBoltsVertSlot) == value)
						return;
					mConnection.AngleSupportBoltsVertSlot = (SlotDirection)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValuesAttribute(53)]
			public DisplayedKeyValuePair<int>[] AngleSupportBoltsVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000040),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000041)
					};
				}
			}

			[PropertyVisibleAttribute(53)]
			public bool IsVisibleAngleSupportBoltsVertSlot
			{
				get { return ((IConnection)mConnection).IsActive(53); }
			}
			#endregion

			#region SupportBoltsHoleType

			/// <summary>
			/// Code 54. A second support-side hole type with its own caption and field.
			/// </summary>
			[PropertyAttribute(54, "LABEL_SER_000000BB", typeof(ISStrings), OrderIndex = 20, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int SupportBoltsHoleType
			{
				get { return Convert.ToInt32(mConnection.SupportBoltsHoleType); }
				set
				{
					if (((int)mConnection.SupportBoltsHoleType) == value)
						return;
					mConnection.SupportBoltsHoleType = (HoleTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValuesAttribute(54)]
			public DisplayedKeyValuePair<int>[] SupportBoltsHoleTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
					};
				}
			}

			[PropertyVisibleAttribute(54)]
			public bool IsVisibleSupportBoltsHoleType
			{
				get { return ((IConnection)mConnection).IsActive(54); }
			}
			#endregion

			#region SupportBoltsVertSlot

			/// <summary>
			/// Code 55 is the last property of Zone5 and closes the support group at OrderIndex 21.
			/// </summary>
			[PropertyAttribute(55, "LABEL_SER_000000BC", typeof(ISStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int SupportBoltsVertSlot
			{
				get { return Convert.ToInt32(mConnection.SupportBoltsVertSlot); }
				set
				{
					if (((int)mConnection.SupportBoltsVertSlot) == value)
						return;
					mConnection.SupportBoltsVertSlot = (SlotDirection)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Same Vertical and Horizontal pair as the other slot lists.
			/// </summary>
			[PropertyValuesAttribute(55)]
			public DisplayedKeyValuePair<int>[] SupportBoltsVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000040),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000041)
					};
				}
			}

			[PropertyVisibleAttribute(55)]
			public bool IsVisibleSupportBoltsVertSlot
			{
				get { return ((IConnection)mConnection).IsActive(55); }
			}
			#endregion
		}
		#endregion

		//Zone6
		#region Zone6
		[PropertyGroupAttribute("LABEL_SER_000000CD", typeof(ISStrings), 0, 12)]
		[PropertyGroupAttribute("LABEL_SER_000000CE", typeof(ISStrings), 13, 20)]
		private class MomentAngleBCF_VM_Zone6 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// Zone6 edits transverse stiffeners and web panel zone stiffeners or doublers, codes
			/// 56 to 76. Two groups split them by OrderIndex: 0 to 12 and 13 to 20.
			/// </summary>
			readonly ISConnectionDesign.Connections.IMomentAngleBCF mConnection;
			readonly IConnectionDatabase mDatabase;

			public MomentAngleBCF_VM_Zone6(IMomentAngleBCF Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Steel-only material lookup for the transverse stiffeners.
				mArticleFactoryStiffenersMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) =>
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});

				// The weld factory gets no filter predicate, so which welds it offers is left to
				// the factory.
				mArticleFactoryStiffenersWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// A separate steel-only material factory for the web stiffener, bound to code 74.
				mArticleFactoryWebStiffenerMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) =>
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});

				// A separate weld factory for the web stiffener, bound to code 75.
				mArticleFactoryWebStiffenerWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}			
		
			/// <summary>
			/// Twenty-one codes, 56 through 76. The zone is active when any stiffener or doubler
			/// property is.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] DATA_CODES = new int[] { 
					56,
					57,
					58,
					59,
					60,
					61,
					62,
					63,
					64,
					65,
					66,
					67,
					68,
					69,
					70,
					71,
					72,
					73,
					74,
					75,
					76
				};

				foreach (int i in DATA_CODES)
				{
					if (((IConnection)mConnection).IsActive(i))
						return true;
				}

				return false;
			}

			#region TransverseStiffenersLocation

			/// <summary>
			/// Code 56. The enum is exposed as int and cast to TransverseStiffenerLocation on
			/// write.
			/// </summary>
			[PropertyAttribute(56, "LABEL_SER_000000BE", typeof(ISStrings), OrderIndex = 0, Html = "TransverseStiffenerEN", IsLeading = false)]
			public int TransverseStiffenersLocation
			{
				get { return Convert.ToInt32(mConnection.TransverseStiffenersLocation); }
				set
				{
					if (((int)mConnection.TransverseStiffenersLocation) == value)
						return;
					mConnection.TransverseStiffenersLocation = (TransverseStiffenerLocation)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Four locations, including None, each keyed by its enum int. Two of them reuse the
			/// display strings of Top and Bottom from the flange position lists.
			/// </summary>
			[PropertyValuesAttribute(56)]
			public DisplayedKeyValuePair<int>[] TransverseStiffenersLocationList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)TransverseStiffenerLocation.None, ISStrings.DROPDOWN_SER_00000019),
						new DisplayedKeyValuePair<int>((int)TransverseStiffenerLocation.AlignedWithBeamTopFlange, ISStrings.DROPDOWN_SER_00000049),
						new DisplayedKeyValuePair<int>((int)TransverseStiffenerLocation.AlignedWithBeamBottomFlange, ISStrings.DROPDOWN_SER_0000004A),
						new DisplayedKeyValuePair<int>((int)TransverseStiffenerLocation.BetweenBeamFlanges, ISStrings.DROPDOWN_SER_0000004D)
					};
				}
			}

			[PropertyVisibleAttribute(56)]
			public bool IsVisibleTransverseStiffenersLocation
			{
				get { return ((IConnection)mConnection).IsActive(56); }
			}
			#endregion

			#region IsFullDepth

			/// <summary>
			/// Code 57 at OrderIndex 1. A guarded boolean.
			/// </summary>
			[PropertyAttribute(57, "LABEL_SER_000000BF", typeof(ISStrings), OrderIndex = 1, Html = "TransverseStiffenerEN", IsLeading = false)]
			public bool IsFullDepth
			{
				get { return mConnection.IsFullDepth; }
				set
				{
					if (mConnection.IsFullDepth == value)
						return;
					mConnection.IsFullDepth = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(57)]
			public bool IsVisibleIsFullDepth
			{
				get { return ((IConnection)mConnection).IsActive(57); }
			}
			#endregion

			#region IsSloped

			/// <summary>
			/// Code 58 at OrderIndex 2. A guarded boolean.
			/// </summary>
			[PropertyAttribute(58, "LABEL_SER_000000C0", typeof(ISStrings), OrderIndex = 2, Html = "TransverseStiffenerEN", IsLeading = false)]
			public bool IsSloped
			{
				get { return mConnection.IsSloped; }
				set
				{
					if (mConnection.IsSloped == value)
						return;
					mConnection.IsSloped = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(58)]
			public bool IsVisibleIsSloped
			{
				get { return ((IConnection)mConnection).IsActive(58); }
			}
			#endregion

			#region IsCapPlate

			/// <summary>
			/// Code 59 at OrderIndex 3. A guarded boolean.
			/// </summary>
			[PropertyAttribute(59, "LABEL_SER_000000C1", typeof(ISStrings), OrderIndex = 3, Html = "TransverseStiffenerEN", IsLeading = false)]
			public bool IsCapPlate
			{
				get { return mConnection.IsCapPlate; }
				set
				{
					if (mConnection.IsCapPlate == value)
						return;
					mConnection.IsCapPlate = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(59)]
			public bool IsVisibleIsCapPlate
			{
				get { return ((IConnection)mConnection).IsActive(59); }
			}
			#endregion

			#region Ls

			/// <summary>
			/// Code 60 at OrderIndex 4. A Quantity passed through to the connection unchanged.
			/// </summary>
			[PropertyAttribute(60, "LABEL_SER_000000C2", typeof(ISStrings), OrderIndex = 4, Html = "TStiffenersEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("150 mm")]
			public Quantity Ls
			{
				get { return mConnection.Ls; }
				set
				{
					if (mConnection.Ls == value)
						return;
					mConnection.Ls = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(60)]
			public bool IsVisibleLs
			{
				get { return ((IConnection)mConnection).IsActive(60); }
			}
			#endregion

			#region Bs

			/// <summary>
			/// Code 61 at OrderIndex 5. A guarded Quantity.
			/// </summary>
			[PropertyAttribute(61, "LABEL_SER_000000C3", typeof(ISStrings), OrderIndex = 5, Html = "TStiffenersEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("120 mm")]
			public Quantity Bs
			{
				get { return mConnection.Bs; }
				set
				{
					if (mConnection.Bs == value)
						return;
					mConnection.Bs = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(61)]
			public bool IsVisibleBs
			{
				get { return ((IConnection)mConnection).IsActive(61); }
			}
			#endregion

			#region CcLength

			/// <summary>
			/// Code 62. Its Quantity specification string is the same as CcWidth's.
			/// </summary>
			[PropertyAttribute(62, "LABEL_SER_000000C4", typeof(ISStrings), OrderIndex = 6, Html = "TStiffenersEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("25 mm")]
			public Quantity CcLength
			{
				get { return mConnection.CcLength; }
				set
				{
					if (mConnection.CcLength == value)
						return;
					mConnection.CcLength = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(62)]
			public bool IsVisibleCcLength
			{
				get { return ((IConnection)mConnection).IsActive(62); }
			}
			#endregion

			#region CcWidth

			/// <summary>
			/// Code 63 at OrderIndex 7. A guarded Quantity.
			/// </summary>
			[PropertyAttribute(63, "LABEL_SER_000000C5", typeof(ISStrings), OrderIndex = 7, Html = "TStiffenersEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("25 mm")]
			public Quantity CcWidth
			{
				get { return mConnection.CcWidth; }
				set
				{
					if (mConnection.CcWidth == value)
						return;
					mConnection.CcWidth = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(63)]
			public bool IsVisibleCcWidth
			{
				get { return ((IConnection)mConnection).IsActive(63); }
			}
			#endregion

			#region Ts

			/// <summary>
			/// Code 64 at OrderIndex 8. It shares its caption resource with WebStiffenerTp.
			/// </summary>
			[PropertyAttribute(64, "LABEL_SER_000000C6", typeof(ISStrings), OrderIndex = 8, Html = "TStiffenersEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("10 mm")]
			public Quantity Ts
			{
				get { return mConnection.Ts; }
				set
				{
					if (mConnection.Ts == value)
						return;
					mConnection.Ts = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(64)]
			public bool IsVisibleTs
			{
				get { return ((IConnection)mConnection).IsActive(64); }
			}
			#endregion

			#region StiffenersMaterial

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryStiffenersMaterial;

			/// <summary>
			/// Transverse stiffener material lookup for code 65, steel only.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(65, "LABEL_SER_00000062", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] StiffenersMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryStiffenersMaterial.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 65 at OrderIndex 9. The material name is stored as a string.
			/// </summary>
			[PropertyAttribute(65, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 9, Html = "MaterialIS", IsLeading = false)]
			public string StiffenersMaterial
			{
				get { return mConnection.StiffenersMaterial; }
				set
				{
					if (mConnection.StiffenersMaterial == value)
						return;
					mConnection.StiffenersMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(65)]
			public bool IsVisibleStiffenersMaterial
			{
				get { return ((IConnection)mConnection).IsActive(65); }
			}
			#endregion

			#region StiffenerWeldType

			/// <summary>
			/// Code 66. The int is cast to WeldTypeDraw on write.
			/// </summary>
			[PropertyAttribute(66, "LABEL_SER_00000037", typeof(ISStrings), OrderIndex = 10, Html = "WeldTypeAllCodes", IsLeading = false)]
			public int StiffenerWeldType
			{
				get { return Convert.ToInt32(mConnection.StiffenerWeldType); }
				set
				{
					if (((int)mConnection.StiffenerWeldType) == value)
						return;
					mConnection.StiffenerWeldType = (WeldTypeDraw)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Two weld types, Fillet and GroovedPartialPenetration, keyed by their enum ints.
			/// </summary>
			[PropertyValuesAttribute(66)]
			public DisplayedKeyValuePair<int>[] StiffenerWeldTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, ISStrings.DROPDOWN_SER_0000001E),
						new DisplayedKeyValuePair<int>((int)WeldTypeDraw.GroovedPartialPenetration, ISStrings.DROPDOWN_SER_0000001F)
					};
				}
			}

			[PropertyVisibleAttribute(66)]
			public bool IsVisibleStiffenerWeldType
			{
				get { return ((IConnection)mConnection).IsActive(66); }
			}
			#endregion

			#region StiffenersWeld

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryStiffenersWeld;

			/// <summary>
			/// Weld lookup for code 67, built on the unfiltered weld factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(67, "LABEL_SER_00000068", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] StiffenersWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryStiffenersWeld.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 67 at OrderIndex 11. The weld name is stored as a string.
			/// </summary>
			[PropertyAttribute(67, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 11, Html = "FilletWeldEN", IsLeading = false)]
			public string StiffenersWeld
			{
				get { return mConnection.StiffenersWeld; }
				set
				{
					if (mConnection.StiffenersWeld == value)
						return;
					mConnection.StiffenersWeld = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(67)]
			public bool IsVisibleStiffenersWeld
			{
				get { return ((IConnection)mConnection).IsActive(67); }
			}
			#endregion

			#region StiffenersWeldSize

			/// <summary>
			/// Code 68 closes the first group at OrderIndex 12.
			/// </summary>
			[PropertyAttribute(68, "LABEL_SER_000000C8", typeof(ISStrings), OrderIndex = 12, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("3 mm")]
			public Quantity StiffenersWeldSize
			{
				get { return mConnection.StiffenersWeldSize; }
				set
				{
					if (mConnection.StiffenersWeldSize == value)
						return;
					mConnection.StiffenersWeldSize = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(68)]
			public bool IsVisibleStiffenersWeldSize
			{
				get { return ((IConnection)mConnection).IsActive(68); }
			}
			#endregion

			#region WebPanelZoneStiffenersType

			/// <summary>
			/// Code 69 opens the web stiffener group at OrderIndex 13. The int is cast to
			/// WebStiffenerType on write.
			/// </summary>
			[PropertyAttribute(69, "LABEL_SER_000000C9", typeof(ISStrings), OrderIndex = 13, Html = "WebPanelZoneStiffenersIS", IsLeading = false)]
			public int WebPanelZoneStiffenersType
			{
				get { return Convert.ToInt32(mConnection.WebPanelZoneStiffenersType); }
				set
				{
					if (((int)mConnection.WebPanelZoneStiffenersType) == value)
						return;
					mConnection.WebPanelZoneStiffenersType = (WebStiffenerType)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Two web stiffener types, WSlabEdge and WCenteredOnWebPlyCenter, keyed by their enum
			/// ints.
			/// </summary>
			[PropertyValuesAttribute(69)]
			public DisplayedKeyValuePair<int>[] WebPanelZoneStiffenersTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)WebStiffenerType.WSlabEdge, ISStrings.DROPDOWN_SER_0000004E),
						new DisplayedKeyValuePair<int>((int)WebStiffenerType.WCenteredOnWebPlyCenter, ISStrings.DROPDOWN_SER_0000004F)
					};
				}
			}

			[PropertyVisibleAttribute(69)]
			public bool IsVisibleWebPanelZoneStiffenersType
			{
				get { return ((IConnection)mConnection).IsActive(69); }
			}
			#endregion

			#region DoublerLocation

			/// <summary>
			/// Code 70. It reuses the caption resource of TransverseStiffenersLocation but stores a
			/// WebDoublerLocation.
			/// </summary>
			[PropertyAttribute(70, "LABEL_SER_000000BE", typeof(ISStrings), OrderIndex = 14, Html = "WebStiffenerIS", IsLeading = false)]
			public int DoublerLocation
			{
				get { return Convert.ToInt32(mConnection.DoublerLocation); }
				set
				{
					if (((int)mConnection.DoublerLocation) == value)
						return;
					mConnection.DoublerLocation = (WebDoublerLocation)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Two doubler locations, WebPanelZone and SupportFlange, keyed by their enum ints.
			/// </summary>
			[PropertyValuesAttribute(70)]
			public DisplayedKeyValuePair<int>[] DoublerLocationList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)WebDoublerLocation.WebPanelZone, ISStrings.DROPDOWN_SER_00000050),
						new DisplayedKeyValuePair<int>((int)WebDoublerLocation.SupportFlange, ISStrings.DROPDOWN_SER_00000051)
					};
				}
			}

			[PropertyVisibleAttribute(70)]
			public bool IsVisibleDoublerLocation
			{
				get { return ((IConnection)mConnection).IsActive(70); }
			}
			#endregion

			#region WebStiffenerTp

			/// <summary>
			/// Code 71 at OrderIndex 15. A guarded Quantity.
			/// </summary>
			[PropertyAttribute(71, "LABEL_SER_000000C6", typeof(ISStrings), OrderIndex = 15, Html = "WebPanelZoneStiffenersIS", IsLeading = false)]
			[QuantitySpecificationsAttribute("10 mm")]
			public Quantity WebStiffenerTp
			{
				get { return mConnection.WebStiffenerTp; }
				set
				{
					if (mConnection.WebStiffenerTp == value)
						return;
					mConnection.WebStiffenerTp = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(71)]
			public bool IsVisibleWebStiffenerTp
			{
				get { return ((IConnection)mConnection).IsActive(71); }
			}
			#endregion

			#region DoublersFlush

			/// <summary>
			/// Code 72 at OrderIndex 16. A guarded boolean.
			/// </summary>
			[PropertyAttribute(72, "LABEL_SER_000000CA", typeof(ISStrings), OrderIndex = 16, Html = "WebStiffenerIS", IsLeading = false)]
			public bool DoublersFlush
			{
				get { return mConnection.DoublersFlush; }
				set
				{
					if (mConnection.DoublersFlush == value)
						return;
					mConnection.DoublersFlush = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(72)]
			public bool IsVisibleDoublersFlush
			{
				get { return ((IConnection)mConnection).IsActive(72); }
			}
			#endregion

			#region DoublersExtensionLength

			/// <summary>
			/// Code 73. A Quantity independent of DoublersFlush; whether it shows depends only on
			/// IsActive(73).
			/// </summary>
			[PropertyAttribute(73, "LABEL_SER_000000CB", typeof(ISStrings), OrderIndex = 17, Html = "WebStiffenerIS", IsLeading = false)]
			[QuantitySpecificationsAttribute("75 mm")]
			public Quantity DoublersExtensionLength
			{
				get { return mConnection.DoublersExtensionLength; }
				set
				{
					if (mConnection.DoublersExtensionLength == value)
						return;
					mConnection.DoublersExtensionLength = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(73)]
			public bool IsVisibleDoublersExtensionLength
			{
				get { return ((IConnection)mConnection).IsActive(73); }
			}
			#endregion

			#region WebStiffenerMaterial

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryWebStiffenerMaterial;

			/// <summary>
			/// Web stiffener material lookup for code 74, using the second steel-only factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(74, "LABEL_SER_00000062", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] WebStiffenerMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryWebStiffenerMaterial.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 74 at OrderIndex 18. A material name string.
			/// </summary>
			[PropertyAttribute(74, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 18, Html = "MaterialIS", IsLeading = false)]
			public string WebStiffenerMaterial
			{
				get { return mConnection.WebStiffenerMaterial; }
				set
				{
					if (mConnection.WebStiffenerMaterial == value)
						return;
					mConnection.WebStiffenerMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(74)]
			public bool IsVisibleWebStiffenerMaterial
			{
				get { return ((IConnection)mConnection).IsActive(74); }
			}
			#endregion

			#region WebStiffenerWeld

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebStiffenerWeld;

			/// <summary>
			/// Web stiffener weld lookup for code 75, using the second weld factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(75, "LABEL_SER_00000068", typeof(ISStrings))]
			public PropertyEditor.NameImagePair[] WebStiffenerWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryWebStiffenerWeld.CreateCollection();
				else if (Criteria.Length == 1)
					return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Code 75 at OrderIndex 19. A weld name string.
			/// </summary>
			[PropertyAttribute(75, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 19, Html = "FilletWeldEN", IsLeading = false)]
			public string WebStiffenerWeld
			{
				get { return mConnection.WebStiffenerWeld; }
				set
				{
					if (mConnection.WebStiffenerWeld == value)
						return;
					mConnection.WebStiffenerWeld = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(75)]
			public bool IsVisibleWebStiffenerWeld
			{
				get { return ((IConnection)mConnection).IsActive(75); }
			}
			#endregion

			#region WebStiffenerWeldSize

			/// <summary>
			/// Code 76 is the last property of Zone6 and of the file, closing the web stiffener
			/// group at OrderIndex 20.
			/// </summary>
			[PropertyAttribute(76, "LABEL_SER_000000C8", typeof(ISStrings), OrderIndex = 20, Html = "FilletWeldEN", IsLeading = false)]
			[QuantitySpecificationsAttribute("3 mm")]
			public Quantity WebStiffenerWeldSize
			{
				get { return mConnection.WebStiffenerWeldSize; }
				set
				{
					if (mConnection.WebStiffenerWeldSize == value)
						return;
					mConnection.WebStiffenerWeldSize = value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Like every visibility flag here, this is read fresh on each access. When another
			/// zone's change triggers NotifyChange on this zone, the editor can re-evaluate
			/// IsActive(76).
			/// </summary>
			[PropertyVisibleAttribute(76)]
			public bool IsVisibleWebStiffenerWeldSize
			{
				get { return ((IConnection)mConnection).IsActive(76); }
			}
			#endregion
		}
		#endregion
	}
}
