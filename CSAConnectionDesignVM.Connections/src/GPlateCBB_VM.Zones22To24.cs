/*
 * Presents part of one steel connection's design inputs as grouped, editable properties for a
 * property editor, keeping no copy of the values: each getter reads the connection object and each
 * setter writes back to it. Each input carries a numeric id shared by its Property,
 * PropertyVisible, PropertyValues or PropertyArticleItemsValues attributes, which ties the value,
 * its visibility, its fixed choices and its catalogue list to one row. Visibility comes from the
 * connection's IsActive for that id, and each zone's IsAnyDataActive asks the same question over
 * the zone's whole id range. The article factories built in the constructors filter the database
 * catalogues that feed the material and section pickers.
 */
using System;
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
	
		private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
		{
			/// <summary>
			/// The enum value is exposed as an int so that it lines up with the integer keys
			/// offered by the list property with the same id, 678.
			/// </summary>
			[Property(678, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBeamCnx_CA_BP_bolts_bolt_VertSlot
			{
				get
				{
					// Convert.ToInt32 on an enum gives its underlying number, which is compared
					// against the keys 0 and 1 of the list below.
					return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot);
				}
				set
				{
					// The comparison is made after casting the incoming int to the enum, so an
					// unchanged choice returns here without writing or raising a notification.
					if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
						return;
					// A C# cast from int to an enum does not check that the number names a defined
					// member; the list below offers only 0 and 1.
					mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot = ((SteelFrameConnectionElements.SlotDirection)value);
                    // The notification is raised only after the write, so any handler that reads
                    // back through the getters sees the new value.
                    NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Supplies the fixed choices for property 678; the shared id is what pairs this list
			/// with the int property above.
			/// </summary>
			[PropertyValues(678)]
			public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_VertSlotList
			{
				get
				{
					// A new array is built on every read, with localized captions resolved through
					// CSAStrings at that moment.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
						new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
					};
				}
			}
			/// <summary>
			/// Every input in these zones pairs with a visibility property like this one, which
			/// asks the connection whether the same id is active.
			/// </summary>
			[PropertyVisible(678)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(678);
				}
			}
			/// <summary>
			/// The row count is passed through unchanged; zero or negative values reach the
			/// connection without any check here.
			/// </summary>
			[Property(679, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
			public int LLBeamCnx_CA_BP_bolts_nrow
			{
				get
				{
					return mConnection.LLBeamCnx_CA_BP_bolts_nrow;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_nrow == value)
						return;
					mConnection.LLBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(679)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_nrow
			{
				get
				{
					return mConnection.IsActive(679);
				}
			}
			[Property(680, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
			public int LLBeamCnx_CA_BP_bolts_ncol
			{
				get
				{
					return mConnection.LLBeamCnx_CA_BP_bolts_ncol;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_ncol == value)
						return;
					mConnection.LLBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(680)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_ncol
			{
				get
				{
					return mConnection.IsActive(680);
				}
			}
			/// <summary>
			/// Quantity values are compared with the == operator defined for Quantity before
			/// writing, following the same skip-if-equal rule as the int properties.
			/// </summary>
			[Property(681, "LABEL_DEP_0000010A", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]		
			public Quantity LLBeamCnx_CA_BP_bolts_spaH
			{
				get
				{
					return mConnection.LLBeamCnx_CA_BP_bolts_spaH;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_spaH == value)
						return;
					mConnection.LLBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(681)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaH
			{
				get
				{
					return mConnection.IsActive(681);
				}
			}
			[Property(682, "LABEL_DEP_0000010B", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]		
			public Quantity LLBeamCnx_CA_BP_bolts_spaV
			{
				get
				{
					return mConnection.LLBeamCnx_CA_BP_bolts_spaV;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_bolts_spaV == value)
						return;
					mConnection.LLBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(682)]
			public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaV
			{
				get
				{
					return mConnection.IsActive(682);
				}
			}
			[Property(683, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]		
			public Quantity LLBeamCnx_CA_BP_Leh
			{
				get
				{
					return mConnection.LLBeamCnx_CA_BP_Leh;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_Leh == value)
						return;
					mConnection.LLBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(683)]
			public bool IsVisibleLLBeamCnx_CA_BP_Leh
			{
				get
				{
					return mConnection.IsActive(683);
				}
			}
			[Property(684, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]		
			public Quantity LLBeamCnx_CA_BP_Lev
			{
				get
				{
					return mConnection.LLBeamCnx_CA_BP_Lev;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_Lev == value)
						return;
					mConnection.LLBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(684)]
			public bool IsVisibleLLBeamCnx_CA_BP_Lev
			{
				get
				{
					return mConnection.IsActive(684);
				}
			}
			/// <summary>
			/// The weld is held as a string; the setter stores any text without checking it against
			/// a catalogue.
			/// </summary>
			[Property(685, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
			public string LLBeamCnx_CA_BP_welds_Weld
			{
				get
				{
					return mConnection.LLBeamCnx_CA_BP_welds_Weld;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_welds_Weld == value)
						return;
					mConnection.LLBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(685)]
			public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld
			{
				get
				{
					return mConnection.IsActive(685);
				}
			}
			[Property(686, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]		
			public Quantity LLBeamCnx_CA_BP_welds_Weld_Size
			{
				get
				{
					return mConnection.LLBeamCnx_CA_BP_welds_Weld_Size;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_BP_welds_Weld_Size == value)
						return;
					mConnection.LLBeamCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(686)]
			public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld_Size
			{
				get
				{
					return mConnection.IsActive(686);
				}
			}
			/// <summary>
			/// Highest OrderIndex in this zone, 48, following the run from 39 on the slot property,
			/// so it is listed last.
			/// </summary>
			[Property(687, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]		
			public Quantity LLBeamCnx_CA_SP_L
			{
				get
				{
					return mConnection.LLBeamCnx_CA_SP_L;
				}
				set
				{
					if (mConnection.LLBeamCnx_CA_SP_L == value)
						return;
					mConnection.LLBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(687)]
			public bool IsVisibleLLBeamCnx_CA_SP_L
			{
				get
				{
					return mConnection.IsActive(687);
				}
			}
		}
		/// <summary>
		/// The final group argument, 3, equals the highest OrderIndex among this zone's four
		/// properties, 0 to 3.
		/// </summary>
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 3)]
		private class GPlateCBB_VM_Zone23 : RegionZoneViewModel
		{
			/// <summary>
			/// Both references are assigned once in the constructor and all properties and
			/// factories read through them.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			public GPlateCBB_VM_Zone23(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The factory is built once per zone instance; its predicate looks up each item by
				// name in the materials table and keeps it only when its MaterialType is Steel.
				mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
			}
            public override bool IsAnyDataActive()
            {
                // The ids 688 to 691 are the same ids used by this zone's Property attributes.
                int[] idlist = new[] { 688, 689, 690, 691 };
                // The loop stops at the first active id; for example, if only 690 is active it
                // checks 688, 689 and 690, then returns true. With none active it returns false.
                foreach (int id in idlist)
                    if (mConnection.IsActive(id))
                        return true;
				return false;
            }
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material;
			/// <summary>
			/// Id 689 links this catalogue list to the material property below.
			/// </summary>
			[PropertyArticleItemsValues(689, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				// With no criteria the factory returns its full filtered collection of steel
				// materials.
				if (Criteria == null)
					return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
				// A single criterion is forwarded on its own.
				if (Criteria.Length <= 1)
					return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
				// With two or more criteria only the first two are forwarded and any further
				// entries are ignored.
				return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Plate thickness for property 688; like the other Quantity inputs it passes straight
			/// to the connection.
			/// </summary>
			[Property(688, "LABEL_SER_00000047", typeof(CSAStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("20 mm")]		
			public Quantity LRBrace_GussetPlate_t
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_t;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_t == value)
						return;
					mConnection.LRBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(688)]
			public bool IsVisibleLRBrace_GussetPlate_t
			{
				get
				{
					return mConnection.IsActive(688);
				}
			}
			/// <summary>
			/// The setter accepts any string; the steel-only filtering applies to the list offered
			/// by the article method, not to what is stored here.
			/// </summary>
			[Property(689, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1, Html = "MaterialCSA", IsLeading = false)]
			public string LRBrace_GussetPlate_Material
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_Material;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_Material == value)
						return;
					mConnection.LRBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(689)]
			public bool IsVisibleLRBrace_GussetPlate_Material
			{
				get
				{
					return mConnection.IsActive(689);
				}
			}
			/// <summary>
			/// Vertical and horizontal gusset lengths are separate, independent inputs; nothing
			/// here ties one to the other.
			/// </summary>
			[Property(690, "LABEL_SER_00000048", typeof(CSAStrings), OrderIndex = 2, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("400 mm")]		
			public Quantity LRBrace_GussetPlate_VerLength
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_VerLength;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_VerLength == value)
						return;
					mConnection.LRBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(690)]
			public bool IsVisibleLRBrace_GussetPlate_VerLength
			{
				get
				{
					return mConnection.IsActive(690);
				}
			}
			[Property(691, "LABEL_SER_00000049", typeof(CSAStrings), OrderIndex = 3, Html = "GussetAS", IsLeading = false)]
            [QuantitySpecifications("400 mm")]		
			public Quantity LRBrace_GussetPlate_HorLength
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_HorLength;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_HorLength == value)
						return;
					mConnection.LRBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();

				}
			}
			[PropertyVisible(691)]
			public bool IsVisibleLRBrace_GussetPlate_HorLength
			{
				get
				{
					return mConnection.IsActive(691);
				}
			}
		}
		[PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 47)]
		private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
		{
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Builds nine factories: four over materials filtered to Steel, one over sections
			/// filtered to Tee shapes, three over welds and one over bolts with no filter.
			/// </summary>
			public GPlateCBB_VM_Zone24(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// Sections pass the filter only when their Shape is Tee, so this picker lists tee
				// sections alone.
				mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.Tee; });
				mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// Without a predicate the factory covers every weld in the database.
				mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds);
				mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts);
				mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds);
				mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds);
			}
            public override bool IsAnyDataActive()
            {
                // The list runs from 692 through 739 without gaps, 48 ids in all, and the group's
                // final argument of 47 is one less than that count, as in the zone above.
                int[] idlist = new[] { 692, 693, 694, 695, 696, 697, 698, 699, 700, 701, 702, 703, 704, 705, 706, 707, 708, 709, 710, 711, 712, 713, 714, 715, 716, 717, 718, 719, 720, 721, 722, 723, 724, 725, 726, 727, 728, 729, 730, 731, 732, 733, 734, 735, 736, 737, 738, 739 };
                // Same short-circuit rule as the zone above: true on the first active id, false
                // only after all 48 are checked.
                foreach (int id in idlist)
                    if (mConnection.IsActive(id))
                        return true;
				return false;
            }
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
			/// <summary>
			/// Id 698 ties this steel-material list to the tee connector's material input.
			/// </summary>
			[PropertyArticleItemsValues(698, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
			/// <summary>
			/// Same criteria handling as the material lists, applied to the tee-only section
			/// factory for id 699.
			/// </summary>
			[PropertyArticleItemsValues(699, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
				return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
			/// <summary>
			/// Id 702 ties this steel-material list to the end plate's material input.
			/// </summary>
			[PropertyArticleItemsValues(702, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;
			/// <summary>
			/// Id 704 ties this steel-material list to the cover plates' material input.
			/// </summary>
			[PropertyArticleItemsValues(704, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// The weld and bolt factories below are built in the constructor over the full weld
			/// and bolt tables, and the tie rod plate material factory uses the same steel-only
			/// filter as the others.
			/// </summary>
			private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;
			private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;
			private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;
			private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;
			private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBrace_DC_Weld;
		}
	}
}
