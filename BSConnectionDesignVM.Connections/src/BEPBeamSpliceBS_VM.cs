/*
 * Builds a three-region property editor for a bolted end-plate beam splice. Each nested zone class
 * exposes fields of one shared IBEPBeamSpliceBS as attributed properties that read and write that
 * object directly, and asks the same object, through IsActive(n), which numbered fields to show.
 * Assemble returns regions whose delegates, when run, create a zone, subscribe it to
 * PonDataValueChanged and record it in mZones. A change in one zone is passed on to this class's
 * DataValueChanged subscribers and then sent as NotifyChange to every other recorded zone, because
 * all zones read the same connection. Pick lists for sections, materials, welds and bolts come
 * from ArticleCollectionFactory instances built over the shared database.
 */
using System;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using BSConnectionDesign.LanguageStrings;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.LorneRia.DesktopControls.RegionZonesControl;
using General.Core;
using BSConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace BSConnectionDesignVM.Connections
{
	/// <summary>
	/// Owns the zones: it keeps the connection and database handed to every zone, the list of zones
	/// created so far, and the event that passes their edits outward.
	/// </summary>
	public class BEPBeamSpliceBS_VM : IConnectionViewModel
	{
		#region Assemble
		#region Create Region
		#region Create region 0

	
		/// <summary>
		/// Each group's number pair matches the OrderIndex values of the properties in this zone,
		/// so each group here holds exactly one property: 0 is Loads, 1 is IsCorrosionExposed and 2
		/// is ShearedEdges.
		/// </summary>
		[PropertyGroup("LABEL_SCR_0000003C", typeof(BSStrings), 0, 0)]
		[PropertyGroup("LABEL_SCR_0000003D", typeof(BSStrings), 1, 1)]
		[PropertyGroup("LABEL_SCR_0000003E", typeof(BSStrings), 2, 2)]
		class BEPBeamSpliceBS_VM_Zone0 : RegionZoneViewModel
		{
			/// <summary>
			/// The same connection instance the outer view model and the other zones hold; every
			/// property below reads and writes it directly and keeps no local copy of the values.
			/// </summary>
			private readonly IBEPBeamSpliceBS mConnection;
			private readonly IConnectionDatabase mDatabase;
			
			// keeps loads contents
			private LoadsV2M3Ax_VM mLoadsContent;

			/// <summary>
			/// The loads wrapper is built once, from mConnection.Loads, when the zone is
			/// constructed; later reads and writes of the Loads property go through this wrapper's
			/// Records and not back through the connection property.
			/// </summary>
			public BEPBeamSpliceBS_VM_Zone0(IBEPBeamSpliceBS Connection, IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				
				// set loads content => we get it from connection class - design model to view it:
				this.mLoadsContent = new LoadsV2M3Ax_VM(this.mConnection.Loads);
			}
			
			/// <summary>
			/// Returns true as soon as one of property numbers 1 to 3 is active, and false only
			/// when all three are inactive. The array mirrors the Property numbers declared in this
			/// class, so a field added here needs its number added as well.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				//Zone attribute group numbers: 1 - 3
				int[] zoneGroups = new int[] {1, 2, 3};
				// The loop stops at the first active number; with groups 1 and 2 inactive and 3
				// active it makes three IsActive calls and returns true.
				foreach (int i in zoneGroups)
				{
					if (this.mConnection.IsActive(i)) return true;
				}
				return false;
			}					
			
			/// <summary>
			/// Property number 1 links this worksheet to PropertyVisible(1) below and to the
			/// connection's IsActive(1). The same number must not be reused in any zone, because
			/// numbers 1 to 52 run across all three zones.
			/// </summary>
			[Property(1, "LABEL_SCR_0000000C", typeof(BSStrings), OrderIndex = 0, IsLeading = false)]
			[PropertyWorksheet("LABEL_SCR_0000003B", typeof(BSStrings))]
			public LoadsV2M3AxRecord_VM[] Loads
			{
				get
				{
					// Returns the wrapper's current array itself, not a copy made here.
					return this.mLoadsContent.Records;
				}
				set
				{
					// Arrays are not compared here, so assigning records always raises a
					// notification, unlike the scalar setters, which return early when the value
					// is equal.
					this.mLoadsContent.Records = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility getters call IsActive every time they are read, so whether a field shows
			/// follows the connection's current state and is never cached in the zone.
			/// </summary>
			[PropertyVisible(1)]
			public bool IsVisibleLoads
			{
				get
				{
					return this.mConnection.IsActive(1);
				}
			}
		
			/// <summary>
			/// Plain bool pass-through. The Html value names a help topic key and is passed to the
			/// attribute as given.
			/// </summary>
			[Property(2, "LABEL_SCR_0000000D", typeof(BSStrings), OrderIndex = 1, Html = "CorrosiveInfluenceBS", IsLeading = false)]
			public bool IsCorrosionExposed
			{
				get
				{
					return this.mConnection.IsCorrosionExposed;
				}
				set
				{
					// Returning early on an unchanged value keeps NotifyPropertiesChanged from
					// running for edits that change nothing.
					if (this.mConnection.IsCorrosionExposed == value) return;
					this.mConnection.IsCorrosionExposed = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(2)]
			public bool IsVisibleIsCorrosionExposed
			{
				get
				{
					return this.mConnection.IsActive(2);
				}
			}
		
			/// <summary>
			/// Property 3 and its visibility getter complete this zone's 1 to 3 block, which
			/// IsAnyDataActive checks.
			/// </summary>
			[Property(3, "LABEL_SCR_00000111", typeof(BSStrings), OrderIndex = 2, Html = "ShearedEdgesAllCodes", IsLeading = false)]
			public bool ShearedEdges
			{
				get
				{
					return this.mConnection.ShearedEdges;
				}
				set
				{
					if (this.mConnection.ShearedEdges == value) return;
					this.mConnection.ShearedEdges = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(3)]
			public bool IsVisibleShearedEdges
			{
				get
				{
					return this.mConnection.IsActive(3);
				}
			}
				}
		#endregion
		/// <summary>
		/// Nothing is built when this method runs. The lambda runs whenever the region invokes its
		/// ZoneListDelegate, and each run creates a new Zone0 over the shared connection and
		/// database.
		/// </summary>
		private IRegion CreateRegion0()
		{
			return new Region(BSStrings.LABEL_SCR_0000004B, true, new ZoneListDelegate(
															(ZoneList z0, IRegion Owner0, IZone Parent0) =>
															{
																																// A fresh zone per delegate run, so two runs give
																																// two zone objects that both edit the same
																																// connection.
																																BEPBeamSpliceBS_VM_Zone0 zone0 = new BEPBeamSpliceBS_VM_Zone0(this.mConnection, this.mDatabase);
																																// The subscription and the mZones entry are both set
																																// up before AddData attaches the zone. By then the
																																// zone already passes its edits on and can receive
																																// NotifyChange from the other zones.
																																zone0.DataValueChanged += PonDataValueChanged;
																																// No code removes entries from mZones, so every zone
																																// created here keeps receiving refreshes for as long
																																// as this view model lives.
																																mZones.Add(zone0);
																																z0.AddData(Owner0, Parent0, zone0);
																															}));
		}
		#region Create region 1

	
		/// <summary>
		/// Group ranges follow OrderIndex: 0 is SlopeAngle; 1 to 4 run from BeamType to
		/// IncludeMiniHaunch; 5 to 7 are MiniHaunchSection, MiniHaunchInitialDepth and
		/// MiniHaunchLength; 8 to 11 are the four haunch values.
		/// </summary>
		[PropertyGroup("LABEL_SCR_0000003F", typeof(BSStrings), 0, 0)]
		[PropertyGroup("LABEL_SCR_00000002", typeof(BSStrings), 1, 4)]
		[PropertyGroup("LABEL_SCR_00000040", typeof(BSStrings), 5, 7)]
		[PropertyGroup("LABEL_SCR_00000041", typeof(BSStrings), 8, 11)]
		class BEPBeamSpliceBS_VM_Zone1 : RegionZoneViewModel
		{
			#region Fields

			private readonly IBEPBeamSpliceBS mConnection;
			private readonly IConnectionDatabase mDatabase;
			
			/// <summary>
			/// Four pick-list factories, each filtering its database table with its own predicate.
			/// The mini haunch and haunch factories use the same IBeam-or-Tee rule but are separate
			/// instances.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryBeamSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBeamPlateMaterial;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryMiniHaunchSection;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryHaunchSection;

			#endregion


			#region Constructor
			
			public BEPBeamSpliceBS_VM_Zone1(IBEPBeamSpliceBS Connection, IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				
				// The predicate gets an item key and looks the entry up in the section table, so
				// only IBeam sections are offered for the beam itself.
				this.mArticleFactoryBeamSection = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections,
													item => this.mDatabase.Sections[item].Shape == SectionShapes.IBeam);
				// Only materials whose MaterialType is Steel are offered for the beam plate.
				this.mArticleFactoryBeamPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,
													item => this.mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
				// The mini haunch and haunch lists accept IBeam or Tee shapes, so a tee can be
				// picked here but not as the beam section.
				this.mArticleFactoryMiniHaunchSection = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections,
													item => this.mDatabase.Sections[item].Shape == SectionShapes.IBeam || this.mDatabase.Sections[item].Shape == SectionShapes.Tee);
				this.mArticleFactoryHaunchSection = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections,
													item => this.mDatabase.Sections[item].Shape == SectionShapes.IBeam || this.mDatabase.Sections[item].Shape == SectionShapes.Tee);
			}
			#endregion

			
			/// <summary>
			/// Covers property numbers 4 to 15, the twelve fields this zone declares, and returns
			/// at the first active one.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				//Zone attribute group numbers: 4 - 15
				int[] zoneGroups = new int[] {4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15};
				foreach (int i in zoneGroups)
				{
					if (this.mConnection.IsActive(i)) return true;
				}
				return false;
			}					
			
		
			/// <summary>
			/// Property 4 is IsLeading = true, like the other beam and haunch fields in this zone
			/// but unlike the three mini-haunch fields.
			/// </summary>
			[Property(4, "LABEL_SCR_0000000F", typeof(BSStrings), OrderIndex = 0, Html = "SlopeAngle", IsLeading = true)]
			public double SlopeAngle
			{
				get
				{
					return this.mConnection.SlopeAngle;
				}
				set
				{
					// Uses exact double equality, so a value that differs from the stored one only
					// by rounding still counts as a change and is written.
					if (this.mConnection.SlopeAngle == value) return;
					this.mConnection.SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(4)]
			public bool IsVisibleSlopeAngle
			{
				get
				{
					return this.mConnection.IsActive(4);
				}
			}
		
			/// <summary>
			/// The enum is exposed as an int so that the editor can bind it to BeamTypeList.
			/// Reading converts it with Convert.ToInt32, and writing casts the int back to
			/// MemberSectionType.
			/// </summary>
			[Property(5, "LABEL_SCR_00000010", typeof(BSStrings), OrderIndex = 1, IsLeading = true)]
			public int BeamType
			{
				get
				{
					// For an enum value, Convert.ToInt32 returns its underlying number, the same
					// number BeamTypeList uses as its key.
					return Convert.ToInt32(this.mConnection.BeamType);
				}
				set
				{
					// C# enum casts accept any int. The values the editor offers are the two in
					// BeamTypeList.
					if ((int)this.mConnection.BeamType == value) return;
					this.mConnection.BeamType = (MemberSectionType) value;
					NotifyPropertiesChanged();
				}
			}
		/// <summary>
		/// A new array is built on every read. Each pair holds an enum value cast to int and a
		/// localized label, in the order Built_up, Rolled.
		/// </summary>
		[PropertyValues(5)]
				public DisplayedKeyValuePair<int>[] BeamTypeList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) MemberSectionType.Built_up, BSStrings.DROPDOWN_JOA_00000001), new DisplayedKeyValuePair<int>((int) MemberSectionType.Rolled, BSStrings.DROPDOWN_JOA_00000002)};
					}
				}
			
			[PropertyVisible(5)]
			public bool IsVisibleBeamType
			{
				get
				{
					return this.mConnection.IsActive(5);
				}
			}
		
			/// <summary>
			/// The section is stored by name as a string, and the names offered come from
			/// BeamSectionArticleContent through the shared number 6.
			/// </summary>
			[Property(6, "LABEL_SCR_00000011", typeof(BSStrings), OrderIndex = 2, Html = "SectionBS", IsLeading = true)]
			public string BeamSection
			{
				get
				{
					return this.mConnection.BeamSection;
				}
				set
				{
					// C# string == compares values ordinally, so a change only in letter case
					// still counts as a change and is written.
					if (this.mConnection.BeamSection == value) return;
					this.mConnection.BeamSection = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Criteria chooses the factory overload: null gives the whole filtered collection, a
			/// one-element array passes its single criterion, and an array of two or more passes
			/// only the first two and ignores the rest.
			/// </summary>
			[PropertyArticleItemsValues(6, "LABEL_SCR_0000011B", typeof(BSStrings))]
				public NameImagePair[] BeamSectionArticleContent(string[] Criteria)
				{
					// Null is checked before Length is read, so a null Criteria never reaches the
					// array access.
					if (Criteria == null) return this.mArticleFactoryBeamSection.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryBeamSection.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryBeamSection.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(6)]
			public bool IsVisibleBeamSection
			{
				get
				{
					return this.mConnection.IsActive(6);
				}
			}
		
			[Property(7, "LABEL_SCR_00000012", typeof(BSStrings), OrderIndex = 3, Html = "Material", IsLeading = true)]
			public string BeamPlateMaterial
			{
				get
				{
					return this.mConnection.BeamPlateMaterial;
				}
				set
				{
					if (this.mConnection.BeamPlateMaterial == value) return;
					this.mConnection.BeamPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Same null, one and two criteria handling as BeamSectionArticleContent, over the
			/// steel-only material factory.
			/// </summary>
			[PropertyArticleItemsValues(7, "LABEL_SCR_0000011C", typeof(BSStrings))]
				public NameImagePair[] BeamPlateMaterialArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryBeamPlateMaterial.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryBeamPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(7)]
			public bool IsVisibleBeamPlateMaterial
			{
				get
				{
					return this.mConnection.IsActive(7);
				}
			}
		
			/// <summary>
			/// This flag shares a group with the beam fields. Whether the mini-haunch fields 9 to
			/// 11 are shown is decided only by IsActive for their own numbers, not by this
			/// property.
			/// </summary>
			[Property(8, "LABEL_SCR_00000013", typeof(BSStrings), OrderIndex = 4, Html = "MiniHaunch", IsLeading = false)]
			public bool IncludeMiniHaunch
			{
				get
				{
					return this.mConnection.IncludeMiniHaunch;
				}
				set
				{
					if (this.mConnection.IncludeMiniHaunch == value) return;
					this.mConnection.IncludeMiniHaunch = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility of the flag itself also comes only from the connection, through
			/// IsActive(8).
			/// </summary>
			[PropertyVisible(8)]
			public bool IsVisibleIncludeMiniHaunch
			{
				get
				{
					return this.mConnection.IsActive(8);
				}
			}
		
			/// <summary>
			/// The haunch and mini-haunch sections are both stored as plain names on the
			/// connection, with no check here against the factory's list.
			/// </summary>
			[Property(9, "LABEL_SCR_00000014", typeof(BSStrings), OrderIndex = 5, Html = "MiniHaunch", IsLeading = false)]
			public string MiniHaunchSection
			{
				get
				{
					return this.mConnection.MiniHaunchSection;
				}
				set
				{
					if (this.mConnection.MiniHaunchSection == value) return;
					this.mConnection.MiniHaunchSection = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Uses the IBeam-or-Tee mini haunch factory. Its attribute label is the same one used
			/// on BeamSectionArticleContent and HaunchSectionArticleContent.
			/// </summary>
			[PropertyArticleItemsValues(9, "LABEL_SCR_0000011B", typeof(BSStrings))]
				public NameImagePair[] MiniHaunchSectionArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryMiniHaunchSection.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryMiniHaunchSection.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryMiniHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(9)]
			public bool IsVisibleMiniHaunchSection
			{
				get
				{
					return this.mConnection.IsActive(9);
				}
			}
		
			/// <summary>
			/// QuantitySpecifications passes a quantity string to the editor. This class passes
			/// Quantity values through to the connection without converting units.
			/// </summary>
			[Property(10, "LABEL_SCR_00000015", typeof(BSStrings), OrderIndex = 6, Html = "MiniHaunch", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity MiniHaunchInitialDepth
			{
				get
				{
					return this.mConnection.MiniHaunchInitialDepth;
				}
				set
				{
					// A write happens only when the new Quantity differs from the stored one by
					// Quantity's == operator.
					if (this.mConnection.MiniHaunchInitialDepth == value) return;
					this.mConnection.MiniHaunchInitialDepth = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(10)]
			public bool IsVisibleMiniHaunchInitialDepth
			{
				get
				{
					return this.mConnection.IsActive(10);
				}
			}
		
			[Property(11, "LABEL_SCR_00000016", typeof(BSStrings), OrderIndex = 7, Html = "MiniHaunch", IsLeading = false)]
			[QuantitySpecifications("100 mm")]
			public Quantity MiniHaunchLength
			{
				get
				{
					return this.mConnection.MiniHaunchLength;
				}
				set
				{
					if (this.mConnection.MiniHaunchLength == value) return;
					this.mConnection.MiniHaunchLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(11)]
			public bool IsVisibleMiniHaunchLength
			{
				get
				{
					return this.mConnection.IsActive(11);
				}
			}
		
			/// <summary>
			/// Has the same label string as MiniHaunchSection; the two differ in group, OrderIndex
			/// and Html topic.
			/// </summary>
			[Property(12, "LABEL_SCR_00000014", typeof(BSStrings), OrderIndex = 8, Html = "BeamHaunchAllCodes", IsLeading = true)]
			public string HaunchSection
			{
				get
				{
					return this.mConnection.HaunchSection;
				}
				set
				{
					if (this.mConnection.HaunchSection == value) return;
					this.mConnection.HaunchSection = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyArticleItemsValues(12, "LABEL_SCR_0000011B", typeof(BSStrings))]
				public NameImagePair[] HaunchSectionArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryHaunchSection.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryHaunchSection.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryHaunchSection.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(12)]
			public bool IsVisibleHaunchSection
			{
				get
				{
					return this.mConnection.IsActive(12);
				}
			}
		
			/// <summary>
			/// The four haunch quantities, 13 to 15 here and 12 for the section, form group 8 to
			/// 11, and each one is shown or hidden on its own by its IsActive number.
			/// </summary>
			[Property(13, "LABEL_SCR_00000015", typeof(BSStrings), OrderIndex = 9, Html = "BeamHaunchAllCodes", IsLeading = true)]
			[QuantitySpecifications("400 mm")]
			public Quantity HaunchInitialDepth
			{
				get
				{
					return this.mConnection.HaunchInitialDepth;
				}
				set
				{
					if (this.mConnection.HaunchInitialDepth == value) return;
					this.mConnection.HaunchInitialDepth = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(13)]
			public bool IsVisibleHaunchInitialDepth
			{
				get
				{
					return this.mConnection.IsActive(13);
				}
			}
		
			/// <summary>
			/// Getter and setter follow the same pass-through pattern as the other haunch
			/// quantities.
			/// </summary>
			[Property(14, "LABEL_SCR_00000017", typeof(BSStrings), OrderIndex = 10, Html = "BeamHaunchAllCodes", IsLeading = true)]
			[QuantitySpecifications("0 mm")]
			public Quantity HaunchFinalDepth
			{
				get
				{
					return this.mConnection.HaunchFinalDepth;
				}
				set
				{
					if (this.mConnection.HaunchFinalDepth == value) return;
					this.mConnection.HaunchFinalDepth = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(14)]
			public bool IsVisibleHaunchFinalDepth
			{
				get
				{
					return this.mConnection.IsActive(14);
				}
			}
		
			[Property(15, "LABEL_SCR_00000016", typeof(BSStrings), OrderIndex = 11, Html = "BeamHaunchAllCodes", IsLeading = true)]
			[QuantitySpecifications("200 mm")]
			public Quantity HaunchLength
			{
				get
				{
					return this.mConnection.HaunchLength;
				}
				set
				{
					if (this.mConnection.HaunchLength == value) return;
					this.mConnection.HaunchLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(15)]
			public bool IsVisibleHaunchLength
			{
				get
				{
					return this.mConnection.IsActive(15);
				}
			}
				}
		#endregion
		/// <summary>
		/// Same pattern as CreateRegion0, with Zone1. Because every zone goes into the one mZones
		/// list, an edit here also refreshes zones created by the other regions.
		/// </summary>
		private IRegion CreateRegion1()
		{
			return new Region(BSStrings.LABEL_SCR_0000004C, true, new ZoneListDelegate(
															(ZoneList z0, IRegion Owner0, IZone Parent0) =>
															{
																																BEPBeamSpliceBS_VM_Zone1 zone1 = new BEPBeamSpliceBS_VM_Zone1(this.mConnection, this.mDatabase);
																																zone1.DataValueChanged += PonDataValueChanged;
																																mZones.Add(zone1);
																																z0.AddData(Owner0, Parent0, zone1);
																															}));
		}
		#region Create region 2

	
		/// <summary>
		/// Group ranges follow OrderIndex: 0 to 3 are BEPlateType to FlushExtensionDistance; 4 to
		/// 16 are the weld fields; 17 to 24 run from Bolt to Leh; 25 is the outer top bolt
		/// distance; 26 to 28 are the inner top row; 29 to 31 the inner bottom row; 32 the outer
		/// bottom distance; 33 to 35 the inner haunch row; 36 the outer haunch distance.
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000042", typeof(BSStrings), 0, 3)]
		[PropertyGroup("LABEL_SCR_00000043", typeof(BSStrings), 4, 16)]
		[PropertyGroup("LABEL_SCR_00000044", typeof(BSStrings), 17, 24)]
		[PropertyGroup("LABEL_SCR_00000045", typeof(BSStrings), 25, 25)]
		[PropertyGroup("LABEL_SCR_00000046", typeof(BSStrings), 26, 28)]
		[PropertyGroup("LABEL_SCR_00000047", typeof(BSStrings), 29, 31)]
		[PropertyGroup("LABEL_SCR_00000048", typeof(BSStrings), 32, 32)]
		[PropertyGroup("LABEL_SCR_00000049", typeof(BSStrings), 33, 35)]
		[PropertyGroup("LABEL_SCR_0000004A", typeof(BSStrings), 36, 36)]
		class BEPBeamSpliceBS_VM_Zone2 : RegionZoneViewModel
		{
			#region Fields

			private readonly IBEPBeamSpliceBS mConnection;
			private readonly IConnectionDatabase mDatabase;
			
			/// <summary>
			/// Only the end-plate material factory has a filter (Steel). The five weld factories
			/// and the bolt factory take their whole table, each as its own instance.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryEndplateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBeamTopFlangeWeld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBeamBottomFlangeWeld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebShearWeld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryHaunchFlangeWeld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryHaunchToBeamWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryBolt;

			#endregion


			#region Constructor
			
			public BEPBeamSpliceBS_VM_Zone2(IBEPBeamSpliceBS Connection, IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				
				this.mArticleFactoryEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,
													item => this.mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
				// A weld factory built without a predicate offers every weld in the database at
				// this location.
				this.mArticleFactoryBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds);
				this.mArticleFactoryBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds);
				this.mArticleFactoryWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds);
				this.mArticleFactoryHaunchFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds);
				this.mArticleFactoryHaunchToBeamWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds);
				// Bolts are likewise unfiltered.
				this.mArticleFactoryBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts);
			}
			#endregion

			
			/// <summary>
			/// Checks property numbers 16 to 52, the thirty-seven fields declared below, which
			/// match OrderIndex 0 to 36.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				//Zone attribute group numbers: 16 - 52
				int[] zoneGroups = new int[] {16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52};
				foreach (int i in zoneGroups)
				{
					if (this.mConnection.IsActive(i)) return true;
				}
				return false;
			}					
			
		
			/// <summary>
			/// ExtendedPlateConfiguration is exposed as an int, and its three options are in
			/// BEPlateTypeList.
			/// </summary>
			[Property(16, "LABEL_SCR_00000018", typeof(BSStrings), OrderIndex = 0, Html = "BEPSplice", IsLeading = false)]
			public int BEPlateType
			{
				get
				{
					return Convert.ToInt32(this.mConnection.BEPlateType);
				}
				set
				{
					if ((int)this.mConnection.BEPlateType == value) return;
					this.mConnection.BEPlateType = (ExtendedPlateConfiguration) value;
					NotifyPropertiesChanged();
				}
			}
		/// <summary>
		/// Array order is FlushStiffened, FlushUnstiffened, Noncontinuous, each paired with its own
		/// label.
		/// </summary>
		[PropertyValues(16)]
				public DisplayedKeyValuePair<int>[] BEPlateTypeList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) ExtendedPlateConfiguration.FlushStiffened, BSStrings.DROPDOWN_JOA_00000003), new DisplayedKeyValuePair<int>((int) ExtendedPlateConfiguration.FlushUnstiffened, BSStrings.DROPDOWN_JOA_00000004), new DisplayedKeyValuePair<int>((int) ExtendedPlateConfiguration.Noncontinuous, BSStrings.DROPDOWN_JOA_00000005)};
					}
				}
			
			[PropertyVisible(16)]
			public bool IsVisibleBEPlateType
			{
				get
				{
					return this.mConnection.IsActive(16);
				}
			}
		
			/// <summary>
			/// The plate thickness is a plain Quantity pass-through. Its visibility, like every
			/// field's, depends only on IsActive(17).
			/// </summary>
			[Property(17, "LABEL_SCR_00000019", typeof(BSStrings), OrderIndex = 1, Html = "BoltedEndPlate", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity Tp
			{
				get
				{
					return this.mConnection.Tp;
				}
				set
				{
					if (this.mConnection.Tp == value) return;
					this.mConnection.Tp = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(17)]
			public bool IsVisibleTp
			{
				get
				{
					return this.mConnection.IsActive(17);
				}
			}
		
			/// <summary>
			/// The end-plate material name is stored on the connection and offered through the
			/// steel-only factory of property 18.
			/// </summary>
			[Property(18, "LABEL_SCR_0000001A", typeof(BSStrings), OrderIndex = 2, Html = "Material", IsLeading = false)]
			public string EndplateMaterial
			{
				get
				{
					return this.mConnection.EndplateMaterial;
				}
				set
				{
					if (this.mConnection.EndplateMaterial == value) return;
					this.mConnection.EndplateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Same criteria handling as the other article methods, over the end-plate material
			/// factory.
			/// </summary>
			[PropertyArticleItemsValues(18, "LABEL_SCR_0000011C", typeof(BSStrings))]
				public NameImagePair[] EndplateMaterialArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryEndplateMaterial.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryEndplateMaterial.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(18)]
			public bool IsVisibleEndplateMaterial
			{
				get
				{
					return this.mConnection.IsActive(18);
				}
			}
		
			[Property(19, "LABEL_SCR_0000001B", typeof(BSStrings), OrderIndex = 3, Html = "BoltedEndPlate", IsLeading = false)]
			[QuantitySpecifications("15 mm")]
			public Quantity FlushExtensionDistance
			{
				get
				{
					return this.mConnection.FlushExtensionDistance;
				}
				set
				{
					if (this.mConnection.FlushExtensionDistance == value) return;
					this.mConnection.FlushExtensionDistance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(19)]
			public bool IsVisibleFlushExtensionDistance
			{
				get
				{
					return this.mConnection.IsActive(19);
				}
			}
		
			/// <summary>
			/// The top flange, bottom flange and haunch flange each have their own WeldTypeDraw
			/// selector, weld article and size. The web shear and haunch-to-beam welds have only an
			/// article and a size.
			/// </summary>
			[Property(20, "LABEL_SCR_0000011E", typeof(BSStrings), OrderIndex = 4, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			public int BeamTopFlangeWeldType
			{
				get
				{
					return Convert.ToInt32(this.mConnection.BeamTopFlangeWeldType);
				}
				set
				{
					if ((int)this.mConnection.BeamTopFlangeWeldType == value) return;
					this.mConnection.BeamTopFlangeWeldType = (WeldTypeDraw) value;
					NotifyPropertiesChanged();
				}
			}
		/// <summary>
		/// All three weld-type lists offer the same three values in the same order: Flare_Bevel,
		/// Fillet, Full_groove.
		/// </summary>
		[PropertyValues(20)]
				public DisplayedKeyValuePair<int>[] BeamTopFlangeWeldTypeList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Flare_Bevel, BSStrings.DROPDOWN_JOA_00000006), new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Fillet, BSStrings.DROPDOWN_JOA_00000007), new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Full_groove, BSStrings.DROPDOWN_JOA_00000008)};
					}
				}
			
			[PropertyVisible(20)]
			public bool IsVisibleBeamTopFlangeWeldType
			{
				get
				{
					return this.mConnection.IsActive(20);
				}
			}
		
			/// <summary>
			/// The weld article is chosen independently of the weld type above, since the weld
			/// factory is not filtered by it.
			/// </summary>
			[Property(21, "LABEL_SCR_0000011F", typeof(BSStrings), OrderIndex = 5, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			public string BeamTopFlangeWeld
			{
				get
				{
					return this.mConnection.BeamTopFlangeWeld;
				}
				set
				{
					if (this.mConnection.BeamTopFlangeWeld == value) return;
					this.mConnection.BeamTopFlangeWeld = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// With an unfiltered factory, the collection depends only on the criteria passed in.
			/// </summary>
			[PropertyArticleItemsValues(21, "LABEL_SCR_0000011D", typeof(BSStrings))]
				public NameImagePair[] BeamTopFlangeWeldArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryBeamTopFlangeWeld.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryBeamTopFlangeWeld.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(21)]
			public bool IsVisibleBeamTopFlangeWeld
			{
				get
				{
					return this.mConnection.IsActive(21);
				}
			}
		
			/// <summary>
			/// Weld sizes are separate Quantity fields and are not derived from the chosen weld
			/// article in this class.
			/// </summary>
			[Property(22, "LABEL_SCR_00000120", typeof(BSStrings), OrderIndex = 6, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity BeamTopFlangeWeldSize
			{
				get
				{
					return this.mConnection.BeamTopFlangeWeldSize;
				}
				set
				{
					if (this.mConnection.BeamTopFlangeWeldSize == value) return;
					this.mConnection.BeamTopFlangeWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(22)]
			public bool IsVisibleBeamTopFlangeWeldSize
			{
				get
				{
					return this.mConnection.IsActive(22);
				}
			}
		
			/// <summary>
			/// Mirrors the top flange weld type with its own enum field on the connection, so the
			/// top and bottom flanges can use different weld types.
			/// </summary>
			[Property(23, "LABEL_SCR_00000121", typeof(BSStrings), OrderIndex = 7, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			public int BeamBottomFlangeWeldType
			{
				get
				{
					return Convert.ToInt32(this.mConnection.BeamBottomFlangeWeldType);
				}
				set
				{
					if ((int)this.mConnection.BeamBottomFlangeWeldType == value) return;
					this.mConnection.BeamBottomFlangeWeldType = (WeldTypeDraw) value;
					NotifyPropertiesChanged();
				}
			}
		[PropertyValues(23)]
				public DisplayedKeyValuePair<int>[] BeamBottomFlangeWeldTypeList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Flare_Bevel, BSStrings.DROPDOWN_JOA_00000006), new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Fillet, BSStrings.DROPDOWN_JOA_00000007), new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Full_groove, BSStrings.DROPDOWN_JOA_00000008)};
					}
				}
			
			[PropertyVisible(23)]
			public bool IsVisibleBeamBottomFlangeWeldType
			{
				get
				{
					return this.mConnection.IsActive(23);
				}
			}
		
			[Property(24, "LABEL_SCR_00000122", typeof(BSStrings), OrderIndex = 8, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			public string BeamBottomFlangeWeld
			{
				get
				{
					return this.mConnection.BeamBottomFlangeWeld;
				}
				set
				{
					if (this.mConnection.BeamBottomFlangeWeld == value) return;
					this.mConnection.BeamBottomFlangeWeld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyArticleItemsValues(24, "LABEL_SCR_0000011D", typeof(BSStrings))]
				public NameImagePair[] BeamBottomFlangeWeldArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryBeamBottomFlangeWeld.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(24)]
			public bool IsVisibleBeamBottomFlangeWeld
			{
				get
				{
					return this.mConnection.IsActive(24);
				}
			}
		
			[Property(25, "LABEL_SCR_00000123", typeof(BSStrings), OrderIndex = 9, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity BeamBottomFlangeWeldSize
			{
				get
				{
					return this.mConnection.BeamBottomFlangeWeldSize;
				}
				set
				{
					if (this.mConnection.BeamBottomFlangeWeldSize == value) return;
					this.mConnection.BeamBottomFlangeWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(25)]
			public bool IsVisibleBeamBottomFlangeWeldSize
			{
				get
				{
					return this.mConnection.IsActive(25);
				}
			}
		
			/// <summary>
			/// The web shear weld has no type selector, only an article and a size.
			/// </summary>
			[Property(26, "LABEL_SCR_00000022", typeof(BSStrings), OrderIndex = 10, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			public string WebShearWeld
			{
				get
				{
					return this.mConnection.WebShearWeld;
				}
				set
				{
					if (this.mConnection.WebShearWeld == value) return;
					this.mConnection.WebShearWeld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyArticleItemsValues(26, "LABEL_SCR_0000011D", typeof(BSStrings))]
				public NameImagePair[] WebShearWeldArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryWebShearWeld.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryWebShearWeld.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(26)]
			public bool IsVisibleWebShearWeld
			{
				get
				{
					return this.mConnection.IsActive(26);
				}
			}
		
			[Property(27, "LABEL_SCR_00000023", typeof(BSStrings), OrderIndex = 11, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity WebShearWeldSize
			{
				get
				{
					return this.mConnection.WebShearWeldSize;
				}
				set
				{
					if (this.mConnection.WebShearWeldSize == value) return;
					this.mConnection.WebShearWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(27)]
			public bool IsVisibleWebShearWeldSize
			{
				get
				{
					return this.mConnection.IsActive(27);
				}
			}
		
			/// <summary>
			/// The third WeldTypeDraw selector, with the same three options as the beam flange
			/// welds.
			/// </summary>
			[Property(28, "LABEL_SCR_00000024", typeof(BSStrings), OrderIndex = 12, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			public int HaunchFlangeWeldType
			{
				get
				{
					return Convert.ToInt32(this.mConnection.HaunchFlangeWeldType);
				}
				set
				{
					if ((int)this.mConnection.HaunchFlangeWeldType == value) return;
					this.mConnection.HaunchFlangeWeldType = (WeldTypeDraw) value;
					NotifyPropertiesChanged();
				}
			}
		[PropertyValues(28)]
				public DisplayedKeyValuePair<int>[] HaunchFlangeWeldTypeList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Flare_Bevel, BSStrings.DROPDOWN_JOA_00000006), new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Fillet, BSStrings.DROPDOWN_JOA_00000007), new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Full_groove, BSStrings.DROPDOWN_JOA_00000008)};
					}
				}
			
			[PropertyVisible(28)]
			public bool IsVisibleHaunchFlangeWeldType
			{
				get
				{
					return this.mConnection.IsActive(28);
				}
			}
		
			/// <summary>
			/// Picks from its own unfiltered weld factory instance.
			/// </summary>
			[Property(29, "LABEL_SCR_00000025", typeof(BSStrings), OrderIndex = 13, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			public string HaunchFlangeWeld
			{
				get
				{
					return this.mConnection.HaunchFlangeWeld;
				}
				set
				{
					if (this.mConnection.HaunchFlangeWeld == value) return;
					this.mConnection.HaunchFlangeWeld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyArticleItemsValues(29, "LABEL_SCR_0000011D", typeof(BSStrings))]
				public NameImagePair[] HaunchFlangeWeldArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryHaunchFlangeWeld.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryHaunchFlangeWeld.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryHaunchFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(29)]
			public bool IsVisibleHaunchFlangeWeld
			{
				get
				{
					return this.mConnection.IsActive(29);
				}
			}
		
			[Property(30, "LABEL_SCR_00000026", typeof(BSStrings), OrderIndex = 14, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Quantity HaunchFlangeWeldSize
			{
				get
				{
					return this.mConnection.HaunchFlangeWeldSize;
				}
				set
				{
					if (this.mConnection.HaunchFlangeWeldSize == value) return;
					this.mConnection.HaunchFlangeWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(30)]
			public bool IsVisibleHaunchFlangeWeldSize
			{
				get
				{
					return this.mConnection.IsActive(30);
				}
			}
		
			/// <summary>
			/// The haunch-to-beam weld, like the web shear weld, has no type selector.
			/// </summary>
			[Property(31, "LABEL_SCR_00000027", typeof(BSStrings), OrderIndex = 15, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			public string HaunchToBeamWeld
			{
				get
				{
					return this.mConnection.HaunchToBeamWeld;
				}
				set
				{
					if (this.mConnection.HaunchToBeamWeld == value) return;
					this.mConnection.HaunchToBeamWeld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyArticleItemsValues(31, "LABEL_SCR_0000011D", typeof(BSStrings))]
				public NameImagePair[] HaunchToBeamWeldArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryHaunchToBeamWeld.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryHaunchToBeamWeld.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryHaunchToBeamWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(31)]
			public bool IsVisibleHaunchToBeamWeld
			{
				get
				{
					return this.mConnection.IsActive(31);
				}
			}
		
			/// <summary>
			/// The last field in the weld group, OrderIndex 16, which closes group 4 to 16.
			/// </summary>
			[Property(32, "LABEL_SCR_00000028", typeof(BSStrings), OrderIndex = 16, Html = "BoltedEndPlateWeldingBS", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Quantity HaunchToBeamWeldSize
			{
				get
				{
					return this.mConnection.HaunchToBeamWeldSize;
				}
				set
				{
					if (this.mConnection.HaunchToBeamWeldSize == value) return;
					this.mConnection.HaunchToBeamWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(32)]
			public bool IsVisibleHaunchToBeamWeldSize
			{
				get
				{
					return this.mConnection.IsActive(32);
				}
			}
		
			/// <summary>
			/// Property 33 opens group 17 to 24 and uses the same label for the field and its
			/// article list.
			/// </summary>
			[Property(33, "LABEL_JOA_00000001", typeof(BSStrings), OrderIndex = 17, Html = "BoltsBS", IsLeading = false)]
			public string Bolt
			{
				get
				{
					return this.mConnection.Bolt;
				}
				set
				{
					if (this.mConnection.Bolt == value) return;
					this.mConnection.Bolt = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Over the unfiltered bolt factory, with the same null, one and two criteria handling.
			/// </summary>
			[PropertyArticleItemsValues(33, "LABEL_JOA_00000001", typeof(BSStrings))]
				public NameImagePair[] BoltArticleContent(string[] Criteria)
				{
					if (Criteria == null) return this.mArticleFactoryBolt.CreateCollection();
					else if (Criteria.Length <= 1) return this.mArticleFactoryBolt.CreateCollection(Criteria[0]);
					else return this.mArticleFactoryBolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			[PropertyVisible(33)]
			public bool IsVisibleBolt
			{
				get
				{
					return this.mConnection.IsActive(33);
				}
			}
		
			/// <summary>
			/// The connection stores bolt columns as a numeric value that takes an int without a
			/// cast. The setter therefore compares and assigns directly, and BoltColumnsList
			/// supplies the int values of BoltConfiguration.Columns_2 and Columns_4.
			/// </summary>
			[Property(34, "LABEL_MAR_00000001", typeof(BSStrings), OrderIndex = 18, Html = "BoltColumnsConfigBS", IsLeading = false)]
			public int BoltColumns
			{
				get
				{
					return Convert.ToInt32(this.mConnection.BoltColumns);
				}
				set
				{
					// There is no cast here, unlike the enum-backed properties, because the
					// connection's field is not an enum.
					if (this.mConnection.BoltColumns == value) return;
					this.mConnection.BoltColumns = value;
					NotifyPropertiesChanged();
				}
			}
		/// <summary>
		/// Keys come from BoltConfiguration values cast to int. The labels are the same strings
		/// used for two of the bolt row options.
		/// </summary>
		[PropertyValues(34)]
				public DisplayedKeyValuePair<int>[] BoltColumnsList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) BoltConfiguration.Columns_2, BSStrings.DROPDOWN_JOA_00000010), new DisplayedKeyValuePair<int>((int) BoltConfiguration.Columns_4, BSStrings.DROPDOWN_JOA_00000012)};
					}
				}
			
			[PropertyVisible(34)]
			public bool IsVisibleBoltColumns
			{
				get
				{
					return this.mConnection.IsActive(34);
				}
			}
		
			/// <summary>
			/// The QuantitySpecifications string is given in inches, while the other lengths in
			/// this zone are given in millimetres.
			/// </summary>
			[Property(35, "LABEL_MAR_00000002", typeof(BSStrings), OrderIndex = 19, IsLeading = false)]
			[QuantitySpecifications("2 in")]
			public Quantity SpaH2
			{
				get
				{
					return this.mConnection.SpaH2;
				}
				set
				{
					if (this.mConnection.SpaH2 == value) return;
					this.mConnection.SpaH2 = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(35)]
			public bool IsVisibleSpaH2
			{
				get
				{
					return this.mConnection.IsActive(35);
				}
			}
		
			/// <summary>
			/// HoleTypes is exposed as an int, with four options in EndPlateBoltsBoltHTList.
			/// </summary>
			[Property(36, "LABEL_SCR_0000002A", typeof(BSStrings), OrderIndex = 20, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int EndPlateBoltsBoltHT
			{
				get
				{
					return Convert.ToInt32(this.mConnection.EndPlateBoltsBoltHT);
				}
				set
				{
					if ((int)this.mConnection.EndPlateBoltsBoltHT == value) return;
					this.mConnection.EndPlateBoltsBoltHT = (HoleTypes) value;
					NotifyPropertiesChanged();
				}
			}
		/// <summary>
		/// Array order is Standard, Oversize, ShortSlot, LongSlot.
		/// </summary>
		[PropertyValues(36)]
				public DisplayedKeyValuePair<int>[] EndPlateBoltsBoltHTList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, BSStrings.DROPDOWN_JOA_00000009), new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, BSStrings.DROPDOWN_JOA_0000000A), new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, BSStrings.DROPDOWN_JOA_0000000B), new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, BSStrings.DROPDOWN_JOA_0000000C)};
					}
				}
			
			[PropertyVisible(36)]
			public bool IsVisibleEndPlateBoltsBoltHT
			{
				get
				{
					return this.mConnection.IsActive(36);
				}
			}
		
			/// <summary>
			/// SlotDirection is exposed as an int, with Horizontal and Vertical as options.
			/// </summary>
			[Property(37, "LABEL_SCR_0000002B", typeof(BSStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int EndPlateBoltsBoltVertSlot
			{
				get
				{
					return Convert.ToInt32(this.mConnection.EndPlateBoltsBoltVertSlot);
				}
				set
				{
					if ((int)this.mConnection.EndPlateBoltsBoltVertSlot == value) return;
					this.mConnection.EndPlateBoltsBoltVertSlot = (SlotDirection) value;
					NotifyPropertiesChanged();
				}
			}
		[PropertyValues(37)]
				public DisplayedKeyValuePair<int>[] EndPlateBoltsBoltVertSlotList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, BSStrings.DROPDOWN_JOA_0000000D), new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, BSStrings.DROPDOWN_JOA_0000000E)};
					}
				}
			
			/// <summary>
			/// This field's visibility comes only from IsActive(37) and does not read the hole type
			/// chosen in property 36.
			/// </summary>
			[PropertyVisible(37)]
			public bool IsVisibleEndPlateBoltsBoltVertSlot
			{
				get
				{
					return this.mConnection.IsActive(37);
				}
			}
		
			/// <summary>
			/// SpaH, Lev and Leh close group 17 to 24 with OrderIndex 22 to 24.
			/// </summary>
			[Property(38, "LABEL_SCR_0000002C", typeof(BSStrings), OrderIndex = 22, Html = "BoltedEndPlate", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Quantity SpaH
			{
				get
				{
					return this.mConnection.SpaH;
				}
				set
				{
					if (this.mConnection.SpaH == value) return;
					this.mConnection.SpaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(38)]
			public bool IsVisibleSpaH
			{
				get
				{
					return this.mConnection.IsActive(38);
				}
			}
		
			[Property(39, "LABEL_SCR_0000002D", typeof(BSStrings), OrderIndex = 23, Html = "BoltedEndPlate", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity Lev
			{
				get
				{
					return this.mConnection.Lev;
				}
				set
				{
					if (this.mConnection.Lev == value) return;
					this.mConnection.Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(39)]
			public bool IsVisibleLev
			{
				get
				{
					return this.mConnection.IsActive(39);
				}
			}
		
			[Property(40, "LABEL_SCR_0000002E", typeof(BSStrings), OrderIndex = 24, Html = "BoltedEndPlate", IsLeading = false)]
			[QuantitySpecifications("55 mm")]
			public Quantity Leh
			{
				get
				{
					return this.mConnection.Leh;
				}
				set
				{
					if (this.mConnection.Leh == value) return;
					this.mConnection.Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(40)]
			public bool IsVisibleLeh
			{
				get
				{
					return this.mConnection.IsActive(40);
				}
			}
		
			[Property(41, "LABEL_SCR_0000002F", typeof(BSStrings), OrderIndex = 25, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity OuterTopBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.OuterTopBoltBeamFlangeDistance;
				}
				set
				{
					if (this.mConnection.OuterTopBoltBeamFlangeDistance == value) return;
					this.mConnection.OuterTopBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(41)]
			public bool IsVisibleOuterTopBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.IsActive(41);
				}
			}
		
			/// <summary>
			/// Stored as an int on the connection like BoltColumns. The offered values are
			/// BoltRow.Row_1 to Row_6, so the top list has no zero option.
			/// </summary>
			[Property(42, "LABEL_SCR_00000030", typeof(BSStrings), OrderIndex = 26, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			public int InnerTopBoltRow
			{
				get
				{
					return Convert.ToInt32(this.mConnection.InnerTopBoltRow);
				}
				set
				{
					if (this.mConnection.InnerTopBoltRow == value) return;
					this.mConnection.InnerTopBoltRow = value;
					NotifyPropertiesChanged();
				}
			}
		/// <summary>
		/// Six pairs, Row_1 to Row_6, each with its own label.
		/// </summary>
		[PropertyValues(42)]
				public DisplayedKeyValuePair<int>[] InnerTopBoltRowList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) BoltRow.Row_1, BSStrings.DROPDOWN_JOA_0000000F), new DisplayedKeyValuePair<int>((int) BoltRow.Row_2, BSStrings.DROPDOWN_JOA_00000010), new DisplayedKeyValuePair<int>((int) BoltRow.Row_3, BSStrings.DROPDOWN_JOA_00000011), new DisplayedKeyValuePair<int>((int) BoltRow.Row_4, BSStrings.DROPDOWN_JOA_00000012), new DisplayedKeyValuePair<int>((int) BoltRow.Row_5, BSStrings.DROPDOWN_JOA_00000013), new DisplayedKeyValuePair<int>((int) BoltRow.Row_6, BSStrings.DROPDOWN_JOA_00000014)};
					}
				}
			
			[PropertyVisible(42)]
			public bool IsVisibleInnerTopBoltRow
			{
				get
				{
					return this.mConnection.IsActive(42);
				}
			}
		
			[Property(43, "LABEL_SCR_00000031", typeof(BSStrings), OrderIndex = 27, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("60 mm")]
			public Quantity InnerTopBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.InnerTopBoltBeamFlangeDistance;
				}
				set
				{
					if (this.mConnection.InnerTopBoltBeamFlangeDistance == value) return;
					this.mConnection.InnerTopBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(43)]
			public bool IsVisibleInnerTopBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.IsActive(43);
				}
			}
		
			[Property(44, "LABEL_DEP_00000001", typeof(BSStrings), OrderIndex = 28, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Quantity InnerTopBoltSpaV
			{
				get
				{
					return this.mConnection.InnerTopBoltSpaV;
				}
				set
				{
					if (this.mConnection.InnerTopBoltSpaV == value) return;
					this.mConnection.InnerTopBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(44)]
			public bool IsVisibleInnerTopBoltSpaV
			{
				get
				{
					return this.mConnection.IsActive(44);
				}
			}
		
			/// <summary>
			/// Same int storage as the top row, but with a wider list of options.
			/// </summary>
			[Property(45, "LABEL_SCR_00000033", typeof(BSStrings), OrderIndex = 29, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			public int InnerBottomBoltRow
			{
				get
				{
					return Convert.ToInt32(this.mConnection.InnerBottomBoltRow);
				}
				set
				{
					if (this.mConnection.InnerBottomBoltRow == value) return;
					this.mConnection.InnerBottomBoltRow = value;
					NotifyPropertiesChanged();
				}
			}
		/// <summary>
		/// Unlike the top and haunch lists, this one starts at Row_0, so it has seven options, and
		/// Row_0 has a label that no other list uses.
		/// </summary>
		[PropertyValues(45)]
				public DisplayedKeyValuePair<int>[] InnerBottomBoltRowList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) BoltRow.Row_0, BSStrings.DROPDOWN_JOA_00000015), new DisplayedKeyValuePair<int>((int) BoltRow.Row_1, BSStrings.DROPDOWN_JOA_0000000F), new DisplayedKeyValuePair<int>((int) BoltRow.Row_2, BSStrings.DROPDOWN_JOA_00000010), new DisplayedKeyValuePair<int>((int) BoltRow.Row_3, BSStrings.DROPDOWN_JOA_00000011), new DisplayedKeyValuePair<int>((int) BoltRow.Row_4, BSStrings.DROPDOWN_JOA_00000012), new DisplayedKeyValuePair<int>((int) BoltRow.Row_5, BSStrings.DROPDOWN_JOA_00000013), new DisplayedKeyValuePair<int>((int) BoltRow.Row_6, BSStrings.DROPDOWN_JOA_00000014)};
					}
				}
			
			[PropertyVisible(45)]
			public bool IsVisibleInnerBottomBoltRow
			{
				get
				{
					return this.mConnection.IsActive(45);
				}
			}
		
			[Property(46, "LABEL_SCR_00000034", typeof(BSStrings), OrderIndex = 30, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("60 mm")]
			public Quantity InnerBottomBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.InnerBottomBoltBeamFlangeDistance;
				}
				set
				{
					if (this.mConnection.InnerBottomBoltBeamFlangeDistance == value) return;
					this.mConnection.InnerBottomBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(46)]
			public bool IsVisibleInnerBottomBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.IsActive(46);
				}
			}
		
			[Property(47, "LABEL_SCR_00000035", typeof(BSStrings), OrderIndex = 31, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Quantity InnerBottomBoltSpaV
			{
				get
				{
					return this.mConnection.InnerBottomBoltSpaV;
				}
				set
				{
					if (this.mConnection.InnerBottomBoltSpaV == value) return;
					this.mConnection.InnerBottomBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(47)]
			public bool IsVisibleInnerBottomBoltSpaV
			{
				get
				{
					return this.mConnection.IsActive(47);
				}
			}
		
			[Property(48, "LABEL_SCR_00000036", typeof(BSStrings), OrderIndex = 32, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity OuterBottomBeamFlangeDistance
			{
				get
				{
					return this.mConnection.OuterBottomBeamFlangeDistance;
				}
				set
				{
					if (this.mConnection.OuterBottomBeamFlangeDistance == value) return;
					this.mConnection.OuterBottomBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(48)]
			public bool IsVisibleOuterBottomBeamFlangeDistance
			{
				get
				{
					return this.mConnection.IsActive(48);
				}
			}
		
			/// <summary>
			/// The haunch bolt row uses the same int storage.
			/// </summary>
			[Property(49, "LABEL_SCR_00000037", typeof(BSStrings), OrderIndex = 33, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			public int InnerHaunchBoltRow
			{
				get
				{
					return Convert.ToInt32(this.mConnection.InnerHaunchBoltRow);
				}
				set
				{
					if (this.mConnection.InnerHaunchBoltRow == value) return;
					this.mConnection.InnerHaunchBoltRow = value;
					NotifyPropertiesChanged();
				}
			}
		/// <summary>
		/// Offers only Row_1 to Row_3, fewer than the top and bottom lists.
		/// </summary>
		[PropertyValues(49)]
				public DisplayedKeyValuePair<int>[] InnerHaunchBoltRowList
				{
					get
					{
						return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int) BoltRow.Row_1, BSStrings.DROPDOWN_JOA_0000000F), new DisplayedKeyValuePair<int>((int) BoltRow.Row_2, BSStrings.DROPDOWN_JOA_00000010), new DisplayedKeyValuePair<int>((int) BoltRow.Row_3, BSStrings.DROPDOWN_JOA_00000011)};
					}
				}
			
			[PropertyVisible(49)]
			public bool IsVisibleInnerHaunchBoltRow
			{
				get
				{
					return this.mConnection.IsActive(49);
				}
			}
		
			[Property(50, "LABEL_SCR_00000038", typeof(BSStrings), OrderIndex = 34, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("60 mm")]
			public Quantity InnerHaunchBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.InnerHaunchBoltBeamFlangeDistance;
				}
				set
				{
					if (this.mConnection.InnerHaunchBoltBeamFlangeDistance == value) return;
					this.mConnection.InnerHaunchBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(50)]
			public bool IsVisibleInnerHaunchBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.IsActive(50);
				}
			}
		
			[Property(51, "LABEL_SCR_00000039", typeof(BSStrings), OrderIndex = 35, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Quantity InnerHaunchBoltSpaV
			{
				get
				{
					return this.mConnection.InnerHaunchBoltSpaV;
				}
				set
				{
					if (this.mConnection.InnerHaunchBoltSpaV == value) return;
					this.mConnection.InnerHaunchBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(51)]
			public bool IsVisibleInnerHaunchBoltSpaV
			{
				get
				{
					return this.mConnection.IsActive(51);
				}
			}
		
			/// <summary>
			/// The highest property number in the view. Zone2's IsAnyDataActive array ends at 52 to
			/// match it, and OrderIndex 36 forms the last group on its own.
			/// </summary>
			[Property(52, "LABEL_SCR_0000003A", typeof(BSStrings), OrderIndex = 36, Html = "BoltedEndPlateBoltsBS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity OuterHaunchBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.OuterHaunchBoltBeamFlangeDistance;
				}
				set
				{
					if (this.mConnection.OuterHaunchBoltBeamFlangeDistance == value) return;
					this.mConnection.OuterHaunchBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(52)]
			public bool IsVisibleOuterHaunchBoltBeamFlangeDistance
			{
				get
				{
					return this.mConnection.IsActive(52);
				}
			}
				}
		#endregion
		/// <summary>
		/// Same pattern as the other CreateRegion methods, with Zone2.
		/// </summary>
		private IRegion CreateRegion2()
		{
			return new Region(BSStrings.LABEL_SCR_0000004D, true, new ZoneListDelegate(
															(ZoneList z0, IRegion Owner0, IZone Parent0) =>
															{
																																BEPBeamSpliceBS_VM_Zone2 zone2 = new BEPBeamSpliceBS_VM_Zone2(this.mConnection, this.mDatabase);
																																zone2.DataValueChanged += PonDataValueChanged;
																																mZones.Add(zone2);
																																z0.AddData(Owner0, Parent0, zone2);
																															}));
		}
		#endregion Create Region

		#region Controls
		/// <summary>
		/// The same connection and database are passed to every zone the region delegates create.
		/// </summary>
		private readonly IBEPBeamSpliceBS mConnection;
		private readonly IConnectionDatabase mDatabase;
		/// <summary>
		/// Every zone created by a region delegate, in creation order. NotifyZonesChange and
		/// NotifyAllDataValueChanged read it, and it stays empty until some delegate has run.
		/// </summary>
		private List<RegionZoneViewModel> mZones;
		/// <summary>
		/// Passes on each zone's DataValueChanged, keeping the zone as the sender.
		/// </summary>
		public event EventHandler DataValueChanged;
		/// <summary>
		/// Outside listeners are told first, and then the other zones are refreshed.
		/// </summary>
		private void PonDataValueChanged(object Sender, EventArgs e)
		{
			// The null check skips raising the event when nobody has subscribed.
			if (this.DataValueChanged != null) DataValueChanged(Sender, e);
			
			//Notify all zones which must be changed
			NotifyZonesChange(Sender as RegionZoneViewModel);
		}
		/// <summary>
		/// If Sender is not a RegionZoneViewModel, the as-cast gives null; no recorded zone equals
		/// null, so every zone is refreshed.
		/// </summary>
		private void NotifyZonesChange(RegionZoneViewModel Zone)
		{
			// Reference comparison skips only the zone that raised the change: with zones A, B and
			// C and an edit in B, A and C get NotifyChange and B does not.
			foreach (RegionZoneViewModel zone in mZones) if (zone != Zone) zone.NotifyChange();
		}
		#endregion

		/// <summary>
		/// Only stores its inputs and creates an empty zone list. No region or zone exists until
		/// Assemble is called and its delegates run.
		/// </summary>
		public BEPBeamSpliceBS_VM(IBEPBeamSpliceBS Connection, IConnectionDatabase Database)
		{
			this.mConnection = Connection;
			this.mDatabase = Database;
			
			// Zones accumulate here from every region, so one list serves all cross-zone
			// refreshes.
			this.mZones = new List<RegionZoneViewModel>();
		}
		/// <summary>
		/// Refreshes every recorded zone, including the one that last changed. With no zones yet it
		/// does nothing.
		/// </summary>
		public void NotifyAllDataValueChanged()
		{
			foreach (RegionZoneViewModel zone in this.mZones) zone.NotifyChange();
		}
		/// <summary>
		/// Each call builds new Region objects in the order 0, 1, 2. Zones created by delegates
		/// from earlier calls stay in mZones.
		/// </summary>
		public IRegion[] Assemble()
		{
			IRegion[] regions;
			// Array order sets region order: region 0 for loads and options, region 1 for beam and
			// haunch data, region 2 for plate, welds and bolts.
			regions = new IRegion[] { 
				
				CreateRegion0(), 
				
				CreateRegion1(), 
				
				CreateRegion2(), 
				
			};
			// TrimExcess only shrinks the list's capacity to its current count. Zones that
			// delegates add later still append normally.
			this.mZones.TrimExcess();
			return regions;
		}
		#endregion

		#region Properties

		#region Connection Properties

		/// <summary>
		/// Pass-through with no change check and no notification, unlike the zone properties.
		/// </summary>
		public string Name
		{
			get
			{
				return mConnection.Name;
			}
			set
			{
				mConnection.Name = value;
			}
		}
		
		/// <summary>
		/// Same direct pass-through as Name. Setting it calls no NotifyChange on any zone.
		/// </summary>
		public bool Optimize
		{
			get
			{
				return mConnection.Optimize;
			}
			set
			{
				mConnection.Optimize = value;
			}
		}
		
		#endregion

		#endregion
	}
}
