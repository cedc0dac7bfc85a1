/*
 * Exposes connection data to a property editor through two nested zone view models, both reading
 * and writing the same IGPlateCBB connection object. The first zone forwards properties numbered
 * 779–788 to same-named connection members and also supplies the list and visibility for 778. Its
 * setters call NotifyPropertiesChanged only when the value differs, and each row's visibility is
 * asked of mConnection.IsActive with that row's ID. The second zone reports whether any of IDs
 * 789–837 is active and serves picker lists built from the database's materials, sections, bolts
 * and welds through ArticleCollectionFactory instances made in its constructor. A value, its list
 * and its visibility are tied only by the numeric ID repeated in their attributes, so those IDs
 * must match.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using S = CSAConnectionDesign.LanguageStrings.CSAStrings;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;


namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown choices for ID 778: the editor stores the integer keys 0–3, each paired
            /// with a localized CSAStrings display text. The getter builds a new array on every
            /// read, so no instance is cached or shared between callers.
            /// </summary>
            [PropertyValues(778)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, S.DROPDOWN_DEP_0000000C ),
                        new DisplayedKeyValuePair<int>( 1, S.DROPDOWN_DEP_0000000D ),
                        new DisplayedKeyValuePair<int>( 2, S.DROPDOWN_DEP_0000000E ),
                        new DisplayedKeyValuePair<int>( 3, S.DROPDOWN_DEP_0000000F ),
                    };
                }
            }

            /// <summary>
            /// Visibility is not stored in the view model; it is asked of the connection on every
            /// read, so it tracks whatever the connection currently reports as active for 778.
            /// </summary>
            [PropertyVisible(778)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(778); }
            }

            /// <summary>
            /// The Property attribute ties ID 779 to a label key, an Html key and OrderIndex 39;
            /// the OrderIndex values in this zone climb by one, from 39 to 48, in declaration
            /// order.
            /// </summary>
            [Property(779, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // The connection holds a SlotDirection enum but the editor works in int, so the
                // getter returns the enum's underlying number, which matches the 0 and 1 keys of
                // the list below.
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The incoming int is cast to SlotDirection before the comparison; C# enum
                    // casts do not check that the number names a defined member, so only the
                    // dropdown's keys keep the choice to 0 or 1.
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) { return; }
                    mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    // Raised only after the connection holds the new value, so anything that
                    // rereads it on notification sees the update; the early return above means
                    // assigning the current value raises nothing.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two keys here, 0 and 1, are passed as-is through the VertSlot setter's cast, so
            /// any entry added here becomes a SlotDirection with that number.
            /// </summary>
            [PropertyValues(779)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, S.DROPDOWN_DEP_00000067 ),
                        new DisplayedKeyValuePair<int>( 1, S.DROPDOWN_DEP_00000068 ),
                    };
                }
            }

            [PropertyVisible(779)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                 get { return mConnection.IsActive(779); }
            }

            /// <summary>
            /// Bolt row and column counts pass through as plain int with no range check, so zero or
            /// negative counts reach the connection unchanged.
            /// </summary>
            [Property(780, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_nrow == value) { return; }
                    mConnection.LRColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(780)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_nrow
            {
                 get { return mConnection.IsActive(780); }
            }

            /// <summary>
            /// Shares the BoltsGroupAS Html key with the row count, spacing and edge-distance rows;
            /// OrderIndex 41 places it directly after the row count.
            /// </summary>
            [Property(781, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_ncol == value) { return; }
                    mConnection.LRColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(781)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_ncol
            {
                 get { return mConnection.IsActive(781); }
            }

            /// <summary>
            /// Spacing is a Quantity handed straight to the connection. The "70.0 mm"
            /// QuantitySpecifications text is attribute metadata, and neither accessor here reads
            /// or applies it.
            /// </summary>
            [Property(782, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_spaH; }
                set
                {
                    // The early-return test uses Quantity's own == operator, so what counts as
                    // unchanged is decided by that type, not here.
                    if (mConnection.LRColCnx_CA_BP_bolts_spaH == value) { return; }
                    mConnection.LRColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(782)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaH
            {
                 get { return mConnection.IsActive(782); }
            }

            /// <summary>
            /// Vertical counterpart of spaH with the same 70.0 mm specification; its ID 783 and
            /// OrderIndex 43 are each one above spaH's.
            /// </summary>
            [Property(783, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_spaV == value) { return; }
                    mConnection.LRColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(783)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaV
            {
                 get { return mConnection.IsActive(783); }
            }

            /// <summary>
            /// Edge distances 784 and 785 carry a 35.0 mm specification, half the 70.0 mm given on
            /// the two spacing rows.
            /// </summary>
            [Property(784, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_Leh
            {
                get { return mConnection.LRColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_Leh == value) { return; }
                    mConnection.LRColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(784)]
            public bool IsVisibleLRColCnx_CA_BP_Leh
            {
                 get { return mConnection.IsActive(784); }
            }

            [Property(785, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_Lev
            {
                get { return mConnection.LRColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_Lev == value) { return; }
                    mConnection.LRColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(785)]
            public bool IsVisibleLRColCnx_CA_BP_Lev
            {
                 get { return mConnection.IsActive(785); }
            }

            /// <summary>
            /// The weld is a plain string; nothing here checks it against the database's weld list.
            /// A null or empty string is stored like any other value once it differs from the
            /// current one.
            /// </summary>
            [Property(786, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LRColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_welds_Weld == value) { return; }
                    mConnection.LRColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(786)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld
            {
                 get { return mConnection.IsActive(786); }
            }

            /// <summary>
            /// Weld size 787 has a 3.0 mm specification and, like the other Quantity rows, is
            /// stored with no bounds check in this accessor.
            /// </summary>
            [Property(787, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_welds_Weld_Size == value) { return; }
                    mConnection.LRColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(787)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld_Size
            {
                 get { return mConnection.IsActive(787); }
            }

            /// <summary>
            /// The last property of the first zone, with OrderIndex 48, which is also the upper end
            /// of the final PropertyGroup range declared on the second zone.
            /// </summary>
            [Property(788, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_L
            {
                get { return mConnection.LRColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_L == value) { return; }
                    mConnection.LRColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(788)]
            public bool IsVisibleLRColCnx_CA_SP_L
            {
                 get { return mConnection.IsActive(788); }
            }
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are assigned once in the constructor. Every IsActive query, and
            /// every database lookup made by the filter delegates below, goes through them.
            /// </summary>
            readonly IGPlateCBB mConnection;
            readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// One factory per article picker, each used by a matching ArticleContent method below;
            /// several read the same database table but are kept as separate instances, one per
            /// property.
            /// </summary>
            readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;
            readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;
            readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;
            readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
            readonly ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;
            readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;
            readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;
            readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;
            readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;
            readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Builds every factory at construction, so Database and its Materials, Sections, Bolts
            /// and Welds collections must already be usable. The filter delegates capture mDatabase
            /// and look items up by name whenever the factory invokes them.
            /// </summary>
            public GPlateCBB_VM_Zone26(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Both material factories use this same test and keep only names whose database
                // entry has MaterialType Steel.
                mArticleFactoryLRBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The bolt and weld factories are given null in place of a filter delegate.
                mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The angle section picker keeps only entries whose Shape is SectionShapes.Angle.
                mArticleFactoryLRBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
                mArticleFactoryLRBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Returns true at the first active ID, checking 789 through 837 inclusive (49 IDs) in
            /// ascending order. It returns false only after every one reports inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array is rebuilt on each call. An ID used by this zone but left out of the
                // list would not count toward this result, so the list must be kept in step with
                // the zone's Property IDs.
                foreach (int ID in new int[] { 789, 790, 791, 792, 793, 794, 795, 796, 797, 798, 799, 800, 801, 802, 803, 804, 805, 806, 807, 808, 809, 810, 811, 812, 813, 814, 815, 816, 817, 818, 819, 820, 821, 822, 823, 824, 825, 826, 827, 828, 829, 830, 831, 832, 833, 834, 835, 836, 837 })
                {
                    if (mConnection.IsActive(ID)) { return true; }
                }
                return false;
            }

            /// <summary>
            /// Picker items for ID 792. Criteria picks the CreateCollection overload: null runs the
            /// unfiltered call, a one-element array passes Criteria[0], and two or more elements
            /// pass only the first two.
            /// </summary>
            [PropertyArticleItemsValues(792, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(); }

                // Example: {"A"} calls CreateCollection("A"), while {"A","B","C"} calls
                // CreateCollection("A","B") and ignores "C".
                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Bolt picker for ID 793. It follows the same Criteria dispatch as the material
            /// picker, over an unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValues(793, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(); }

                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Weld picker for ID 803. Its label key is also used by the pickers for 806 and 823,
            /// though each has its own factory.
            /// </summary>
            [PropertyArticleItemsValues(803, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(); }

                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Weld picker for ID 806, backed by a separate factory over the same Welds table as
            /// 803.
            /// </summary>
            [PropertyArticleItemsValues(806, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(); }

                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Angle picker for ID 808. Its results come only from the section factory that keeps
            /// SectionShapes.Angle entries.
            /// </summary>
            [PropertyArticleItemsValues(808, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(); }

                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Material picker for ID 809. It uses the second steel-only factory, built with the
            /// same filter as the one for 792.
            /// </summary>
            [PropertyArticleItemsValues(809, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(); }

                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Bolt picker for ID 814, sharing its label key with the pickers for 793 and 826.
            /// </summary>
            [PropertyArticleItemsValues(814, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(); }

                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Weld picker for ID 823, with the same null, one-element and two-element Criteria
            /// handling as the other pickers.
            /// </summary>
            [PropertyArticleItemsValues(823, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(); }

                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]); }
            }

            /// <summary>
            /// Bolt picker for ID 826, the last of the picker methods, each paired one-to-one with
            /// a factory field.
            /// </summary>
            [PropertyArticleItemsValues(826, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(); }

                if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }
            }

        }
    }
}
