/*
 * Exposes settings of an IGPlateCBB connection as bindable view-model properties, grouped into two
 * nested zone classes of GPlateCBB_VM. Each value property reads straight from mConnection and
 * writes back through a setter that returns early when nothing changed, then calls
 * NotifyPropertiesChanged. Every value property has a matching IsVisible property that asks
 * mConnection.IsActive with the same numeric id as its Property attribute, so that id is the key
 * joining value, visibility, dropdown list and article list. Enum-valued settings appear as Int32
 * with a fixed list of key/label pairs. Zone25 also builds article collection factories over the
 * connection database in its constructor, serves name/image lists through the ArticleContent
 * methods, and reports through IsAnyDataActive whether any of its ids is active.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesignVM.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using JetBrains.Annotations;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Nested Zone (24)

        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            #region Zone Properties
            /// <summary>
            /// Id 872 ties this value to IsVisibleLRBrace_Splice_Leh below; renumbering one without
            /// the other splits the value from its visibility. OrderIndex 65 through 70 in this
            /// zone place these settings after the earlier entries of the same editor.
            /// </summary>
            [Property(872, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Leh
            {
                // No copy or cache is held here, so the getter always reflects the current state
                // of the connection object, including changes made elsewhere.
                get { return this.mConnection.LRBrace_Splice_Leh; }
                set
                {
                    // Assigning the value already stored returns here without writing or
                    // notifying, so a binding that echoes the current value back does not fire a
                    // change.
                    if (this.mConnection.LRBrace_Splice_Leh == value)
                        return;

                    this.mConnection.LRBrace_Splice_Leh = value;
                    // Runs only after the new value is stored on the connection, so listeners that
                    // re-read properties (including IsVisible ones driven by IsActive) see the
                    // updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored in the view model; it is recomputed from IsActive(872) on
            /// every read, so it follows whatever the connection reports at that moment.
            /// </summary>
            [PropertyVisible(872)]
            public Boolean IsVisibleLRBrace_Splice_Leh
            {
                get
                { return this.mConnection.IsActive(872); }
            }

            /// <summary>
            /// Same read, compare, write, notify pattern as LRBrace_Splice_Leh, keyed by id 873 and
            /// ordered directly after it.
            /// </summary>
            [Property(873, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Lev
            {
                get { return this.mConnection.LRBrace_Splice_Lev; }
                set
                {
                    // Early return on an unchanged value, as in the other setters, keeps
                    // NotifyPropertiesChanged from firing for a no-op assignment.
                    if (this.mConnection.LRBrace_Splice_Lev == value)
                        return;

                    this.mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(873)]
            public Boolean IsVisibleLRBrace_Splice_Lev
            {
                get
                { return this.mConnection.IsActive(873); }
            }

            /// <summary>
            /// Id 874 uses a different Html key from the two edge properties above, while the
            /// visibility check still goes through the same id.
            /// </summary>
            [Property(874, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 67, Html = "splatebs", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_t
            {
                get { return this.mConnection.LRBrace_Splice_t; }
                set
                {
                    // Unchanged thickness returns without touching the connection or raising
                    // notifications.
                    if (this.mConnection.LRBrace_Splice_t == value)
                        return;

                    this.mConnection.LRBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(874)]
            public Boolean IsVisibleLRBrace_Splice_t
            {
                get
                { return this.mConnection.IsActive(874); }
            }

            /// <summary>
            /// The connection stores this as SlotDirection, but the editor sees an Int32; the
            /// getter and setter convert in each direction and the list at id 875 supplies the
            /// allowed keys.
            /// </summary>
            [Property(875, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LRBrace_Splice_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on the enum yields its underlying integer, which is the key
                // matched against the entries of LRBrace_Splice_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(this.mConnection.LRBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // The stored enum is cast to Int32 for comparison, so selecting the entry
                    // already chosen (for example key 1 when the stored value converts to 1)
                    // returns without notifying.
                    if ((Int32)this.mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == value)
                        return;

                    // The integer key picked from the dropdown is cast straight to SlotDirection;
                    // the list below offers only keys 0 and 1, so those are the values that reach
                    // this cast through the editor.
                    this.mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(875) binds this list to the slot property with the same id; the keys
            /// here must stay in step with the SlotDirection values they are cast to.
            /// </summary>
            [PropertyValues(875)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // A new array is built on each read, so callers never share or mutate a cached
                    // list, and the labels come from AISCStrings at the time of the read.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            [PropertyVisible(875)]
            public Boolean IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                { return this.mConnection.IsActive(875); }
            }

            /// <summary>
            /// A Boolean setting needs no value list; it shares id 876 with its visibility property
            /// and uses the same Html key as the thickness setting.
            /// </summary>
            [Property(876, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 69, Html = "splatebs", IsLeading = false)]
            public Boolean LRBrace_Splice_Double
            {
                get { return this.mConnection.LRBrace_Splice_Double; }
                set
                {
                    if (this.mConnection.LRBrace_Splice_Double == value)
                        return;

                    this.mConnection.LRBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(876)]
            public Boolean IsVisibleLRBrace_Splice_Double
            {
                get
                { return this.mConnection.IsActive(876); }
            }

            /// <summary>
            /// Id 877 closes this zone; the same compare, write and notify sequence applies to this
            /// Quantity value.
            /// </summary>
            [Property(877, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Ecc
            {
                get { return this.mConnection.LRBrace_Splice_Ecc; }
                set
                {
                    if (this.mConnection.LRBrace_Splice_Ecc == value)
                        return;

                    this.mConnection.LRBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(877)]
            public Boolean IsVisibleLRBrace_Splice_Ecc
            {
                get
                { return this.mConnection.IsActive(877); }
            }

            #endregion Zone Properties
        }

        #endregion Nested Zone (24)

        #region Nested Zone (25)

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            #region Constructors

            /// <summary>
            /// Stores the connection and database, then creates one article factory for each
            /// article-backed setting of this zone. The constructor must finish before any
            /// ArticleContent method runs, since those methods use the factories without checking
            /// them. NotNull is only an annotation for analysis tools and adds no runtime check.
            /// </summary>
            public GPlateCBB_VM_Zone25([NotNull] IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // mConnection is readonly and set only here, so every property of the zone reads
                // and writes the connection passed in at construction.
                this.mConnection = Connection;
                this.mDatabase = Database;

                // The filter lambda captures this and looks up mDatabase.Materials[Item] each time
                // it is called, so it reads the database at call time rather than a snapshot; it
                // keeps an item only when its MaterialType is Steel.
                mArticleFactoryLRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                (
                    this.mDatabase.Materials,
                    (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
                );
                // This factory and the remaining bolt and weld ones are passed null as the filter,
                // where the material and angle factories pass a predicate.
                mArticleFactoryLRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
                (
                    this.mDatabase.Bolts,
                    null
                );
                mArticleFactoryLRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
                (
                    this.mDatabase.Welds,
                    null
                );
                mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
                (
                    this.mDatabase.Welds,
                    null
                );
                // The predicate looks up each item in mDatabase.Sections and accepts it when its
                // Shape equals SectionShapes.Angle.
                mArticleFactoryLRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>
                (
                    this.mDatabase.Sections,
                    (Item) => this.mDatabase.Sections[Item].Shape == SectionShapes.Angle ||
                              this.mDatabase.Sections[Item].Shape == SectionShapes.Angle 
                );
                // Built separately from the material factory above with the same Steel predicate,
                // giving each material setting its own factory.
                mArticleFactoryLRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>
                (
                    this.mDatabase.Materials,
                    (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
                );
                mArticleFactoryLRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
                (
                    this.mDatabase.Bolts,
                    null
                );
                mArticleFactoryLRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
                (
                    this.mDatabase.Welds,
                    null
                );
                mArticleFactoryLRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
                (
                    this.mDatabase.Bolts,
                    null
                );
                mArticleFactoryLRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
                (
                    this.mDatabase.Welds,
                    null
                );
            }

            #endregion Constructors

            #region Fields

            /// <summary>
            /// Each factory is assigned once in the constructor and then only read by the
            /// ArticleContent method carrying the matching name; none of them is reassigned
            /// elsewhere in this class.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Both references are readonly, so the zone stays bound to one connection and one
            /// database for its whole lifetime.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            #endregion Fields
            #region Methods

            /// <summary>
            /// Reports whether at least one setting of this zone is active, by asking the
            /// connection about each id this zone covers.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                // The array lists ids 878 through 926 inclusive, 49 ids in all, and is allocated
                // on every call. The loop stops at the first active id; for example, if only 926
                // is active, the 48 ids before it are checked first and then true is returned.
                foreach (Int32 Property in new Int32[]
                {
                    878, 879, 880, 881, 882, 883, 884, 885, 886, 887, 888, 889,
                    890, 891, 892, 893, 894, 895, 896, 897, 898, 899, 900, 901,
                    902, 903, 904, 905, 906, 907, 908, 909, 910, 911, 912, 913,
                    914, 915, 916, 917, 918, 919, 920, 921, 922, 923, 924, 925, 926
                })
                    if (this.mConnection.IsActive(Property))
                        return true;
                // Reached only when IsActive returned false for all 49 ids.
                return false;
            }

            #endregion Methods
            #region Item Code Collections

            /// <summary>
            /// The id 881 in PropertyArticleItemsValues matches LRColCnx_SP_Material, so this
            /// method supplies the article list for that string setting.
            /// </summary>
            [PropertyArticleItemsValues(881, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_SP_MaterialArticleContent(String[] Criteria)
            {
                // A null Criteria asks the factory for its collection with no criteria arguments.
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_SP_Material.CreateCollection();

                // With two or more criteria only the first two are passed on and any extra ones
                // are ignored; with exactly one, just Criteria[0] is passed. An empty array takes
                // the second branch and reading Criteria[0] throws IndexOutOfRangeException.
                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0]);
            }
            /// <summary>
            /// Id 882 ties this list to LRColCnx_SP_BP_bolts_bolt; the null, one-criterion and
            /// two-criterion handling is the same as in the material method above.
            /// </summary>
            [PropertyArticleItemsValues(882, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_SP_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }
            [PropertyArticleItemsValues(892, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_SP_SP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
            }
            [PropertyArticleItemsValues(895, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
            }
            /// <summary>
            /// Serves the list from the factory whose predicate accepts only Angle-shaped sections;
            /// criteria handling matches the other ArticleContent methods.
            /// </summary>
            [PropertyArticleItemsValues(897, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_CA_Angle.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0]);
            }
            [PropertyArticleItemsValues(898, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_CA_Material.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0]);
            }
            [PropertyArticleItemsValues(903, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
            }
            [PropertyArticleItemsValues(912, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
            }
            [PropertyArticleItemsValues(915, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
            }
            /// <summary>
            /// Last of the article list methods, keyed by id 924; each one reads only its own
            /// factory field and shares no other state.
            /// </summary>
            [PropertyArticleItemsValues(924, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRColCnx_CA_BP_welds_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return this.mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection();

                return Criteria.Length > 1
                    ? this.mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1])
                    : this.mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
            }

            #endregion Item Code Collections

            #region Zone Properties

            /// <summary>
            /// The connection stores this as GussetConnectorType; the editor works with the Int32
            /// keys from LRColCnx_ClipTypeList, which carries the same id 878.
            /// </summary>
            [Property(878, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public Int32 LRColCnx_ClipType
            {
                // Convert.ToInt32 gives the enum's underlying integer, which must equal one of the
                // keys 0 through 4 for the editor to match a list entry.
                get { return Convert.ToInt32(this.mConnection.LRColCnx_ClipType); }
                set
                {
                    if ((Int32)this.mConnection.LRColCnx_ClipType == value)
                        return;

                    // The chosen key is cast to GussetConnectorType before storing; the list
                    // offers keys 0 through 4, and notification follows only when the value
                    // differs.
                    this.mConnection.LRColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(878)]
            public DisplayedKeyValuePair<Int32>[] LRColCnx_ClipTypeList
            {
                get
                {
                    // Five entries with keys 0 to 4; the last label comes from a different string
                    // family from the first four, but the keys stay consecutive.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000001),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_00000004),
                        new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_SER_0000000B),
                    };
                }
            }

            [PropertyVisible(878)]
            public Boolean IsVisibleLRColCnx_ClipType
            {
                get
                { return this.mConnection.IsActive(878); }
            }

            /// <summary>
            /// The Html key and the quantity specification differ from the splice settings, but the
            /// get, set and visibility pattern with id 879 is the same.
            /// </summary>
            [Property(879, "LABEL_SCR_0000017B", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_sC
            {
                get { return this.mConnection.LRBrace_GussetPlate_sC; }
                set
                {
                    if (this.mConnection.LRBrace_GussetPlate_sC == value)
                        return;

                    this.mConnection.LRBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(879)]
            public Boolean IsVisibleLRBrace_GussetPlate_sC
            {
                get
                { return this.mConnection.IsActive(879); }
            }

            [Property(880, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_SP_tp
            {
                get { return this.mConnection.LRColCnx_SP_tp; }
                set
                {
                    if (this.mConnection.LRColCnx_SP_tp == value)
                        return;

                    this.mConnection.LRColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(880)]
            public Boolean IsVisibleLRColCnx_SP_tp
            {
                get
                { return this.mConnection.IsActive(880); }
            }

            /// <summary>
            /// A String value rather than an enum: the allowed names come from
            /// LRColCnx_SP_MaterialArticleContent through the shared id 881, not from a
            /// PropertyValues list.
            /// </summary>
            [Property(881, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public String LRColCnx_SP_Material
            {
                get { return this.mConnection.LRColCnx_SP_Material; }
                set
                {
                    // Plain string equality; writing the same material name again returns without
                    // notifying.
                    if (this.mConnection.LRColCnx_SP_Material == value)
                        return;

                    this.mConnection.LRColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(881)]
            public Boolean IsVisibleLRColCnx_SP_Material
            {
                get
                { return this.mConnection.IsActive(881); }
            }

            /// <summary>
            /// Like the material setting, the allowed bolt names for this string come from the
            /// article method with id 882.
            /// </summary>
            [Property(882, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public String LRColCnx_SP_BP_bolts_bolt
            {
                get { return this.mConnection.LRColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (this.mConnection.LRColCnx_SP_BP_bolts_bolt == value)
                        return;

                    this.mConnection.LRColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(882)]
            public Boolean IsVisibleLRColCnx_SP_BP_bolts_bolt
            {
                get
                { return this.mConnection.IsActive(882); }
            }

            #endregion Zone Properties
        }

        #endregion Nested Zone (25)
    }
}
