/*
 * Exposes connector, plate, bolt, hole, slot and weld settings of an IGPlateCBB connection to a
 * property editor as a nested zone view model. Each editable property reads and writes straight
 * through to the connection. It raises NotifyPropertiesChanged only when the stored value actually
 * changes. The matching IsVisible properties and IsAnyDataActive ask the connection which numeric
 * ids are active. Article-content methods turn filter criteria into NameImagePair lists, using
 * factories that the constructor builds once over the database tables. The numeric id in each
 * attribute ties a property to its dropdown list, visibility flag and article-content method, and
 * the PropertyGroup index pairs line up with the OrderIndex values, so 0 to 1 covers the clip type
 * and LRBrace_GussetPlate_sC.
 */
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_00000069", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]

        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// Every property reads and writes this connection, and it also answers IsActive for
            /// each id, so it must be non-null before any member is used.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Source of the material, bolt, weld and section tables. The filter delegates keep
            /// using it and look each item up through it every time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each factory is created once per view model, reused by every call, and feeds exactly
            /// one ArticleContent method.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The only section factory here; its filter keeps angle shapes for the list at id 759.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_BP_welds_Weld;
            public GPlateCBB_VM_Zone25(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // The constructor does not check its arguments; a null connection or database
                // fails later, at first use.
                mConnection = Connection;
                // Must be assigned before the factories below, since each one is handed one of its
                // tables, such as mDatabase.Materials, at construction.
                mDatabase = Database;

                // Keeps only materials whose type is steel. The delegate receives an item name and
                // looks it up again in the materials table, so the names it gets must be keys of
                // that table.
                mArticleFactoryLRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                       delegate (string Item)
                       {
                           return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                       }
                 );
                // Bolt and weld factories are given null in place of a filter delegate, so, unlike
                // the material and angle factories, no predicate of this class narrows their
                // items.
                mArticleFactoryLRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Keeps only sections whose Shape is SectionShapes.Angle, looked up by name in
                // mDatabase.Sections the same way the material filter does.
                mArticleFactoryLRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                       delegate (string Item)
                       {
                           return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle;
                       }
                 );
                // A second steel-only material filter, kept apart from the shear-plate one so that
                // id 760 has its own factory and collection.
                mArticleFactoryLRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                       delegate (string Item)
                       {
                           return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                       }
                 );
                // Separate bolt factories back ids 765 and 777, although both draw from
                // mDatabase.Bolts.
                mArticleFactoryLRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            public override bool IsAnyDataActive()
            {
                // Checks the 49 ids from 740 to 788 in order and returns true at the first active
                // one. The range includes every id named in this class's attributes, from 740 for
                // the clip type to 786 for the last weld list.
                foreach (int con in new int[] { 740, 741, 742, 743, 744, 745, 746, 747, 748, 749, 750, 751, 752, 753, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763, 764, 765, 766, 767, 768, 769, 770, 771, 772, 773, 774, 775, 776, 777, 778, 779, 780, 781, 782, 783, 784, 785, 786, 787, 788 })
                {
                    if (mConnection.IsActive(con))
                        return true;
                }
                // Reached only when the connection reports every id in the range as inactive.
                return false;
            }
            /// <summary>
            /// Id 743 matches the Property attribute on LRColCnx_SP_Material, which ties this list
            /// of choices to that string property.
            /// </summary>
            [PropertyArticleItemsValues(743, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria ask the factory for its unrestricted collection. With one element
                // only Criteria[0] is passed. With two or more only the first two are used, so
                // {"A","B","C"} calls CreateCollection("A","B").
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_SP_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same three-way dispatch on Criteria as the material method above; id 744 links it to
            /// LRColCnx_SP_BP_bolts_bolt.
            /// </summary>
            [PropertyArticleItemsValues(744, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Ids 754 and 757 each get their own weld factory and collection, even though both
            /// read mDatabase.Welds and share one label.
            /// </summary>
            [PropertyArticleItemsValues(754, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(757, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Lists only angle sections, through the Shape filter built in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(759, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Choices for id 760 are steel-only like those for 743, but they come from a separate
            /// factory instance.
            /// </summary>
            [PropertyArticleItemsValues(760, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt choices for id 765, built without a filter delegate from mDatabase.Bolts.
            /// </summary>
            [PropertyArticleItemsValues(765, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld choices for id 774; the criteria handling is the same as in every other
            /// ArticleContent method.
            /// </summary>
            [PropertyArticleItemsValues(774, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt choices for id 777, with their own factory apart from the one for 765.
            /// </summary>
            [PropertyArticleItemsValues(777, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld choices for id 786, the highest id any attribute in this class uses.
            /// </summary>
            [PropertyArticleItemsValues(786, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Stored on the connection as the GussetConnectorType enum but exposed as an int, so
            /// the editor can bind it to the keyed list at id 740. Convert.ToInt32 turns the enum
            /// into its underlying value.
            /// </summary>
            [Property(740, "LABEL_MAR_00000024", typeof(CSAStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public int LRColCnx_ClipType
            {
                get { return System.Convert.ToInt32(mConnection.LRColCnx_ClipType); }
                set
                {
                    // Comparing as int skips both the write and the notification when the editor
                    // sends back the current key.
                    if ((int)mConnection.LRColCnx_ClipType == value)
                        return;
                    // The int is cast straight to GussetConnectorType. The keys the editor is
                    // offered are 0 through 4, from LRColCnx_ClipTypeList.
                    mConnection.LRColCnx_ClipType = (GussetConnectorType)value;
                    // Runs after the connection already holds the new value, so anything refreshed
                    // by the notification reads the updated state.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(740)]
            public DisplayedKeyValuePair<int>[] LRColCnx_ClipTypeList
            {
                get
                {
                    // The keys are the integers the setter casts to GussetConnectorType, and the
                    // display text comes from the localized CSAStrings resources. A new array is
                    // built on every read.
                    return new DisplayedKeyValuePair<int>[] {
			            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000002B),
			            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F),
			            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E),
			            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000002),
			            new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000003), };
                }
            }
            [PropertyVisible(740)]
            public bool IsVisibleLRColCnx_ClipType
            {
                // Visibility is decided by the connection, not by this class, so the same id 740
                // must appear here, in the Property attribute and in the PropertyValues attribute.
                get { return mConnection.IsActive(740); }
            }
            /// <summary>
            /// Carries a 20.0 mm quantity specification. The setter compares Quantity values with
            /// == before writing.
            /// </summary>
            [Property(741, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_sC
            {
                get { return mConnection.LRBrace_GussetPlate_sC; }
                set
                {
                    // An equal quantity returns early, so setting the current value raises no
                    // notification.
                    if (mConnection.LRBrace_GussetPlate_sC == value)
                        return;
                    mConnection.LRBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(741)]
            public bool IsVisibleLRBrace_GussetPlate_sC
            {
                get { return mConnection.IsActive(741); }
            }
            /// <summary>
            /// Quantity property with a 6.0 mm specification. It follows the same read-through and
            /// change-guarded write as LRBrace_GussetPlate_sC.
            /// </summary>
            [Property(742, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_SP_tp
            {
                get { return mConnection.LRColCnx_SP_tp; }
                set
                {
                    if (mConnection.LRColCnx_SP_tp == value)
                        return;
                    mConnection.LRColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(742)]
            public bool IsVisibleLRColCnx_SP_tp
            {
                get { return mConnection.IsActive(742); }
            }
            /// <summary>
            /// Holds a material name as a string. Its choices come from
            /// LRColCnx_SP_MaterialArticleContent through the shared id 743, whose factory carries
            /// the steel-only filter.
            /// </summary>
            [Property(743, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string LRColCnx_SP_Material
            {
                get { return mConnection.LRColCnx_SP_Material; }
                set
                {
                    // String == compares contents ordinally, so a name that differs only in letter
                    // case counts as a change and is written.
                    if (mConnection.LRColCnx_SP_Material == value)
                        return;
                    mConnection.LRColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(743)]
            public bool IsVisibleLRColCnx_SP_Material
            {
                get { return mConnection.IsActive(743); }
            }
            /// <summary>
            /// Holds a bolt name whose choices come from LRColCnx_SP_BP_bolts_boltArticleContent
            /// through id 744.
            /// </summary>
            [Property(744, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string LRColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.LRColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(744)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(744); }
            }
            /// <summary>
            /// Hole type, stored as the HoleTypes enum and exposed as the int keys 0 to 3 from the
            /// list at id 745.
            /// </summary>
            [Property(745, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // Same int comparison as the clip type, so re-selecting the current hole type
                    // writes nothing.
                    if ((int)mConnection.LRColCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    mConnection.LRColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(745)]
            public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
			            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
			            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
			            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
			            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F), };
                }
            }
            [PropertyVisible(745)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(745); }
            }
            /// <summary>
            /// Slot direction, stored as SlotDirection with the two keys 0 and 1. It shares the
            /// Html value HoleSlotAllCodes with the hole type at 745.
            /// </summary>
            [Property(746, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    // The int is cast straight to SlotDirection; the editor's list offers only 0
                    // and 1.
                    mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(746)]
            public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
			            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
			            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068), };
                }
            }
            [PropertyVisible(746)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(746); }
            }
            /// <summary>
            /// Row count, passed through as a plain int with no range check here, so zero or
            /// negative values reach the connection unchanged.
            /// </summary>
            [Property(747, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.LRColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(747)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(747); }
            }
            /// <summary>
            /// Column count; like the row count, it is stored without any bounds applied in this
            /// class.
            /// </summary>
            [Property(748, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.LRColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(748)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(748); }
            }
            /// <summary>
            /// Spacing with a 70.0 mm specification, the same as the vertical spacing at id 750.
            /// </summary>
            [Property(749, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.LRColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(749)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(749); }
            }
            /// <summary>
            /// Vertical counterpart of spaH. Like the other properties, it writes and notifies only
            /// when the quantity differs from the stored one.
            /// </summary>
            [Property(750, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LRColCnx_SP_BP_bolts_spaV; }
                set
                {
                    // Compares against the connection's current value each time rather than a
                    // cached copy, so changes made elsewhere on the connection are respected.
                    if (mConnection.LRColCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.LRColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
