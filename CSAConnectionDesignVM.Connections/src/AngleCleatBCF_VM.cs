/*
 * Exposes an angle-cleat connection object to a region-and-zone property editor. The outer view
 * model builds three regions, and the region delegates create zone view models that each read and
 * write the one shared connection. Every zone field carries a numeric ID, and a companion
 * IsVisible property asks the connection whether that ID is active; IsAnyDataActive checks the
 * zone's whole ID list. Setters write through to the connection and call NotifyPropertiesChanged
 * only when the value differs. A zone's change event is passed on through the outer
 * DataValueChanged event and then makes every other registered zone refresh, because they all read
 * from the same connection.
 */
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using ConnectionDesignFrameworkVM;
using General.Core;
using System;
using DataBase = ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
	/// <summary>
	/// Keeps every zone the region delegates have created in mZones. A zone joins that list only
	/// when its delegate is invoked, so before that point NotifyAllDataValueChanged and
	/// NotifyZonesChange have no zone to reach.
	/// </summary>
	public class AngleCleatBCF_VM : IConnectionViewModel
	{
		/// <summary>
		/// Single connection instance passed to every zone, so a value written by one zone is what
		/// the other zones read and what their IsActive checks see.
		/// </summary>
		private readonly IAngleCleatBCF mConnection;
		/// <summary>
		/// Handed to each zone so its article factories can list sections, materials, bolts and
		/// welds from it.
		/// </summary>
		private readonly DataBase.IConnectionDatabase mDatabase;
		/// <summary>
		/// Zones in creation order, appended by the region delegates. It is the only route by which
		/// change notifications reach zones after they are created.
		/// </summary>
		private System.Collections.Generic.List<RegionZoneViewModel> mZones;
		/// <summary>
		/// Only stores its inputs and creates an empty zone list; no region or zone exists until
		/// Assemble runs and the region delegates are invoked.
		/// </summary>
		public AngleCleatBCF_VM(IAngleCleatBCF Connection, DataBase.IConnectionDatabase Database)
		{
			this.mConnection = Connection;
			this.mDatabase = Database;
			this.mZones = new System.Collections.Generic.List<RegionZoneViewModel>();
		}
		/// <summary>
		/// Refreshes every registered zone with no exception. Unlike NotifyZonesChange it skips no
		/// sender, and it raises no DataValueChanged of its own.
		/// </summary>
		public void NotifyAllDataValueChanged()
		{
			foreach(RegionZoneViewModel Zone in this.mZones)
			{
				Zone.NotifyChange();
			}
		}
		/// <summary>
		/// Raised with the originating zone as sender whenever any subscribed zone raises its
		/// DataValueChanged. Setting Name or Optimize never raises it.
		/// </summary>
		public event EventHandler DataValueChanged;
		/// <summary>
		/// Builds the first region with one data zone, Zone0, which covers IDs 1 to 5. Each
		/// invocation of the delegate creates a fresh zone, subscribes to its change event, appends
		/// it to mZones and hands it to the zone list, so invoking it twice would register two
		/// Zone0 instances.
		/// </summary>
		private IRegion CreateRegion0()
		{
			return new Region(CSAStrings.LABEL_DEP_00000052, true,
				delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
				{
					AngleCleatBCF_VM_Zone0 Zone = new AngleCleatBCF_VM_Zone0(this.mConnection, this.mDatabase);
					// Subscribing first means that any edit in this zone reaches
					// PonDataValueChanged, which forwards it outward and refreshes the other
					// zones.
					Zone.DataValueChanged += PonDataValueChanged;
					// Registration here is what lets NotifyZonesChange and
					// NotifyAllDataValueChanged reach this zone later.
					mZones.Add(Zone);
					z0.AddData(Owner0, Parent0, Zone);
				}
			);
		}
		/// <summary>
		/// Builds a region whose content is a nested child list holding two labelled zones: Zone1
		/// for IDs 6 to 17 and Zone2 for IDs 18 to 21. Both are created in the same inner delegate
		/// and are appended to mZones in that order.
		/// </summary>
		private IRegion CreateRegion1()
		{
			return new Region(CSAStrings.LABEL_DEP_00000053, true,
				delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
				{
					// AddChildren adds a second ZoneList level. The inner delegate receives that
					// level's list, owner and parent, and the zones go there rather than into z0.
					z0.AddChildren(Owner0, Parent0,
						delegate(ZoneList z1, IRegion Owner1, IZone Parent1)
						{
							AngleCleatBCF_VM_Zone1 Zone = new AngleCleatBCF_VM_Zone1(this.mConnection, this.mDatabase);
							Zone.DataValueChanged += PonDataValueChanged;
							mZones.Add(Zone);
							// This AddData overload takes a caption, which the single-zone regions
							// do not pass, so each of the two child zones gets its own label.
							z1.AddData(CSAStrings.LABEL_DEP_0000000D, Owner1, Parent1, Zone);
							// The second child uses the same connection and handler, so an edit in
							// either child makes the other refresh through NotifyZonesChange.
							AngleCleatBCF_VM_Zone2 Zone1 = new AngleCleatBCF_VM_Zone2(this.mConnection, this.mDatabase);
							Zone1.DataValueChanged += PonDataValueChanged;
							mZones.Add(Zone1);
							z1.AddData(CSAStrings.LABEL_DEP_00000005, Owner1, Parent1, Zone1);
						}
					);
				}
			);
		}
		/// <summary>
		/// Third region, holding one zone, Zone3, which covers IDs 22 to 56. It follows the same
		/// create, subscribe, register and add steps as the first region.
		/// </summary>
		private IRegion CreateRegion2()
		{
			return new Region(CSAStrings.LABEL_DEP_00000054, true,
				delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
				{
					AngleCleatBCF_VM_Zone3 Zone = new AngleCleatBCF_VM_Zone3(this.mConnection, this.mDatabase);
					Zone.DataValueChanged += PonDataValueChanged;
					mZones.Add(Zone);
					z0.AddData(Owner0, Parent0, Zone);
				}
			);
		}
		/// <summary>
		/// Shared handler for all zones. It first forwards the event to outer listeners with the
		/// zone as sender, then refreshes every other zone. Because of the as cast, a sender that
		/// is not a RegionZoneViewModel becomes null, and then no zone is skipped.
		/// </summary>
		private void PonDataValueChanged(object Sender, EventArgs e)
		{
			// Null means nobody outside has subscribed. The zone refresh below still runs in that
			// case.
			if (this.DataValueChanged != null)
			{
				this.DataValueChanged(Sender, e);
			}
			// Runs after the outer event, so outer listeners see the change before the sibling
			// zones re-read the connection.
			this.NotifyZonesChange(Sender as RegionZoneViewModel);
		}
		/// <summary>
		/// Uses a reference comparison, so only the exact zone that raised the change is skipped.
		/// For example, with Zone0, Zone1, Zone2 and Zone3 registered and Zone1 as sender,
		/// NotifyChange runs on Zone0, Zone2 and Zone3.
		/// </summary>
		private void NotifyZonesChange(RegionZoneViewModel Zone)
		{
			foreach(RegionZoneViewModel Zone1 in this.mZones)
			{
				if (Zone1 != Zone)
				{
					Zone1.NotifyChange();
				}
			}
		}
		/// <summary>
		/// Returns the regions in the fixed order 0, 1, 2. Each call builds new Region objects.
		/// Zones are appended to the same mZones every time a delegate is invoked, so invoking the
		/// delegates of a second assembly adds further zones rather than replacing the earlier
		/// ones.
		/// </summary>
		public IRegion[] Assemble()
		{
			IRegion[] Ret = new IRegion[]
			{
				this.CreateRegion0(),
				this.CreateRegion1(),
				this.CreateRegion2()
			};
			// TrimExcess only sets the capacity to the count at this moment. Zones that the
			// delegates append afterwards grow the list again.
			this.mZones.TrimExcess();
			return Ret;
		}
		/// <summary>
		/// Passes straight through to the connection, with no equality check and no change
		/// notification.
		/// </summary>
		public string Name
		{
			get
			{
				return this.mConnection.Name;
			}
			set
			{
				this.mConnection.Name = value;
			}
		}
		/// <summary>
		/// Same pass-through as Name. Setting it raises neither DataValueChanged nor any zone
		/// refresh.
		/// </summary>
		public bool Optimize
		{
			get
			{
				return this.mConnection.Optimize;
			}
			set
			{
				this.mConnection.Optimize = value;
			}
		}
		/// <summary>
		/// Zone0 holds IDs 1 to 5. The two group ranges match the OrderIndex values below: 0 covers
		/// only Loads, and 1 to 4 covers the other four fields.
		/// </summary>
		[PropertyGroup("LABEL_DEP_00000047", typeof(CSAStrings), 0, 0)]
		[PropertyGroup("LABEL_DEP_00000048", typeof(CSAStrings), 1, 4)]
		#region Region Zone 0
		private class AngleCleatBCF_VM_Zone0 : RegionZoneViewModel
		{
			private readonly IAngleCleatBCF mConnection;
			private readonly DataBase.IConnectionDatabase mDatabase;
			/// <summary>
			/// Wrapper created once in the constructor over the connection's Loads. The Loads
			/// property reads and replaces its Records.
			/// </summary>
			private LoadsV2Ax_VM mLoadsContent;
			public AngleCleatBCF_VM_Zone0(IAngleCleatBCF Connection, DataBase.IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				this.mLoadsContent = new LoadsV2Ax_VM(this.mConnection.Loads);
			}
			/// <summary>
			/// Returns true at the first active ID among 1 to 5. It returns false only after all
			/// five report inactive, which is how an all-hidden zone can be recognised.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] IdList = new int[]
				{
					1, 2, 3, 4, 5
				};
				foreach(int ID in IdList)
				{
					if (this.mConnection.IsActive(ID))
					{
						return true;
					}
				}
				return false;
			}
			/// <summary>
			/// ID 1 is edited as a worksheet of records. Its setter has no equality check, so
			/// assigning any array, even the same one, always notifies.
			/// </summary>
			[PropertyAttribute(1, "LABEL_DEP_00000014", typeof(CSAStrings), OrderIndex = 0, Html = "LoadsBCF", IsLeading = false), PropertyWorksheet("LABEL_DEP_00000049", typeof(CSAStrings))]
			public LoadsV2AxRecord_VM[] Loads
			{
				get { return this.mLoadsContent.Records; }
				set
				{
					this.mLoadsContent.Records = value;
					this.NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Each IsVisible property repeats its field's ID in PropertyVisible and asks the
			/// connection on every read. Visibility therefore follows the connection's current
			/// state, which is why sibling zones are refreshed after an edit.
			/// </summary>
			[PropertyVisible(1)]
			public Boolean IsVisibleLoads
			{
				get { return this.mConnection.IsActive(1); }
			}
			/// <summary>
			/// Sets the pattern for the setters below: compare with the connection's value, write
			/// only on a difference, then call NotifyPropertiesChanged. Assigning the value already
			/// held changes nothing and sends no notification.
			/// </summary>
			[PropertyAttribute(2, "LABEL_DEP_00000015", typeof(CSAStrings), OrderIndex = 1, Html = "ShearedEdgesAllCodes", IsLeading = false)]
			public Boolean ShearedEdges
			{
				get { return this.mConnection.ShearedEdges; }
				set
				{
					if (this.mConnection.ShearedEdges != value)
					{
						this.mConnection.ShearedEdges = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(2)]
			public Boolean IsVisibleShearedEdges
			{
				get { return this.mConnection.IsActive(2); }
			}
			[PropertyAttribute(3, "LABEL_DEP_00000016", typeof(CSAStrings), OrderIndex = 2, Html = "ThreadConditionEN", IsLeading = false)]
			public Boolean ThreadsIncludedInShearPlane
			{
				get { return this.mConnection.ThreadsIncludedInShearPlane; }
				set
				{
					if (this.mConnection.ThreadsIncludedInShearPlane != value)
					{
						this.mConnection.ThreadsIncludedInShearPlane = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(3)]
			public Boolean IsVisibleThreadsIncludedInShearPlane
			{
				get { return this.mConnection.IsActive(3); }
			}
			/// <summary>
			/// ID 4 shares its Html key with ContactSurfaceClass (ID 5), and its label comes from a
			/// different key family than its neighbours.
			/// </summary>
			[PropertyAttribute(4, "LABEL_JOA_00000002", typeof(CSAStrings), OrderIndex = 3, Html = "SlipResistanceAllCodes", IsLeading = false)]
			public Boolean ConsiderSlipResistanceAtBeam
			{
				get { return this.mConnection.ConsiderSlipResistanceAtBeam; }
				set
				{
					if (this.mConnection.ConsiderSlipResistanceAtBeam != value)
					{
						this.mConnection.ConsiderSlipResistanceAtBeam = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(4)]
			public Boolean IsVisibleConsiderSlipResistanceAtBeam
			{
				get { return this.mConnection.IsActive(4); }
			}
			/// <summary>
			/// Exposes an enum as an int. The getter converts the SurfaceClass value with
			/// Convert.ToInt32, and the setter casts the chosen int back. The editor offers the
			/// keys 0, 1 and 2 from ContactSurfaceClassList.
			/// </summary>
			[PropertyAttribute(5, "LABEL_DEP_00000018", typeof(CSAStrings), OrderIndex = 4, Html = "SlipResistanceAllCodes", IsLeading = false)]
			public int ContactSurfaceClass
			{
				get { return Convert.ToInt32(this.mConnection.ContactSurfaceClass); }
				set
				{
					// The comparison is on the underlying int. For example, choosing 1 while the
					// enum already holds the value 1 leaves the connection untouched and sends no
					// notification.
					if ((int) this.mConnection.ContactSurfaceClass != value)
					{
						// The cast takes any int. The choices are narrowed only by the keys that
						// the values list offers.
						this.mConnection.ContactSurfaceClass = (CSAConnectionDesign.SurfaceClass) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			/// <summary>
			/// Builds a new array on every read. The keys are the enum's integer values and must
			/// line up with what the setter casts.
			/// </summary>
			[PropertyValues(5)]
			public DisplayedKeyValuePair<int>[] ContactSurfaceClassList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000004),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000005),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_00000006)
					};
				}
			}
			[PropertyVisible(5)]
			public Boolean IsVisibleContactSurfaceClass
			{
				get { return this.mConnection.IsActive(5); }
			}
		}
		#endregion
		/// <summary>
		/// Zone1 holds IDs 6 to 17. The first group spans OrderIndex 0 to 7 (BeamSection to
		/// Rotation), and the second spans 8 to 11, which are the four fields whose Html key is
		/// CopedCSA.
		/// </summary>
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 7)]
		[PropertyGroup("LABEL_DEP_0000004B", typeof(CSAStrings), 8, 11)]
		#region Region Zone 1
		private class AngleCleatBCF_VM_Zone1 : RegionZoneViewModel
		{
			private readonly IAngleCleatBCF mConnection;
			private readonly DataBase.IConnectionDatabase mDatabase;
			/// <summary>
			/// Source for the beam section picker. It lists database sections whose shape is IBeam
			/// or Tee.
			/// </summary>
			private ArticleCollectionFactory<DataBase.Section, DataBase.SectionFilter>
				mArticleFactoryBeamSection;
			/// <summary>
			/// Source for the beam plate material picker, limited to materials of type Steel.
			/// </summary>
			private ArticleCollectionFactory<DataBase.Material, DataBase.MaterialFilter>
				mArticleFactoryBeamPlateMaterial;
			public AngleCleatBCF_VM_Zone1(IAngleCleatBCF Connection, DataBase.IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				// Each factory gets a database collection and a filter delegate that looks each
				// candidate name up in the database and tests it. The delegates capture this, so
				// they read mDatabase when they are called.
				this.mArticleFactoryBeamSection
					= new ArticleCollectionFactory<DataBase.Section, DataBase.SectionFilter>
					(this.mDatabase.Sections,
						delegate(String Item)
						{
							// Keeps a name when its shape is IBeam or Tee. Each test indexes
							// Sections twice for the same name.
							return this.mDatabase.Sections[Item].Shape == DataBase.SectionShapes.IBeam
								|| this.mDatabase.Sections[Item].Shape == DataBase.SectionShapes.Tee;
						}
					);
				this.mArticleFactoryBeamPlateMaterial
					= new ArticleCollectionFactory<DataBase.Material, DataBase.MaterialFilter>
					(this.mDatabase.Materials,
						delegate(String Item)
						{
							return this.mDatabase.Materials[Item].MaterialType == DataBase.MaterialTypes.Steel;
						}
					);
			}
			/// <summary>
			/// Same early-return scan as Zone0, over IDs 6 to 17 inclusive, which is twelve IDs,
			/// one for each field property of this zone.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] IdList = new int[]
				{
					6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17
				};
				foreach(int ID in IdList)
				{
					if (this.mConnection.IsActive(ID))
					{
						return true;
					}
				}
				return false;
			}
			/// <summary>
			/// Picker for ID 6, tied to BeamSection by the shared ID. Null criteria give the
			/// unfiltered collection, two or more entries pass the first two, and exactly one entry
			/// passes just that one. A non-null array must hold at least one entry, because the
			/// last branch reads Criteria[0]. Example: {"A","B","C"} calls
			/// CreateCollection("A","B") and ignores "C".
			/// </summary>
			[PropertyArticleItemsValuesAttribute(6, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamSectionArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactoryBeamSection.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// Same criteria handling for ID 7, drawn from the steel-only material factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(7, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamPlateMaterialArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactoryBeamPlateMaterial.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// ID 6, the first field of the first group. The string inequality operator compares by
			/// value and is case-sensitive, so a change in letter case alone counts as a change.
			/// </summary>
			[PropertyAttribute(6, "LABEL_DEP_00000019", typeof(CSAStrings), OrderIndex = 0, Html = "SectionCSA", IsLeading = true)]
			public String BeamSection
			{
				get { return this.mConnection.BeamSection; }
				set
				{
					if (this.mConnection.BeamSection != value)
					{
						this.mConnection.BeamSection = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(6)]
			public Boolean IsVisibleBeamSection
			{
				get { return this.mConnection.IsActive(6); }
			}
			/// <summary>
			/// ID 7 stores the material name chosen through BeamPlateMaterialArticleContent.
			/// </summary>
			[PropertyAttribute(7, "LABEL_DEP_0000001A", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
			public String BeamPlateMaterial
			{
				get { return this.mConnection.BeamPlateMaterial; }
				set
				{
					if (this.mConnection.BeamPlateMaterial != value)
					{
						this.mConnection.BeamPlateMaterial = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(7)]
			public Boolean IsVisibleBeamPlateMaterial
			{
				get { return this.mConnection.IsActive(7); }
			}
			/// <summary>
			/// ID 8. Doubles are compared for exact equality, so any nonzero difference writes and
			/// notifies.
			/// </summary>
			[PropertyAttribute(8, "LABEL_DEP_0000001B", typeof(CSAStrings), OrderIndex = 2, Html = "SkewAngle", IsLeading = true)]
			public Double SkewAngle
			{
				get { return this.mConnection.SkewAngle; }
				set
				{
					if (this.mConnection.SkewAngle != value)
					{
						this.mConnection.SkewAngle = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(8)]
			public Boolean IsVisibleSkewAngle
			{
				get { return this.mConnection.IsActive(8); }
			}
			/// <summary>
			/// ID 9, guarded by the same exact double comparison as SkewAngle.
			/// </summary>
			[PropertyAttribute(9, "LABEL_DEP_0000001C", typeof(CSAStrings), OrderIndex = 3, Html = "SlopeAngle", IsLeading = true)]
			public Double SlopeAngle
			{
				get { return this.mConnection.SlopeAngle; }
				set
				{
					if (this.mConnection.SlopeAngle != value)
					{
						this.mConnection.SlopeAngle = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(9)]
			public Boolean IsVisibleSlopeAngle
			{
				get { return this.mConnection.IsActive(9); }
			}
			/// <summary>
			/// ID 10, with 0 mm as its QuantitySpecifications entry. It is the only field in the
			/// first group marked IsLeading false.
			/// </summary>
			[PropertyAttribute(10, "LABEL_DEP_0000001D", typeof(CSAStrings), OrderIndex = 4, Html = "ConnEcc", IsLeading = false), QuantitySpecifications("0 mm")]
			public Quantity ConnEccHrz
			{
				get { return this.mConnection.ConnEccHrz; }
				set
				{
					if (this.mConnection.ConnEccHrz != value)
					{
						this.mConnection.ConnEccHrz = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(10)]
			public Boolean IsVisibleConnEccHrz
			{
				get { return this.mConnection.IsActive(10); }
			}
			/// <summary>
			/// ID 11, with 10 mm as its QuantitySpecifications entry.
			/// </summary>
			[PropertyAttribute(11, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 5, Html = "EndProjectionCSA", IsLeading = true), QuantitySpecifications("10 mm")]
			public Quantity Setback
			{
				get { return this.mConnection.Setback; }
				set
				{
					if (this.mConnection.Setback != value)
					{
						this.mConnection.Setback = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(11)]
			public Boolean IsVisibleSetback
			{
				get { return this.mConnection.IsActive(11); }
			}
			/// <summary>
			/// ID 12 exposes BuiltUpIFlangePosition as an int. BeamFlangePositionList offers only
			/// keys 1 and 2, so 0 is never a choice in the editor, while the setter casts whatever
			/// int it receives.
			/// </summary>
			[PropertyAttribute(12, "LABEL_DEP_0000001F", typeof(CSAStrings), OrderIndex = 6, Html = "FlangePosition", IsLeading = true)]
			public int BeamFlangePosition
			{
				get { return Convert.ToInt32(this.mConnection.BeamFlangePosition); }
				set
				{
					if ((int) this.mConnection.BeamFlangePosition != value)
					{
						this.mConnection.BeamFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			/// <summary>
			/// Same two keys and captions as SupportFlangePositionList in Zone2.
			/// </summary>
			[PropertyValues(12)]
			public DisplayedKeyValuePair<int>[] BeamFlangePositionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000007),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_00000008)
					};
				}
			}
			[PropertyVisible(12)]
			public Boolean IsVisibleBeamFlangePosition
			{
				get { return this.mConnection.IsActive(12); }
			}
			/// <summary>
			/// ID 13 maps to SectionRotationAngle and takes its label from a different key family
			/// than its neighbours. RotationList offers only keys 0 and 2.
			/// </summary>
			[PropertyAttribute(13, "LABEL_SER_00000078", typeof(CSAStrings), OrderIndex = 7, Html = "MemberFlip", IsLeading = true)]
			public int Rotation
			{
				get { return Convert.ToInt32(this.mConnection.Rotation); }
				set
				{
					if ((int) this.mConnection.Rotation != value)
					{
						this.mConnection.Rotation = (DataBase.SectionRotationAngle) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(13)]
			public DisplayedKeyValuePair<int>[] RotationList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000011),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000013)
					};
				}
			}
			[PropertyVisible(13)]
			public Boolean IsVisibleRotation
			{
				get { return this.mConnection.IsActive(13); }
			}
			/// <summary>
			/// IDs 14 to 17 (Dc1, Ct, Dc2, Cb) make up the second group, OrderIndex 8 to 11. Each
			/// has 0 mm as its QuantitySpecifications entry and shares the CopedCSA Html key.
			/// </summary>
			[PropertyAttribute(14, "LABEL_DEP_00000020", typeof(CSAStrings), OrderIndex = 8, Html = "CopedCSA", IsLeading = false), QuantitySpecifications("0 mm")]
			public Quantity Dc1
			{
				get { return this.mConnection.Dc1; }
				set
				{
					if (this.mConnection.Dc1 != value)
					{
						this.mConnection.Dc1 = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(14)]
			public Boolean IsVisibleDc1
			{
				get { return this.mConnection.IsActive(14); }
			}
			[PropertyAttribute(15, "LABEL_DEP_00000021", typeof(CSAStrings), OrderIndex = 9, Html = "CopedCSA", IsLeading = false), QuantitySpecifications("0 mm")]
			public Quantity Ct
			{
				get { return this.mConnection.Ct; }
				set
				{
					if (this.mConnection.Ct != value)
					{
						this.mConnection.Ct = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(15)]
			public Boolean IsVisibleCt
			{
				get { return this.mConnection.IsActive(15); }
			}
			[PropertyAttribute(16, "LABEL_DEP_00000022", typeof(CSAStrings), OrderIndex = 10, Html = "CopedCSA", IsLeading = false), QuantitySpecifications("0 mm")]
			public Quantity Dc2
			{
				get { return this.mConnection.Dc2; }
				set
				{
					if (this.mConnection.Dc2 != value)
					{
						this.mConnection.Dc2 = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(16)]
			public Boolean IsVisibleDc2
			{
				get { return this.mConnection.IsActive(16); }
			}
			[PropertyAttribute(17, "LABEL_DEP_00000023", typeof(CSAStrings), OrderIndex = 11, Html = "CopedCSA", IsLeading = false), QuantitySpecifications("0 mm")]
			public Quantity Cb
			{
				get { return this.mConnection.Cb; }
				set
				{
					if (this.mConnection.Cb != value)
					{
						this.mConnection.Cb = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(17)]
			public Boolean IsVisibleCb
			{
				get { return this.mConnection.IsActive(17); }
			}
		}
		#endregion
		/// <summary>
		/// Zone2 holds IDs 18 to 21 in one group over OrderIndex 0 to 3. It sits beside Zone1 in
		/// the same child list and uses Zone1's first group label.
		/// </summary>
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 3)]
		#region Region Zone 2
		private class AngleCleatBCF_VM_Zone2 : RegionZoneViewModel
		{
			private readonly IAngleCleatBCF mConnection;
			private readonly DataBase.IConnectionDatabase mDatabase;
			/// <summary>
			/// Support section picker. It is narrower than the beam picker: IBeam shapes only, with
			/// no Tee.
			/// </summary>
			private ArticleCollectionFactory<DataBase.Section, DataBase.SectionFilter>
				mArticleFactorySupportSection;
			/// <summary>
			/// Support plate material picker, using the same steel-only test as the beam plate one.
			/// </summary>
			private ArticleCollectionFactory<DataBase.Material, DataBase.MaterialFilter>
				mArticleFactorySupportPlateMaterial;
			public AngleCleatBCF_VM_Zone2(IAngleCleatBCF Connection, DataBase.IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				this.mArticleFactorySupportSection
					= new ArticleCollectionFactory<DataBase.Section, DataBase.SectionFilter>
					(this.mDatabase.Sections,
						delegate(String Item)
						{
							return this.mDatabase.Sections[Item].Shape == DataBase.SectionShapes.IBeam;
						}
					);
				this.mArticleFactorySupportPlateMaterial
					= new ArticleCollectionFactory<DataBase.Material, DataBase.MaterialFilter>
					(this.mDatabase.Materials,
						delegate(String Item)
						{
							return this.mDatabase.Materials[Item].MaterialType == DataBase.MaterialTypes.Steel;
						}
					);
			}
			/// <summary>
			/// Scans IDs 18 to 21 and returns at the first active one.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] IdList = new int[]
				{
					18, 19, 20, 21
				};
				foreach(int ID in IdList)
				{
					if (this.mConnection.IsActive(ID))
					{
						return true;
					}
				}
				return false;
			}
			/// <summary>
			/// Picker for ID 18 (SupportSection), with the same null, one-entry and two-or-more
			/// criteria rules as the other pickers. It reuses the beam section picker's label key.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(18, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportSectionArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactorySupportSection.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactorySupportSection.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactorySupportSection.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// Picker for ID 19 (SupportPlateMaterial). A non-null array must hold at least one
			/// entry.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(19, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportPlateMaterialArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactorySupportPlateMaterial.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactorySupportPlateMaterial.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// ID 18 holds the section name picked through SupportSectionArticleContent.
			/// </summary>
			[PropertyAttribute(18, "LABEL_DEP_00000024", typeof(CSAStrings), OrderIndex = 0, Html = "SectionCSA", IsLeading = true)]
			public String SupportSection
			{
				get { return this.mConnection.SupportSection; }
				set
				{
					if (this.mConnection.SupportSection != value)
					{
						this.mConnection.SupportSection = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(18)]
			public Boolean IsVisibleSupportSection
			{
				get { return this.mConnection.IsActive(18); }
			}
			[PropertyAttribute(19, "LABEL_DEP_00000025", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = true)]
			public String SupportPlateMaterial
			{
				get { return this.mConnection.SupportPlateMaterial; }
				set
				{
					if (this.mConnection.SupportPlateMaterial != value)
					{
						this.mConnection.SupportPlateMaterial = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(19)]
			public Boolean IsVisibleSupportPlateMaterial
			{
				get { return this.mConnection.IsActive(19); }
			}
			/// <summary>
			/// ID 20 is a plain Boolean written through with the equality guard.
			/// </summary>
			[PropertyAttribute(20, "LABEL_DEP_00000026", typeof(CSAStrings), OrderIndex = 2, Html = "ColumnEndCSA", IsLeading = true)]
			public Boolean ColumnEnd
			{
				get { return this.mConnection.ColumnEnd; }
				set
				{
					if (this.mConnection.ColumnEnd != value)
					{
						this.mConnection.ColumnEnd = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(20)]
			public Boolean IsVisibleColumnEnd
			{
				get { return this.mConnection.IsActive(20); }
			}
			/// <summary>
			/// ID 21 uses the same enum and the same two-key list (1 and 2) as BeamFlangePosition
			/// in Zone1, but writes the support flange value.
			/// </summary>
			[PropertyAttribute(21, "LABEL_DEP_00000027", typeof(CSAStrings), OrderIndex = 3, Html = "FlangePosition", IsLeading = true)]
			public int SupportFlangePosition
			{
				get { return Convert.ToInt32(this.mConnection.SupportFlangePosition); }
				set
				{
					if ((int) this.mConnection.SupportFlangePosition != value)
					{
						this.mConnection.SupportFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(21)]
			public DisplayedKeyValuePair<int>[] SupportFlangePositionList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000007),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_00000008)
					};
				}
			}
			[PropertyVisible(21)]
			public Boolean IsVisibleSupportFlangePosition
			{
				get { return this.mConnection.IsActive(21); }
			}
		}
		#endregion
		/// <summary>
		/// Zone3 holds IDs 22 to 56. Its groups split OrderIndex 0 to 4 (Angle to Length), 5 to 20
		/// (PosC to BeamPlateWeldsWeldSize) and 21 to 34 (SupportPlateBoltsBolted to
		/// SupportPlateWeldsWeldSize).
		/// </summary>
		[PropertyGroup("LABEL_DEP_0000004E", typeof(CSAStrings), 0, 4)]
		[PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 5, 20)]
		[PropertyGroup("LABEL_DEP_00000050", typeof(CSAStrings), 21, 34)]
		#region Region Zone 3
		private class AngleCleatBCF_VM_Zone3 : RegionZoneViewModel
		{
			private readonly IAngleCleatBCF mConnection;
			private readonly DataBase.IConnectionDatabase mDatabase;
			/// <summary>
			/// Angle picker, filtered to sections whose shape is Angle.
			/// </summary>
			private ArticleCollectionFactory<DataBase.Section, DataBase.SectionFilter>
				mArticleFactoryAngle;
			private ArticleCollectionFactory<DataBase.Material, DataBase.MaterialFilter>
				mArticleFactoryCangleMaterial;
			/// <summary>
			/// The four bolt and weld factories are built with null in place of a filter delegate.
			/// The beam-side and support-side factories are separate instances over the same Bolts
			/// and Welds collections.
			/// </summary>
			private ArticleCollectionFactory<DataBase.Bolt, DataBase.BoltFilter>
				mArticleFactoryBeamPlateBoltsBolt;
			private ArticleCollectionFactory<DataBase.Weld, DataBase.WeldFilter>
				mArticleFactoryBeamPlateWeldsWeld;
			private ArticleCollectionFactory<DataBase.Bolt, DataBase.BoltFilter>
				mArticleFactorySupportPlateBoltsBolt;
			private ArticleCollectionFactory<DataBase.Weld, DataBase.WeldFilter>
				mArticleFactorySupportPlateWeldsWeld;
			/// <summary>
			/// Builds all six pickers from the same database. Only the angle and material factories
			/// get filter delegates.
			/// </summary>
			public AngleCleatBCF_VM_Zone3(IAngleCleatBCF Connection, DataBase.IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				this.mArticleFactoryAngle
					= new ArticleCollectionFactory<DataBase.Section, DataBase.SectionFilter>
					(this.mDatabase.Sections,
						delegate(String Item)
						{
							return this.mDatabase.Sections[Item].Shape == DataBase.SectionShapes.Angle;
						}
					);
				this.mArticleFactoryCangleMaterial
					= new ArticleCollectionFactory<DataBase.Material, DataBase.MaterialFilter>
					(this.mDatabase.Materials,
						delegate(String Item)
						{
							return this.mDatabase.Materials[Item].MaterialType == DataBase.MaterialTypes.Steel;
						}
					);
				this.mArticleFactoryBeamPlateBoltsBolt
					= new ArticleCollectionFactory<DataBase.Bolt, DataBase.BoltFilter>
					(this.mDatabase.Bolts, null);
				this.mArticleFactoryBeamPlateWeldsWeld
					= new ArticleCollectionFactory<DataBase.Weld, DataBase.WeldFilter>
					(this.mDatabase.Welds, null);
				this.mArticleFactorySupportPlateBoltsBolt
					= new ArticleCollectionFactory<DataBase.Bolt, DataBase.BoltFilter>
					(this.mDatabase.Bolts, null);
				this.mArticleFactorySupportPlateWeldsWeld
					= new ArticleCollectionFactory<DataBase.Weld, DataBase.WeldFilter>
					(this.mDatabase.Welds, null);
			}
			/// <summary>
			/// Scans thirty-five IDs, 22 to 56 inclusive, one for each field property of this zone,
			/// and returns at the first active one.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] IdList = new int[]
				{
					22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39,
					40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56
				};
				foreach(int ID in IdList)
				{
					if (this.mConnection.IsActive(ID))
					{
						return true;
					}
				}
				return false;
			}
			/// <summary>
			/// Picker for ID 22 (Angle). The picker IDs in this zone are 22, 23, 30, 41, 44 and 55,
			/// and each matches the string property that has the same PropertyAttribute ID.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(22, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] AngleArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactoryAngle.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactoryAngle.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactoryAngle.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// Picker for ID 23 (CangleMaterial), drawn from the steel-only factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(23, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] CangleMaterialArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactoryCangleMaterial.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactoryCangleMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactoryCangleMaterial.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// ID 30 matches BeamPlateBoltsBolt. Its label key is also used by the support bolt
			/// picker at ID 44.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(30, "LABEL_DEP_00000030", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamPlateBoltsBoltArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactoryBeamPlateBoltsBolt.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactoryBeamPlateBoltsBolt.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactoryBeamPlateBoltsBolt.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// ID 41 matches BeamPlateWeldsWeld. Its label key is shared with the support weld
			/// picker at ID 55.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(41, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] BeamPlateWeldsWeldArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactoryBeamPlateWeldsWeld.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactoryBeamPlateWeldsWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactoryBeamPlateWeldsWeld.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// ID 44 matches SupportPlateBoltsBolt and uses its own bolt factory instance.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(44, "LABEL_DEP_00000030", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportPlateBoltsBoltArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactorySupportPlateBoltsBolt.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactorySupportPlateBoltsBolt.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactorySupportPlateBoltsBolt.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// ID 55 matches SupportPlateWeldsWeld. This is the last picker in the zone.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(55, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public Bentley.LorneRia.DesktopControls.PropertyEditor.NameImagePair[] SupportPlateWeldsWeldArticleContent(String[] Criteria)
			{
				if (Criteria == null)
				{
					return this.mArticleFactorySupportPlateWeldsWeld.CreateCollection();
				}
				if (Criteria.Length > 1)
				{
					return this.mArticleFactorySupportPlateWeldsWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
				return this.mArticleFactorySupportPlateWeldsWeld.CreateCollection(Criteria[0]);
			}
			/// <summary>
			/// ID 22, OrderIndex 0, the first field of the first group. It holds the name picked
			/// through AngleArticleContent.
			/// </summary>
			[PropertyAttribute(22, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 0, Html = "AnglesAllCodesCSA", IsLeading = false)]
			public String Angle
			{
				get { return this.mConnection.Angle; }
				set
				{
					if (this.mConnection.Angle != value)
					{
						this.mConnection.Angle = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(22)]
			public Boolean IsVisibleAngle
			{
				get { return this.mConnection.IsActive(22); }
			}
			/// <summary>
			/// ID 23 holds the material name picked through CangleMaterialArticleContent.
			/// </summary>
			[PropertyAttribute(23, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = false)]
			public String CangleMaterial
			{
				get { return this.mConnection.CangleMaterial; }
				set
				{
					if (this.mConnection.CangleMaterial != value)
					{
						this.mConnection.CangleMaterial = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(23)]
			public Boolean IsVisibleCangleMaterial
			{
				get { return this.mConnection.IsActive(23); }
			}
			/// <summary>
			/// IDs 24 and 25 are Boolean switches that share the AnglesAllCodesCSA Html key with
			/// the angle fields.
			/// </summary>
			[PropertyAttribute(24, "LABEL_DEP_0000002A", typeof(CSAStrings), OrderIndex = 2, Html = "AnglesAllCodesCSA", IsLeading = false)]
			public Boolean ShortSideOnBeam
			{
				get { return this.mConnection.ShortSideOnBeam; }
				set
				{
					if (this.mConnection.ShortSideOnBeam != value)
					{
						this.mConnection.ShortSideOnBeam = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(24)]
			public Boolean IsVisibleShortSideOnBeam
			{
				get { return this.mConnection.IsActive(24); }
			}
			/// <summary>
			/// This property is named Double but holds a Boolean. It reads and writes the
			/// connection's member of the same name.
			/// </summary>
			[PropertyAttribute(25, "LABEL_DEP_0000002B", typeof(CSAStrings), OrderIndex = 3, Html = "AnglesAllCodesCSA", IsLeading = false)]
			public Boolean Double
			{
				get { return this.mConnection.Double; }
				set
				{
					if (this.mConnection.Double != value)
					{
						this.mConnection.Double = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(25)]
			public Boolean IsVisibleDouble
			{
				get { return this.mConnection.IsActive(25); }
			}
			/// <summary>
			/// ID 26, the last field of the first group (OrderIndex 4), with 140 mm as its
			/// QuantitySpecifications entry.
			/// </summary>
			[PropertyAttribute(26, "LABEL_DEP_0000002C", typeof(CSAStrings), OrderIndex = 4, Html = "AnglesAllCodesCSA", IsLeading = false), QuantitySpecifications("140 mm")]
			public Quantity Length
			{
				get { return this.mConnection.Length; }
				set
				{
					if (this.mConnection.Length != value)
					{
						this.mConnection.Length = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(26)]
			public Boolean IsVisibleLength
			{
				get { return this.mConnection.IsActive(26); }
			}
			/// <summary>
			/// ID 27 opens the second group. PosCList offers keys 0, 1 and 2 of ConnectionPosition
			/// and reuses two captions that the flange-position lists attach to keys 1 and 2, so
			/// the same caption stands for a different integer here.
			/// </summary>
			[PropertyAttribute(27, "LABEL_DEP_0000002D", typeof(CSAStrings), OrderIndex = 5, Html = "ConnectionPositionAllCodes", IsLeading = false)]
			public int PosC
			{
				get { return Convert.ToInt32(this.mConnection.PosC); }
				set
				{
					if ((int) this.mConnection.PosC != value)
					{
						this.mConnection.PosC = (SteelFrameConnectionElements.ConnectionPosition) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(27)]
			public DisplayedKeyValuePair<int>[] PosCList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000007),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000009),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_00000008)
					};
				}
			}
			[PropertyVisible(27)]
			public Boolean IsVisiblePosC
			{
				get { return this.mConnection.IsActive(27); }
			}
			/// <summary>
			/// ID 28 has the only QuantitySpecifications entry in inches (3 in); every other entry
			/// in the file is in mm.
			/// </summary>
			[PropertyAttribute(28, "LABEL_DEP_0000002E", typeof(CSAStrings), OrderIndex = 6, Html = "DistTopAllCodes", IsLeading = false), QuantitySpecifications("3 in")]
			public Quantity DistTopEdge
			{
				get { return this.mConnection.DistTopEdge; }
				set
				{
					if (this.mConnection.DistTopEdge != value)
					{
						this.mConnection.DistTopEdge = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(28)]
			public Boolean IsVisibleDistTopEdge
			{
				get { return this.mConnection.IsActive(28); }
			}
			/// <summary>
			/// ID 29 maps to ConnectionTypes with keys 1 and 2. Its support-side twin is ID 43,
			/// which has the same label and list.
			/// </summary>
			[PropertyAttribute(29, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 7, Html = "ConnectionTypeAllCodes", IsLeading = false)]
			public int BeamPlateBoltsBolted
			{
				get { return Convert.ToInt32(this.mConnection.BeamPlateBoltsBolted); }
				set
				{
					if ((int) this.mConnection.BeamPlateBoltsBolted != value)
					{
						this.mConnection.BeamPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(29)]
			public DisplayedKeyValuePair<int>[] BeamPlateBoltsBoltedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
					};
				}
			}
			[PropertyVisible(29)]
			public Boolean IsVisibleBeamPlateBoltsBolted
			{
				get { return this.mConnection.IsActive(29); }
			}
			/// <summary>
			/// ID 30 holds the bolt name chosen through BeamPlateBoltsBoltArticleContent.
			/// </summary>
			[PropertyAttribute(30, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 8, Html = "BoltsCSA", IsLeading = false)]
			public String BeamPlateBoltsBolt
			{
				get { return this.mConnection.BeamPlateBoltsBolt; }
				set
				{
					if (this.mConnection.BeamPlateBoltsBolt != value)
					{
						this.mConnection.BeamPlateBoltsBolt = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(30)]
			public Boolean IsVisibleBeamPlateBoltsBolt
			{
				get { return this.mConnection.IsActive(30); }
			}
			/// <summary>
			/// IDs 31 and 32 are plain ints with no enum cast, so the guard compares the integers
			/// directly.
			/// </summary>
			[PropertyAttribute(31, "LABEL_DEP_00000031", typeof(CSAStrings), OrderIndex = 9, Html = "BoltsGroupCSA", IsLeading = false)]
			public int BeamPlateBoltsNcol
			{
				get { return this.mConnection.BeamPlateBoltsNcol; }
				set
				{
					if (this.mConnection.BeamPlateBoltsNcol != value)
					{
						this.mConnection.BeamPlateBoltsNcol = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(31)]
			public Boolean IsVisibleBeamPlateBoltsNcol
			{
				get { return this.mConnection.IsActive(31); }
			}
			[PropertyAttribute(32, "LABEL_DEP_00000032", typeof(CSAStrings), OrderIndex = 10, Html = "BoltsGroupCSA", IsLeading = false)]
			public int BeamPlateBoltsNrow
			{
				get { return this.mConnection.BeamPlateBoltsNrow; }
				set
				{
					if (this.mConnection.BeamPlateBoltsNrow != value)
					{
						this.mConnection.BeamPlateBoltsNrow = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(32)]
			public Boolean IsVisibleBeamPlateBoltsNrow
			{
				get { return this.mConnection.IsActive(32); }
			}
			/// <summary>
			/// IDs 33 to 36 carry 50, 70, 35 and 35 mm as their QuantitySpecifications entries. All
			/// four share the BoltsGroupCSA Html key with IDs 31 and 32.
			/// </summary>
			[PropertyAttribute(33, "LABEL_DEP_00000033", typeof(CSAStrings), OrderIndex = 11, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("50 mm")]
			public Quantity BeamPlateBoltsSpaH
			{
				get { return this.mConnection.BeamPlateBoltsSpaH; }
				set
				{
					if (this.mConnection.BeamPlateBoltsSpaH != value)
					{
						this.mConnection.BeamPlateBoltsSpaH = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(33)]
			public Boolean IsVisibleBeamPlateBoltsSpaH
			{
				get { return this.mConnection.IsActive(33); }
			}
			[PropertyAttribute(34, "LABEL_DEP_00000034", typeof(CSAStrings), OrderIndex = 12, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("70 mm")]
			public Quantity BeamPlateBoltsSpaV
			{
				get { return this.mConnection.BeamPlateBoltsSpaV; }
				set
				{
					if (this.mConnection.BeamPlateBoltsSpaV != value)
					{
						this.mConnection.BeamPlateBoltsSpaV = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(34)]
			public Boolean IsVisibleBeamPlateBoltsSpaV
			{
				get { return this.mConnection.IsActive(34); }
			}
			[PropertyAttribute(35, "LABEL_DEP_00000035", typeof(CSAStrings), OrderIndex = 13, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("35 mm")]
			public Quantity BeamSidePlateLev
			{
				get { return this.mConnection.BeamSidePlateLev; }
				set
				{
					if (this.mConnection.BeamSidePlateLev != value)
					{
						this.mConnection.BeamSidePlateLev = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(35)]
			public Boolean IsVisibleBeamSidePlateLev
			{
				get { return this.mConnection.IsActive(35); }
			}
			[PropertyAttribute(36, "LABEL_DEP_00000036", typeof(CSAStrings), OrderIndex = 14, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("35 mm")]
			public Quantity BeamSidePlateLeh
			{
				get { return this.mConnection.BeamSidePlateLeh; }
				set
				{
					if (this.mConnection.BeamSidePlateLeh != value)
					{
						this.mConnection.BeamSidePlateLeh = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(36)]
			public Boolean IsVisibleBeamSidePlateLeh
			{
				get { return this.mConnection.IsActive(36); }
			}
			/// <summary>
			/// ID 37 maps to HoleTypes with the four keys 0 to 3. The same four captions repeat for
			/// IDs 39, 51 and 53.
			/// </summary>
			[PropertyAttribute(37, "LABEL_DEP_00000037", typeof(CSAStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int BeamPlateBoltsBoltHT
			{
				get { return Convert.ToInt32(this.mConnection.BeamPlateBoltsBoltHT); }
				set
				{
					if ((int) this.mConnection.BeamPlateBoltsBoltHT != value)
					{
						this.mConnection.BeamPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(37)]
			public DisplayedKeyValuePair<int>[] BeamPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
						new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
					};
				}
			}
			[PropertyVisible(37)]
			public Boolean IsVisibleBeamPlateBoltsBoltHT
			{
				get { return this.mConnection.IsActive(37); }
			}
			/// <summary>
			/// ID 38 maps to SlotDirection with keys 0 and 1. The same two-key list repeats for IDs
			/// 40, 52 and 54.
			/// </summary>
			[PropertyAttribute(38, "LABEL_DEP_00000038", typeof(CSAStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int BeamPlateBoltsBoltVertSlot
			{
				get { return Convert.ToInt32(this.mConnection.BeamPlateBoltsBoltVertSlot); }
				set
				{
					if ((int) this.mConnection.BeamPlateBoltsBoltVertSlot != value)
					{
						this.mConnection.BeamPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(38)]
			public DisplayedKeyValuePair<int>[] BeamPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011)
					};
				}
			}
			[PropertyVisible(38)]
			public Boolean IsVisibleBeamPlateBoltsBoltVertSlot
			{
				get { return this.mConnection.IsActive(38); }
			}
			/// <summary>
			/// ID 39 reuses the HoleTypes list. Its label key is also used by ID 53, but the two
			/// write different connection members.
			/// </summary>
			[PropertyAttribute(39, "LABEL_DEP_00000039", typeof(CSAStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int BeamSidePlateBoltHT
			{
				get { return Convert.ToInt32(this.mConnection.BeamSidePlateBoltHT); }
				set
				{
					if ((int) this.mConnection.BeamSidePlateBoltHT != value)
					{
						this.mConnection.BeamSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(39)]
			public DisplayedKeyValuePair<int>[] BeamSidePlateBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
						new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
					};
				}
			}
			[PropertyVisible(39)]
			public Boolean IsVisibleBeamSidePlateBoltHT
			{
				get { return this.mConnection.IsActive(39); }
			}
			/// <summary>
			/// ID 40 reuses the SlotDirection list. Its label key is shared with ID 54.
			/// </summary>
			[PropertyAttribute(40, "LABEL_DEP_0000003A", typeof(CSAStrings), OrderIndex = 18, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int BeamSidePlateBoltVertSlot
			{
				get { return Convert.ToInt32(this.mConnection.BeamSidePlateBoltVertSlot); }
				set
				{
					if ((int) this.mConnection.BeamSidePlateBoltVertSlot != value)
					{
						this.mConnection.BeamSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(40)]
			public DisplayedKeyValuePair<int>[] BeamSidePlateBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011)
					};
				}
			}
			[PropertyVisible(40)]
			public Boolean IsVisibleBeamSidePlateBoltVertSlot
			{
				get { return this.mConnection.IsActive(40); }
			}
			/// <summary>
			/// ID 41 holds the weld name chosen through BeamPlateWeldsWeldArticleContent. ID 42
			/// follows with 6 mm and closes the second group at OrderIndex 20.
			/// </summary>
			[PropertyAttribute(41, "LABEL_DEP_0000003B", typeof(CSAStrings), OrderIndex = 19, Html = "FilletWeldsCSA", IsLeading = false)]
			public String BeamPlateWeldsWeld
			{
				get { return this.mConnection.BeamPlateWeldsWeld; }
				set
				{
					if (this.mConnection.BeamPlateWeldsWeld != value)
					{
						this.mConnection.BeamPlateWeldsWeld = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(41)]
			public Boolean IsVisibleBeamPlateWeldsWeld
			{
				get { return this.mConnection.IsActive(41); }
			}
			[PropertyAttribute(42, "LABEL_DEP_0000003C", typeof(CSAStrings), OrderIndex = 20, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("6 mm")]
			public Quantity BeamPlateWeldsWeldSize
			{
				get { return this.mConnection.BeamPlateWeldsWeldSize; }
				set
				{
					if (this.mConnection.BeamPlateWeldsWeldSize != value)
					{
						this.mConnection.BeamPlateWeldsWeldSize = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(42)]
			public Boolean IsVisibleBeamPlateWeldsWeldSize
			{
				get { return this.mConnection.IsActive(42); }
			}
			/// <summary>
			/// ID 43 opens the third group at OrderIndex 21 and mirrors ID 29, with the same label
			/// and keys 1 and 2.
			/// </summary>
			[PropertyAttribute(43, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 21, Html = "ConnectionTypeAllCodes", IsLeading = false)]
			public int SupportPlateBoltsBolted
			{
				get { return Convert.ToInt32(this.mConnection.SupportPlateBoltsBolted); }
				set
				{
					if ((int) this.mConnection.SupportPlateBoltsBolted != value)
					{
						this.mConnection.SupportPlateBoltsBolted = (SteelFrameConnectionElements.ConnectionTypes) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(43)]
			public DisplayedKeyValuePair<int>[] SupportPlateBoltsBoltedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)
					};
				}
			}
			[PropertyVisible(43)]
			public Boolean IsVisibleSupportPlateBoltsBolted
			{
				get { return this.mConnection.IsActive(43); }
			}
			/// <summary>
			/// ID 44 mirrors ID 30 and shares its label key, but it writes the support plate bolt.
			/// </summary>
			[PropertyAttribute(44, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 22, Html = "BoltsCSA", IsLeading = false)]
			public String SupportPlateBoltsBolt
			{
				get { return this.mConnection.SupportPlateBoltsBolt; }
				set
				{
					if (this.mConnection.SupportPlateBoltsBolt != value)
					{
						this.mConnection.SupportPlateBoltsBolt = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(44)]
			public Boolean IsVisibleSupportPlateBoltsBolt
			{
				get { return this.mConnection.IsActive(44); }
			}
			/// <summary>
			/// IDs 45 to 50 mirror IDs 31 to 36 for the support plate, with the same 50, 70, 35 and
			/// 35 mm entries on the quantities.
			/// </summary>
			[PropertyAttribute(45, "LABEL_DEP_0000003D", typeof(CSAStrings), OrderIndex = 23, Html = "BoltsGroupCSA", IsLeading = false)]
			public int SupportPlateBoltsNcol
			{
				get { return this.mConnection.SupportPlateBoltsNcol; }
				set
				{
					if (this.mConnection.SupportPlateBoltsNcol != value)
					{
						this.mConnection.SupportPlateBoltsNcol = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(45)]
			public Boolean IsVisibleSupportPlateBoltsNcol
			{
				get { return this.mConnection.IsActive(45); }
			}
			[PropertyAttribute(46, "LABEL_DEP_0000003E", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupCSA", IsLeading = false)]
			public int SupportPlateBoltsNrow
			{
				get { return this.mConnection.SupportPlateBoltsNrow; }
				set
				{
					if (this.mConnection.SupportPlateBoltsNrow != value)
					{
						this.mConnection.SupportPlateBoltsNrow = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(46)]
			public Boolean IsVisibleSupportPlateBoltsNrow
			{
				get { return this.mConnection.IsActive(46); }
			}
			[PropertyAttribute(47, "LABEL_DEP_0000003F", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("50 mm")]
			public Quantity SupportPlateBoltsSpaH
			{
				get { return this.mConnection.SupportPlateBoltsSpaH; }
				set
				{
					if (this.mConnection.SupportPlateBoltsSpaH != value)
					{
						this.mConnection.SupportPlateBoltsSpaH = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(47)]
			public Boolean IsVisibleSupportPlateBoltsSpaH
			{
				get { return this.mConnection.IsActive(47); }
			}
			[PropertyAttribute(48, "LABEL_DEP_00000040", typeof(CSAStrings), OrderIndex = 26, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("70 mm")]
			public Quantity SupportPlateBoltsSpaV
			{
				get { return this.mConnection.SupportPlateBoltsSpaV; }
				set
				{
					if (this.mConnection.SupportPlateBoltsSpaV != value)
					{
						this.mConnection.SupportPlateBoltsSpaV = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(48)]
			public Boolean IsVisibleSupportPlateBoltsSpaV
			{
				get { return this.mConnection.IsActive(48); }
			}
			[PropertyAttribute(49, "LABEL_DEP_00000041", typeof(CSAStrings), OrderIndex = 27, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("35 mm")]
			public Quantity SupSidePlateLev
			{
				get { return this.mConnection.SupSidePlateLev; }
				set
				{
					if (this.mConnection.SupSidePlateLev != value)
					{
						this.mConnection.SupSidePlateLev = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(49)]
			public Boolean IsVisibleSupSidePlateLev
			{
				get { return this.mConnection.IsActive(49); }
			}
			[PropertyAttribute(50, "LABEL_DEP_00000042", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupCSA", IsLeading = false), QuantitySpecifications("35 mm")]
			public Quantity SupSidePlateLeh
			{
				get { return this.mConnection.SupSidePlateLeh; }
				set
				{
					if (this.mConnection.SupSidePlateLeh != value)
					{
						this.mConnection.SupSidePlateLeh = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(50)]
			public Boolean IsVisibleSupSidePlateLeh
			{
				get { return this.mConnection.IsActive(50); }
			}
			/// <summary>
			/// ID 51 mirrors ID 37 with its own label key. The four-key HoleTypes list is rebuilt
			/// on every read.
			/// </summary>
			[PropertyAttribute(51, "LABEL_DEP_00000043", typeof(CSAStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int SupportPlateBoltsBoltHT
			{
				get { return Convert.ToInt32(this.mConnection.SupportPlateBoltsBoltHT); }
				set
				{
					if ((int) this.mConnection.SupportPlateBoltsBoltHT != value)
					{
						this.mConnection.SupportPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(51)]
			public DisplayedKeyValuePair<int>[] SupportPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
						new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
					};
				}
			}
			[PropertyVisible(51)]
			public Boolean IsVisibleSupportPlateBoltsBoltHT
			{
				get { return this.mConnection.IsActive(51); }
			}
			/// <summary>
			/// ID 52 mirrors ID 38, with SlotDirection keys 0 and 1.
			/// </summary>
			[PropertyAttribute(52, "LABEL_DEP_00000044", typeof(CSAStrings), OrderIndex = 30, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int SupportPlateBoltsBoltVertSlot
			{
				get { return Convert.ToInt32(this.mConnection.SupportPlateBoltsBoltVertSlot); }
				set
				{
					if ((int) this.mConnection.SupportPlateBoltsBoltVertSlot != value)
					{
						this.mConnection.SupportPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(52)]
			public DisplayedKeyValuePair<int>[] SupportPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011)
					};
				}
			}
			[PropertyVisible(52)]
			public Boolean IsVisibleSupportPlateBoltsBoltVertSlot
			{
				get { return this.mConnection.IsActive(52); }
			}
			/// <summary>
			/// ID 53 reuses ID 39's label key but writes SupSidePlateBoltHT instead of
			/// BeamSidePlateBoltHT.
			/// </summary>
			[PropertyAttribute(53, "LABEL_DEP_00000039", typeof(CSAStrings), OrderIndex = 31, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int SupSidePlateBoltHT
			{
				get { return Convert.ToInt32(this.mConnection.SupSidePlateBoltHT); }
				set
				{
					if ((int) this.mConnection.SupSidePlateBoltHT != value)
					{
						this.mConnection.SupSidePlateBoltHT = (SteelFrameConnectionElements.HoleTypes) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(53)]
			public DisplayedKeyValuePair<int>[] SupSidePlateBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
						new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
						new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
					};
				}
			}
			[PropertyVisible(53)]
			public Boolean IsVisibleSupSidePlateBoltHT
			{
				get { return this.mConnection.IsActive(53); }
			}
			/// <summary>
			/// ID 54 reuses ID 40's label key and list, written to the support side.
			/// </summary>
			[PropertyAttribute(54, "LABEL_DEP_0000003A", typeof(CSAStrings), OrderIndex = 32, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int SupSidePlateBoltVertSlot
			{
				get { return Convert.ToInt32(this.mConnection.SupSidePlateBoltVertSlot); }
				set
				{
					if ((int) this.mConnection.SupSidePlateBoltVertSlot != value)
					{
						this.mConnection.SupSidePlateBoltVertSlot = (SteelFrameConnectionElements.SlotDirection) value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(54)]
			public DisplayedKeyValuePair<int>[] SupSidePlateBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011)
					};
				}
			}
			[PropertyVisible(54)]
			public Boolean IsVisibleSupSidePlateBoltVertSlot
			{
				get { return this.mConnection.IsActive(54); }
			}
			/// <summary>
			/// ID 55 holds the weld name chosen through SupportPlateWeldsWeldArticleContent, with
			/// the same equality guard as the other string fields.
			/// </summary>
			[PropertyAttribute(55, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 33, Html = "FilletWeldsCSA", IsLeading = false)]
			public String SupportPlateWeldsWeld
			{
				get { return this.mConnection.SupportPlateWeldsWeld; }
				set
				{
					if (this.mConnection.SupportPlateWeldsWeld != value)
					{
						this.mConnection.SupportPlateWeldsWeld = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(55)]
			public Boolean IsVisibleSupportPlateWeldsWeld
			{
				get { return this.mConnection.IsActive(55); }
			}
			/// <summary>
			/// ID 56 is the last field of the zone (OrderIndex 34), the last ID in
			/// IsAnyDataActive's list and the end of the third group, with 6 mm as its
			/// QuantitySpecifications entry.
			/// </summary>
			[PropertyAttribute(56, "LABEL_DEP_00000046", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("6 mm")]
			public Quantity SupportPlateWeldsWeldSize
			{
				get { return this.mConnection.SupportPlateWeldsWeldSize; }
				set
				{
					if (this.mConnection.SupportPlateWeldsWeldSize != value)
					{
						this.mConnection.SupportPlateWeldsWeldSize = value;
						this.NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(56)]
			public Boolean IsVisibleSupportPlateWeldsWeldSize
			{
				get { return this.mConnection.IsActive(56); }
			}
		}
		#endregion
	}
}
