/*
 * Provides two nested property-editor zones for the GPlateCBB connection view model. Zone 17
 * exposes settings for bolt holes, the bolt group, welds and length as properties that read and
 * write straight through to the IGPlateCBB object given to its constructor. Each property is
 * paired with a visibility flag, and enumerations also get a list of key/label pairs. Every setter
 * returns early on an unchanged value and otherwise calls NotifyPropertiesChanged. Zone 18 builds
 * one article-collection factory per catalog list over the connection database in its constructor,
 * and its ArticleContent methods turn optional criteria into calls on those factories. Both zones
 * report whether they hold data by polling IsActive over a fixed set of property ids.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    /// Custom connection.
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Region zone 17-42-36 : GPlate
        /// </summary>
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Set once by the constructor. Every getter and setter below reads or writes this
            /// object directly, so the zone keeps no copy of any value and always shows the
            /// connection's current state.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            public GPlateCBB_VM_Zone17(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
            }

            /// <summary>
            /// True at the first active id of this zone's properties, 479 through 488.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The loop stops at the first id that reports active. For example, if only 483 is
                // active it returns true on the fifth call. It returns false only after all ten
                // ids have reported inactive.
                foreach (int i in new int[] { 479, 480, 481, 482, 483, 484, 485, 486, 487, 488 })
                {
                    if (mConnection.IsActive(i))
                        return true;
                }
                return false;
            }

            /// The bolt hole type.
            [PropertyValues(478)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_HTList { get => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F) }; }

            /// <summary>
            /// Visibility is not stored in the view model. Each PropertyVisible flag asks the
            /// connection whether the matching id is active, so it changes as soon as the
            /// connection's active state changes.
            /// </summary>
            [PropertyVisible(478)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(478);

            /// Slot Direction
            [Property(479, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Convert.ToInt32 turns the SlotDirection enum into its underlying number, so the
                // editor works with ints that match the keys offered by
                // ULColCnx_CA_BP_bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // Comparing as int means that picking the entry already selected leaves the
                    // connection untouched and raises no change notification.
                    if ((int)mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    // C# enum casts do not check range, so whatever int the editor supplies is
                    // stored on the connection as a SlotDirection.
                    mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // The notification follows the write, so anything that re-reads properties in
                    // response sees the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys are the numeric SlotDirection values and labels are localized strings. A new
            /// array is built on every read, so callers never share or mutate a cached list.
            /// </summary>
            [PropertyValues(479)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                // The list holds two entries in a fixed order: Vertical first, then Horizontal.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000067), new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000068) }; }
            }

            /// <summary>
            /// This flag uses the same id, 479, as the property and its value list, which ties all
            /// three to one active state on the connection.
            /// </summary>
            [PropertyVisible(479)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(479);

           /// Number of rows of bolts.
            [Property(480, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_nrow
            {
                // The row count passes through unchanged. This view model does no range checking,
                // so zero or negative values reach the connection as given.
                get { return mConnection.ULColCnx_CA_BP_bolts_nrow; }
                set
                {
                    // For example, setting 3 when the connection already holds 3 returns here with
                    // no notification; setting 4 writes and then notifies.
                    if (mConnection.ULColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// As with the row count, the column count below accepts any int and forwards it
            /// without checking.
            /// </summary>
            [PropertyVisible(480)]
            public bool IsVisibleULColCnx_CA_BP_bolts_nrow => mConnection.IsActive(480);
            /// Number of columns of bolts.
            [Property(481, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(481)]
            public bool IsVisibleULColCnx_CA_BP_bolts_ncol => mConnection.IsActive(481);
            /// Bolt horizontal spacing.
            [Property(482, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaH
            {
                // Quantity values are handed to and from the connection as they are, so unit
                // conversion is left to the Quantity type and the editor.
                get { return mConnection.ULColCnx_CA_BP_bolts_spaH; }
                set
                {
                    // The early return relies on the == operator defined for Quantity to decide
                    // whether a value is unchanged.
                    if (mConnection.ULColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(482)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaH => mConnection.IsActive(482);
            /// Bolt vertical spacing.
            [Property(483, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(483)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaV => mConnection.IsActive(483);
            /// Horizontal end/edge distance.
            [Property(484, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Leh
            {
                get { return mConnection.ULColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_Leh == value) return;
                    mConnection.ULColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(484)]
            public bool IsVisibleULColCnx_CA_BP_Leh => mConnection.IsActive(484);
            /// Vertical end/edge distance.
            [Property(485, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Lev
            {
                get { return mConnection.ULColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_Lev == value) return;
                    mConnection.ULColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(485)]
            public bool IsVisibleULColCnx_CA_BP_Lev => mConnection.IsActive(485);
            /// Choose from available label welds
            [Property(486, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public string ULColCnx_CA_BP_welds_Weld
            {
                // The weld is chosen by its string label. C# string == compares content, so
                // re-entering the same text, or null over null, is treated as no change.
                get { return mConnection.ULColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(486)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld => mConnection.IsActive(486);
            /// Weld Size
            [Property(487, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_welds_Weld_Size
            {
                // Weld size uses the same pass-through pattern as the spacing and edge distances
                // above.
                get { return mConnection.ULColCnx_CA_BP_welds_Weld_Size;}
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(487)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(487);
            /// Length
            [Property(488, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_L
            {
                get { return mConnection.ULColCnx_CA_SP_L; }
                set
                {
                    // The length follows the same rule: write only on change, then notify.
                    if (mConnection.ULColCnx_CA_SP_L == value) return;
                    mConnection.ULColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is the last property of the zone, and its id, 488, is the top of the range
            /// checked by IsAnyDataActive.
            /// </summary>
            [PropertyVisible(488)]
            public bool IsVisibleULColCnx_CA_SP_L => mConnection.IsActive(488);
        }

        /// <summary>
        /// Region zone 18-53-49 : RectangularTubesWelded
        /// </summary>
        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            /// <summary>
            /// Same connection and database types as in zone 17, written with full namespaces. Both
            /// are assigned once in the constructor.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

            /// <summary>
            /// Articles.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_SP_Material;
            /// <summary>
            /// Each factory serves exactly one ArticleContent method below. Several are built over
            /// the same database collection but remain separate instances.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBeamCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="Connection">Connection.</param>
            /// <param name="Database">Database.</param>
            public GPlateCBB_VM_Zone18(CSAConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                // The constructor only builds factories; nothing is read from the connection at
                // this point.
                mConnection = Connection;
                // mDatabase must be assigned before the factories are created, because their
                // constructor arguments read mDatabase.Materials, Bolts, Welds and Sections
                // immediately. The material and section filter lambdas also look items up through
                // mDatabase each time they run.
                mDatabase = Database;
                //Material collection
                mArticleFactoryULBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                //Bolt collection
                mArticleFactoryULBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                //Weld collection
                mArticleFactoryULBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // This weld factory is a second instance over the same Welds collection as the one
                // above. Each list method keeps its own factory, so changing one does not affect
                // the other.
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                //Section collection
                mArticleFactoryULBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => { return (mDatabase.Sections[Item].Shape == SectionShapes.Angle) || (mDatabase.Sections[Item].Shape == SectionShapes.Angle); });
                //Material collection

                mArticleFactoryULBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                //Bolt collection
                mArticleFactoryULBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                //Weld collection
                mArticleFactoryULBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                //Bolt collection
                mArticleFactoryULBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                //Weld collection
                mArticleFactoryULBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Covers ids 489 through 537, which include every id named by the article-list methods
            /// below (492 to 526).
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Only ids in this literal count toward the zone being active. A property given an
                // id outside this list would not make the zone report data.
                foreach (int i in new int[] { 489, 490, 491, 492, 493, 494,
 495, 496, 497, 498, 499, 500, 501, 502, 503, 504, 505, 506, 507, 508,
 509, 510, 511, 512, 513, 514, 515, 516, 517, 518, 519, 520, 521, 522,
 523, 524, 525, 526, 527, 528, 529, 530, 531, 532, 533, 534, 535,
 536, 537})
                    if (mConnection.IsActive(i)) return true;

                // Reached only after every listed id has reported inactive.
                return false;
            }

            /// <summary>
            /// Material category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(492, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // The criteria array selects an overload. Null calls CreateCollection with no
                // arguments, a one-element array passes its single entry, and a longer array
                // passes its first two entries and ignores the rest; for example, {"A","B","C"}
                // becomes CreateCollection("A","B").
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolts category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(493, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch on criteria, here over the bolt factory built with a null filter.
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Welding category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(503, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch for the weld list tied to id 503.
                if (Criteria == null) return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Welding category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(506, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch for id 506. This list uses its own factory, not the one behind id
                // 503.
                if (Criteria == null) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Column Angle category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(508, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                // The factory behind this list admits only angle sections, so other shapes never
                // appear here.
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Material category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(509, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                // Same dispatch. This factory's filter keeps only items whose MaterialType is
                // Steel, as does the one for id 492.
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolts category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(514, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch for the bolt list tied to id 514.
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Welding category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(523, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // Same dispatch for the weld list tied to id 523.
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolts category ArticleItems with Default Designation/Grade
            /// </summary>
            [PropertyArticleItemsValues(526, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] ULBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch for the bolt list tied to id 526, the highest article-list id in
                // this zone.
                if (Criteria == null) return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
