/*
 * Exposes one horizontal gusset connection to a region/zone property editor, grouping its inputs
 * into three regions of nested zone view models that read and write straight through to the shared
 * IHorizontalGussetBBB. Each zone is built inside a delegate handed to a Region, subscribes to
 * DataValueChanged and is recorded in mZones when that delegate runs. When any zone reports a
 * change, the outer view model re-raises the event and asks every other recorded zone to refresh.
 * Each zone property is tied to a numeric id, and the connection's IsActive(id) decides whether it
 * is visible and whether the zone has anything to show.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using System;
using System.Collections.Generic;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;
using static AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesignVM.Connections
{
	public partial class HorizontalGussetBBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
	{
		/// <summary>
		/// The single connection instance shared by every zone; zones hold the same reference, so a
		/// write in one zone is seen by all others.
		/// </summary>
		private readonly IHorizontalGussetBBB mConnection;
		private readonly IConnectionDatabase mDatabase;
		/// <summary>
		/// Holds every zone created so far, in creation order; it starts empty and grows only as
		/// the region delegates run.
		/// </summary>
		private List<ConnectionDesignFrameworkVM.RegionZoneViewModel> mZones;
		
		/// <summary>
		/// Stores the arguments without checking them; a null connection or database fails later,
		/// when a zone reads from it.
		/// </summary>
		public HorizontalGussetBBB_VM(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
		{
			mConnection = Connection;
			mDatabase = Database;
			mZones = new List<ConnectionDesignFrameworkVM.RegionZoneViewModel>();
		}
		
		#region RegionZones

		/// <summary>
		/// Region with one data zone and no children.
		/// </summary>
		private IRegion CreateRegion0()
		{
			return new Region(LABEL_SCR_00000064, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				{
					HorizontalGussetBBB_VM_Zone0 ad = new HorizontalGussetBBB_VM_Zone0(mConnection, mDatabase);
					// Subscribing before the zone is stored and handed to the list means no later
					// change from it can bypass the forwarding in PonDataValueChanged.
					ad.DataValueChanged += PonDataValueChanged;
					mZones.Add(ad);
					z0.AddData(Owner0, Parent0, ad);
				}
			});
		}
		
		/// <summary>
		/// Region with its own data zone (Zone1) plus three labelled child zones (Zone2 to Zone4)
		/// added through a nested delegate.
		/// </summary>
		private IRegion CreateRegion1()
		{
			return new Region(LABEL_SCR_00000065, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				{
					HorizontalGussetBBB_VM_Zone1 ad = new HorizontalGussetBBB_VM_Zone1(mConnection, mDatabase);
					ad.DataValueChanged += PonDataValueChanged;
					mZones.Add(ad);
					z0.AddData(Owner0, Parent0, ad);
				}
				z0.AddChildren(Owner0, Parent0, delegate(ZoneList z1, IRegion Owner1, IZone Parent1)
				{
					{
						HorizontalGussetBBB_VM_Zone2 ad = new HorizontalGussetBBB_VM_Zone2(mConnection, mDatabase);
						ad.DataValueChanged += PonDataValueChanged;
						mZones.Add(ad);
						z1.AddData(LABEL_SCR_000000A3, Owner1, Parent1, ad);
					}
					{
						HorizontalGussetBBB_VM_Zone3 ad = new HorizontalGussetBBB_VM_Zone3(mConnection, mDatabase);
						ad.DataValueChanged += PonDataValueChanged;
						mZones.Add(ad);
						z1.AddData(LABEL_SCR_00000003, Owner1, Parent1, ad);
					}
					{
						HorizontalGussetBBB_VM_Zone4 ad = new HorizontalGussetBBB_VM_Zone4(mConnection, mDatabase);
						ad.DataValueChanged += PonDataValueChanged;
						mZones.Add(ad);
						z1.AddData(LABEL_SER_0000001B, Owner1, Parent1, ad);
					}
				});
			});
		}
		
		/// <summary>
		/// Unlike the other regions, this one adds no data directly at its own level; all of its
		/// zones are labelled children.
		/// </summary>
		private IRegion CreateRegion2()
		{
			return new Region(LABEL_SCR_0000024D, true, delegate(ZoneList z0, IRegion Owner0, IZone Parent0)
			{
				z0.AddChildren(Owner0, Parent0, delegate(ZoneList z1, IRegion Owner1, IZone Parent1)
				{
					{
						HorizontalGussetBBB_VM_Zone5 ad = new HorizontalGussetBBB_VM_Zone5(mConnection, mDatabase);
						ad.DataValueChanged += PonDataValueChanged;
						mZones.Add(ad);
						z1.AddData(LABEL_JOA_0000000D, Owner1, Parent1, ad);
					}
					{
						HorizontalGussetBBB_VM_Zone6 ad = new HorizontalGussetBBB_VM_Zone6(mConnection, mDatabase);
						ad.DataValueChanged += PonDataValueChanged;
						mZones.Add(ad);
						z1.AddData(LABEL_MAR_00000030, Owner1, Parent1, ad);
					}
					{
						HorizontalGussetBBB_VM_Zone7 ad = new HorizontalGussetBBB_VM_Zone7(mConnection, mDatabase);
						ad.DataValueChanged += PonDataValueChanged;
						mZones.Add(ad);
						z1.AddData(LABEL_SCR_000001B2, Owner1, Parent1, ad);
					}
					{
						HorizontalGussetBBB_VM_Zone8 ad = new HorizontalGussetBBB_VM_Zone8(mConnection, mDatabase);
						ad.DataValueChanged += PonDataValueChanged;
						mZones.Add(ad);
						z1.AddData(LABEL_SCR_000001B0, Owner1, Parent1, ad);
					}
				});
			});
		}
		#endregion RegionZones
		
		/// <summary>
		/// Forwards to the IConnection view of the connection; if mConnection did not implement
		/// IConnection, the as-cast would give null and the access would throw
		/// NullReferenceException.
		/// </summary>
		public string Name
		{
			get
			{
				return (mConnection as IConnection).Name;
			}
			set
			{
				(mConnection as IConnection).Name = value;
			}
		}
		
		public bool Optimize
		{
			get
			{
				return (mConnection as IConnection).Optimize;
			}
			set
			{
				(mConnection as IConnection).Optimize = value;
			}
		}
		
		#region DataValuesManagement
		
		/// <summary>
		/// Raised for any value change in any zone, with the changing zone as sender rather than
		/// this view model.
		/// </summary>
		public event EventHandler DataValueChanged;
		
		/// <summary>
		/// Central handler all zones subscribe to: it first informs outside listeners, then
		/// refreshes the sibling zones so that values or visibility that depend on the changed
		/// input update.
		/// </summary>
		private void PonDataValueChanged(Object Sender, EventArgs e)
		{
			if ( DataValueChanged != null )
				DataValueChanged(Sender, e);
			// If Sender is not a RegionZoneViewModel the cast yields null, no zone matches it, and
			// every zone is refreshed.
			NotifyZonesChange(Sender as ConnectionDesignFrameworkVM.RegionZoneViewModel);
		}
		
		/// <summary>
		/// Refreshes every recorded zone except the one passed in; the originating zone is left
		/// alone because the change came from it.
		/// </summary>
		private void NotifyZonesChange(ConnectionDesignFrameworkVM.RegionZoneViewModel Zone)
		{
			foreach ( ConnectionDesignFrameworkVM.RegionZoneViewModel v in mZones )
			{
				// Reference comparison; with zones Zone0 to Zone8 recorded and Zone3 changing, the
				// other eight receive NotifyChange.
				if ( v == Zone ) continue;
				v.NotifyChange();
			}
		}

		/// <summary>
		/// Refreshes every recorded zone with no exception; does nothing while mZones is still
		/// empty.
		/// </summary>
		public void NotifyAllDataValueChanged()
		{
			foreach ( ConnectionDesignFrameworkVM.RegionZoneViewModel v in mZones )
			{
				v.NotifyChange();				
			}
		}
		#endregion DataValuesManagement
		
		/// <summary>
		/// Builds the three top-level regions in fixed order; the zones themselves appear in mZones
		/// only when the framework invokes each region's delegate.
		/// </summary>
		public IRegion[] Assemble()
		{
			var rLocalRegions = new IRegion[3] {this.CreateRegion0(), this.CreateRegion1(), this.CreateRegion2()};
			// Releases spare list capacity; it does not remove entries or change their order.
			mZones.TrimExcess();
			return rLocalRegions;
		}
		
		#region Zones
	/// <summary>
	/// First data zone: loads, design code and three boolean options, with property ids 0x1 to 0x5
	/// split across three property groups.
	/// </summary>
	[PropertyGroupAttribute("LABEL_SCR_0000005C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 0), PropertyGroupAttribute("LABEL_SCR_0000005D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 1, 2), PropertyGroupAttribute("LABEL_SCR_00000095", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 3, 4)]
		private class HorizontalGussetBBB_VM_Zone0 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			private readonly IHorizontalGussetBBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Wraps the connection's load collection; Loads reads and writes its Records rather
			/// than the connection directly.
			/// </summary>
			private LoadsHCBB_VM mLoadsContent;

			public HorizontalGussetBBB_VM_Zone0(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				mLoadsContent = new LoadsHCBB_VM(mConnection.Loads);
			}

			/// <summary>
			/// True as soon as any of ids 0x1 to 0x5 is active, so the zone counts as having data
			/// if even one property would be visible.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach ( int i in new int[]{0x1, 0x2, 0x3, 0x4, 0x5} )
					if ( (mConnection as IConnection).IsActive(i) ) return true;
				return false;
			}
			
			#region Items
			[PropertyAttribute(0x1, "LABEL_SCR_00000014", typeof(AISCStrings), OrderIndex = 0, Html = "LoadsHBBB", IsLeading = false), PropertyWorksheetAttribute("LABEL_SCR_0000005B", typeof(AISCStrings))]
			public LoadsHCBBRecord_VM[] Loads
			{
				get
				{
					return mLoadsContent.Records;
				}
				// Unlike the other setters, this one has no equality check and notifies on every
				// assignment, even if the same array is set again.
				set
				{
					mLoadsContent.Records = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Each IsVisible property is matched to its property by the shared id in
			/// PropertyVisible and PropertyAttribute and returns IsActive for that id.
			/// </summary>
			[PropertyVisible(0x1)]
			public bool IsVisibleLoads
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x1);
				}
			}
			
			[PropertyAttribute(0x2, "LABEL_SCR_00000018", typeof(AISCStrings), OrderIndex = 1, Html = "DesignCode", IsLeading = true)]
			public int DesignCode
			{
				get
				{
					// Exposes the enum as its underlying integer so the editor can match it
					// against the keys in DesignCodeList.
					return Convert.ToInt32(mConnection.DesignCode);
				}
				set
				{
					// Skipping equal values avoids a redundant NotifyPropertiesChanged and the
					// sibling refresh it can trigger.
					if ( mConnection.DesignCode == (AISCDesignCode)(value) ) return;
					mConnection.DesignCode = (AISCDesignCode)(value);
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Supplies the choices for property 0x2; the keys must be values the int-to-enum cast
			/// in DesignCode accepts.
			/// </summary>
			[PropertyValues(0x2)]
			public DisplayedKeyValuePair<int>[] DesignCodeList
			{
				get
				{
					// Display order is fixed here and differs from key order: key 0x4 is listed
					// first and key 0x0 fifth.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<Int32>(0x4, DROPDOWN_CAR_00000001)
						, new DisplayedKeyValuePair<Int32>(0x5, DROPDOWN_CAR_00000002)
						, new DisplayedKeyValuePair<Int32>(0x2, DROPDOWN_JOA_00000087)
						, new DisplayedKeyValuePair<Int32>(0x3, DROPDOWN_JOA_00000088)
						, new DisplayedKeyValuePair<Int32>(0x0, DROPDOWN_JOA_00000085)
						, new DisplayedKeyValuePair<Int32>(0x1, DROPDOWN_JOA_00000086)
					};
				}
			}
			[PropertyVisible(0x2)]
			public bool IsVisibleDesignCode
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x2);
				}
			}
			
			[PropertyAttribute(0x3, "LABEL_SCR_0000006A", typeof(AISCStrings), OrderIndex = 2, Html = "CorrosiveInfluenceBS", IsLeading = false)]
			public bool IsCorrosionExposed
			{
				get
				{
					return mConnection.IsCorrosionExposed;
				}
				set
				{
					if ( mConnection.IsCorrosionExposed == value ) return;
					mConnection.IsCorrosionExposed = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0x3)]
			public bool IsVisibleIsCorrosionExposed
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x3);
				}
			}
			
			[PropertyAttribute(0x4, "LABEL_SCR_0000006B", typeof(AISCStrings), OrderIndex = 3, Html = "HoleDef", IsLeading = false)]
			public bool HoleDeformation
			{
				get
				{
					return mConnection.HoleDeformation;
				}
				set
				{
					if ( mConnection.HoleDeformation == value ) return;
					mConnection.HoleDeformation = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0x4)]
			public bool IsVisibleHoleDeformation
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x4);
				}
			}
			
			[PropertyAttribute(0x5, "LABEL_SCR_0000006C", typeof(AISCStrings), OrderIndex = 4, Html = "ShearedEdgesAllCodes", IsLeading = false)]
			public bool ShearedEdges
			{
				get
				{
					return mConnection.ShearedEdges;
				}
				set
				{
					if ( mConnection.ShearedEdges == value ) return;
					mConnection.ShearedEdges = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0x5)]
			public bool IsVisibleShearedEdges
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x5);
				}
			}
			#endregion Items
		}

		/// <summary>
		/// Second data zone for the frame layout: front beam flag, top alignment, vertical offset
		/// and brace quadrant, ids 0x6 to 0x9.
		/// </summary>
		[PropertyGroupAttribute("LABEL_MAR_00000055", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 0), PropertyGroupAttribute("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 1, 3)]
		private class HorizontalGussetBBB_VM_Zone1 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			private readonly IHorizontalGussetBBB mConnection;
			private readonly IConnectionDatabase mDatabase;

			public HorizontalGussetBBB_VM_Zone1(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
			}

			/// <summary>
			/// Checks only ids 0x6 to 0x9, the same ids its four properties use.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach ( int i in new int[]{0x6, 0x7, 0x8, 0x9} )
					if ( (mConnection as IConnection).IsActive(i) ) return true;
				return false;
			}
			
			#region Items
			[PropertyAttribute(0x6, "LABEL_MAR_00000056", typeof(AISCStrings), OrderIndex = 0, Html = "FrontBeamHBBB", IsLeading = true)]
			public bool HasFrontBeam
			{
				get
				{
					return mConnection.HasFrontBeam;
				}
				set
				{
					if ( mConnection.HasFrontBeam == value ) return;
					mConnection.HasFrontBeam = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0x6)]
			public bool IsVisibleHasFrontBeam
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x6);
				}
			}
			
			[PropertyAttribute(0x7, "LABEL_JOA_0000002A", typeof(AISCStrings), OrderIndex = 1, Html = "HorzMemberAlignTopEdge", IsLeading = false)]
			public bool HorizontalMembersTopAligned
			{
				get
				{
					return mConnection.HorizontalMembersTopAligned;
				}
				set
				{
					if ( mConnection.HorizontalMembersTopAligned == value ) return;
					mConnection.HorizontalMembersTopAligned = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0x7)]
			public bool IsVisibleHorizontalMembersTopAligned
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x7);
				}
			}
			
			/// <summary>
			/// QuantitySpecificationsAttribute gives the quantity format for the editor; the value
			/// itself is stored as the connection's Quantity.
			/// </summary>
			[PropertyAttribute(0x8, "LABEL_MAR_00000044", typeof(AISCStrings), OrderIndex = 2, Html = "HorzBraceVerticalOffset", IsLeading = false), QuantitySpecificationsAttribute("0.0 in")]
			public Quantity VerticalOffset
			{
				get
				{
					return mConnection.VerticalOffset;
				}
				set
				{
					// Compares with the Quantity type's == operator, so any notification depends
					// on how that type defines equality.
					if ( mConnection.VerticalOffset == value ) return;
					mConnection.VerticalOffset = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0x8)]
			public bool IsVisibleVerticalOffset
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x8);
				}
			}
			
			[PropertyAttribute(0x9, "LABEL_MAR_00000038", typeof(AISCStrings), OrderIndex = 3, Html = "InvertBraceQuadrant", IsLeading = true)]
			public bool BraceAtOppositeQuadrant
			{
				get
				{
					return mConnection.BraceAtOppositeQuadrant;
				}
				set
				{
					if ( mConnection.BraceAtOppositeQuadrant == value ) return;
					mConnection.BraceAtOppositeQuadrant = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0x9)]
			public bool IsVisibleBraceAtOppositeQuadrant
			{
				get
				{
					return (mConnection as IConnection).IsActive(0x9);
				}
			}
			#endregion Items
		}

		/// <summary>
		/// Child zone for the right beam: section, material and setback, ids 0xA to 0xC.
		/// </summary>
		[PropertyGroupAttribute("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 2)]
		private class HorizontalGussetBBB_VM_Zone2 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			private readonly IHorizontalGussetBBB mConnection;
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Filtered article lists built once per zone and reused for every lookup from the
			/// editor.
			/// </summary>
			ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeamSection;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeamMaterial;
	
			public HorizontalGussetBBB_VM_Zone2(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The filter receives an item name and looks it up in the database again, so only
				// sections whose shape is IBeam are offered.
				mArticleFactoryRightBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(String Item)
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
				});
				mArticleFactoryRightBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(String Item)
				{
					// Likewise only steel materials are offered for the right beam.
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
			}

			/// <summary>
			/// True when any of ids 0xA, 0xB or 0xC is active.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach ( int i in new int[]{0xA, 0xB, 0xC} )
					if ( (mConnection as IConnection).IsActive(i) ) return true;
				return false;
			}
			
			#region Items
			/// <summary>
			/// Supplies the list of choosable sections for property 0xA; the same id links this
			/// list to RightBeamSection.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(0xA, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] RightBeamSectionArticleContent(String[] Criteria)
			{
				// A null criteria array means no filtering, so the whole I-beam list is returned.
				if ( Criteria == null )
					return mArticleFactoryRightBeamSection.CreateCollection();
				// With one criterion, for example { "W" }, only Criteria[0] is passed on.
				if ( Criteria.Length <= 1 )
					return mArticleFactoryRightBeamSection.CreateCollection(Criteria[0]);
				// With two or more criteria, only the first two are passed; any beyond index 1 are
				// ignored.
				return mArticleFactoryRightBeamSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Stores the chosen section name as a plain string; choices come from
			/// RightBeamSectionArticleContent, but this setter does not check the name against that
			/// list.
			/// </summary>
			[PropertyAttribute(0xA, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
			public String RightBeamSection
			{
				get
				{
					return mConnection.RightBeamSection;
				}
				set
				{
					if ( mConnection.RightBeamSection == value ) return;
					mConnection.RightBeamSection = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0xA)]
			public bool IsVisibleRightBeamSection
			{
				get
				{
					return (mConnection as IConnection).IsActive(0xA);
				}
			}
			
			/// <summary>
			/// Material list for property 0xB, built the same way as the section list, from the
			/// steel-only factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(0xB, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] RightBeamMaterialArticleContent(String[] Criteria)
			{
				if ( Criteria == null )
					return mArticleFactoryRightBeamMaterial.CreateCollection();
				if ( Criteria.Length <= 1 )
					return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryRightBeamMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyAttribute(0xB, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
			public String RightBeamMaterial
			{
				get
				{
					return mConnection.RightBeamMaterial;
				}
				set
				{
					if ( mConnection.RightBeamMaterial == value ) return;
					mConnection.RightBeamMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0xB)]
			public bool IsVisibleRightBeamMaterial
			{
				get
				{
					return (mConnection as IConnection).IsActive(0xB);
				}
			}
			
			/// <summary>
			/// Setback for the right beam, formatted with a half-inch specification and compared
			/// with Quantity equality before being written.
			/// </summary>
			[PropertyAttribute(0xC, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 2, Html = "Setback", IsLeading = true), QuantitySpecificationsAttribute("0.5 in")]
			public Quantity RightBeamSetback
			{
				get
				{
					return mConnection.RightBeamSetback;
				}
				set
				{
					if ( mConnection.RightBeamSetback == value ) return;
					mConnection.RightBeamSetback = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(0xC)]
			public bool IsVisibleRightBeamSetback
			{
				get
				{
					return (mConnection as IConnection).IsActive(0xC);
				}
			}
			#endregion Items
		}

		[PropertyGroupAttribute("LABEL_SCR_00000096", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 2)]
		private partial class HorizontalGussetBBB_VM_Zone3 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			private readonly IHorizontalGussetBBB mConnection;
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// Same filtering as the right beam zone (I-beam sections, steel materials), applied to
			/// the front beam.
			/// </summary>
			ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryFrontBeamSection;
			ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryFrontBeamMaterial;
	
			public HorizontalGussetBBB_VM_Zone3(IHorizontalGussetBBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				mArticleFactoryFrontBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(String Item)
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.IBeam;
				});
				mArticleFactoryFrontBeamMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(String Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
			}

			/// <summary>
			/// True when any of ids 0xD, 0xE or 0xF is active.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach ( int i in new int[]{0xD, 0xE, 0xF} )
					if ( (mConnection as IConnection).IsActive(i) ) return true;
				return false;
			}
			
			#region Items
			/// <summary>
			/// Section choices for the front beam, id 0xD; null, one or two-plus criteria are
			/// handled as in the right beam zone.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(0xD, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] FrontBeamSectionArticleContent(String[] Criteria)
			{
				if ( Criteria == null )
					return mArticleFactoryFrontBeamSection.CreateCollection();
				if ( Criteria.Length <= 1 )
					return mArticleFactoryFrontBeamSection.CreateCollection(Criteria[0]);
				return mArticleFactoryFrontBeamSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion Items
		}
		#endregion Zones
	}
}
