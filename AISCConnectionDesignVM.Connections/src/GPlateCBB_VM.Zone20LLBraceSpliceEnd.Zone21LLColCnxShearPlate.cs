/*
 * Exposes the lower-left brace splice settings and the lower-left column connection settings of a
 * gusset-plate connection to a property editor, through two nested zone view models that read and
 * write an IGPlateCBB. Each editable property works the same way. Its getter reads the connection
 * member. Its setter returns early on an unchanged value, and otherwise writes the value and calls
 * NotifyPropertiesChanged. A paired IsVisible property asks the connection whether the matching
 * property id is active. Enum choices are passed as ints, with a list of keys and labels. String
 * choices such as materials, bolts and welds get their candidate lists from article collection
 * factories that the Zone21 constructor builds once over the shared connection database.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using General.Core;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        #region Private Region Properties

        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region Public Properties

            /// <summary>
            /// The Property attribute ties this member to its LowerLeftPropertyIds id, label key,
            /// OrderIndex 65 and Html key. The PropertyVisible member below, carrying the same id,
            /// decides whether the editor shows it.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLBrace_Splice_Leh, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 65, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LLBrace_Splice_Leh
            {
                get
                {
                    // Reads straight from the connection, so the editor always shows the value
                    // stored there and not a copy held by the view model.
                    return mConnection.LLBrace_Splice_Leh;
                }
                set
                {
                    // Returning on an equal value means that re-entering the same edge distance
                    // neither writes to the connection nor raises NotifyPropertiesChanged.
                    if (mConnection.LLBrace_Splice_Leh == value)
                        return;
                    mConnection.LLBrace_Splice_Leh = value;
                    // Called only after the write, so anything that reacts reads the new value.
                    // The call passes no property name.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not stored in the view model. Each read asks mConnection.IsActive for
            /// the same id, so the flag follows whatever the connection reports at that moment.
            /// </summary>
            [PropertyVisible(LowerLeftPropertyIds.LLBrace_Splice_Leh)]
            public bool IsVisibleLLBrace_Splice_Leh { get { return mConnection.IsActive(LowerLeftPropertyIds.LLBrace_Splice_Leh); } }

            /// <summary>
            /// Sits at OrderIndex 66, directly after the horizontal edge distance at 65, and uses
            /// the same Html key, so the two are placed next to each other.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLBrace_Splice_Lev, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 66, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LLBrace_Splice_Lev
            {
                get
                {
                    return mConnection.LLBrace_Splice_Lev;
                }
                set
                {
                    // Same early return as the other setters. An unchanged value causes no write
                    // and no notification.
                    if (mConnection.LLBrace_Splice_Lev == value)
                        return;
                    mConnection.LLBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(LowerLeftPropertyIds.LLBrace_Splice_Lev)]
            public bool IsVisibleLLBrace_Splice_Lev { get { return mConnection.IsActive(LowerLeftPropertyIds.LLBrace_Splice_Lev); } }

            /// <summary>
            /// Uses the same label key as LLColCnx_SP_tp further down, but it is bound to a
            /// different property id and connection member.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLBrace_Splice_t, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 67, Html = "splatebs", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LLBrace_Splice_t
            {
                get
                {
                    return mConnection.LLBrace_Splice_t;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_t == value)
                        return;
                    mConnection.LLBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(LowerLeftPropertyIds.LLBrace_Splice_t)]
            public bool IsVisibleLLBrace_Splice_t { get { return mConnection.IsActive(LowerLeftPropertyIds.LLBrace_Splice_t); } }

            /// <summary>
            /// Exposed as an int because the choice list below is keyed by ints. The getter casts
            /// the stored SlotDirection to int, and the setter casts the incoming int back.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLBrace_Splice_Bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return (int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot;
                }
                set
                {
                    // The incoming int is cast to SlotDirection before the comparison. C# allows
                    // that cast for any int, so the setter itself does not limit the value to the
                    // two keys offered in the list.
                    if (mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    // Writes the cast enum, then notifies, following the same order as the
                    // Quantity setters.
                    mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the dropdown for the slot property. There are two entries, keyed by the int
            /// values of SlotDirection.Vertical and SlotDirection.Horizontal and paired with
            /// localized strings. A new array is built on each read.
            /// </summary>
            [PropertyValues(LowerLeftPropertyIds.LLBrace_Splice_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }
            /// <summary>
            /// Follows the same IsActive lookup as the other visibility flags, using the slot
            /// property id.
            /// </summary>
            [PropertyVisible(LowerLeftPropertyIds.LLBrace_Splice_Bolts_bolt_VertSlot)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(LowerLeftPropertyIds.LLBrace_Splice_Bolts_bolt_VertSlot); } }

            /// <summary>
            /// A plain bool, so it needs no cast and no value list. It shares the Html key of the
            /// splice plate thickness above.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLBrace_Splice_Double, "LABEL_SCR_000000CF", typeof(AISCStrings), OrderIndex = 69, Html = "splatebs", IsLeading = false)]
            public bool LLBrace_Splice_Double
            {
                get
                {
                    return mConnection.LLBrace_Splice_Double;
                }
                set
                {
                    // A bool equal to the stored one returns at once, so toggling to the same
                    // state sends no notification.
                    if (mConnection.LLBrace_Splice_Double == value)
                        return;
                    mConnection.LLBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(LowerLeftPropertyIds.LLBrace_Splice_Double)]
            public bool IsVisibleLLBrace_Splice_Double { get { return mConnection.IsActive(LowerLeftPropertyIds.LLBrace_Splice_Double); } }

            /// <summary>
            /// Last member of this zone, at OrderIndex 70. It continues the 65 to 70 run that the
            /// splice properties take up.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLBrace_Splice_Ecc, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LLBrace_Splice_Ecc
            {
                get
                {
                    return mConnection.LLBrace_Splice_Ecc;
                }
                set
                {
                    // An unchanged eccentricity returns before the write, matching the other
                    // Quantity setters.
                    if (mConnection.LLBrace_Splice_Ecc == value)
                        return;
                    mConnection.LLBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the eccentricity comes from the connection on each read, like every
            /// other flag here.
            /// </summary>
            [PropertyVisible(LowerLeftPropertyIds.LLBrace_Splice_Ecc)]
            public bool IsVisibleLLBrace_Splice_Ecc { get { return mConnection.IsActive(LowerLeftPropertyIds.LLBrace_Splice_Ecc); } }

            #endregion
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {

            #region Constructor

            /// <summary>
            /// Stores the connection and the database, then builds one article collection factory
            /// for each selectable string property. The material factories get a key predicate that
            /// keeps items whose MaterialType is Steel, and the angle factory gets one that keeps
            /// sections whose Shape is SectionShapes.Angle. The bolt and weld factories are built
            /// without a predicate. Every factory is created once here and reused by the
            /// ArticleContent method of the matching name, so the constructor must run before any
            /// list is requested.
            /// </summary>
            public GPlateCBB_VM_Zone21(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The lambda captures mDatabase and looks each key up in mDatabase.Materials when
                // the factory evaluates it, not when the factory is created.
                mArticleFactoryLLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Built without a predicate, unlike the material and angle factories.
                mArticleFactoryLLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The four weld properties each get their own factory, although all four read
                // mDatabase.Welds. Each ArticleContent method therefore works with an instance of
                // its own.
                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The predicate passes a section only when its Shape equals SectionShapes.Angle,
                // so other shapes in mDatabase.Sections are left out of the angle choices.
                mArticleFactoryLLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
                // Same steel-only predicate as the single-plate material factory, held in a
                // separate instance.
                mArticleFactoryLLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            #endregion

            #region Private Region Fields

            /// <summary>
            /// Assigned once in the constructor. Every property, visibility flag and
            /// IsAnyDataActive call goes through this connection.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept for the factory predicates, which index mDatabase.Materials and
            /// mDatabase.Sections by key whenever they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// The remaining fields each hold one factory, used only by the ArticleContent method
            /// with the matching name.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_CA_BP_welds_Weld;

            #endregion

            #region RegionZoneViewModel Implementation

            /// <summary>
            /// Tells the framework whether this zone has anything to show. It walks the id list in
            /// order, returns true at the first id the connection reports as active, and returns
            /// false when none are. The list mixes named LowerLeftPropertyIds constants with bare
            /// integers, and both kinds are passed to IsActive in the same way.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The array is built anew on each call. It includes ids, such as the clip-angle
                // ones, whose properties are not declared on this zone, so those can also make the
                // zone count as active.
                int[] PropertyIds = new int[]{  LowerLeftPropertyIds.LLColCnx_ClipType,
                                                LowerLeftPropertyIds.LLBrace_GussetPlate_sC,
                                                LowerLeftPropertyIds.LLColCnx_SP_tp,
                                                LowerLeftPropertyIds.LLColCnx_SP_Material,
                                                LowerLeftPropertyIds.LLColCnx_SP_BP_bolts_bolt,
                                                704,
                                                705,
                                                706,
                                                707,
                                                708,
                                                709,
                                                710,
                                                711,
                                                712,
                                                LowerLeftPropertyIds.LLColCnx_SP_SP_welds_Weld,
                                                714,
                                                715,
                                                LowerLeftPropertyIds.LLColCnx_DW_BP_welds_Weld,
                                                717,
                                                LowerLeftPropertyIds.LLColCnx_CA_Angle,
                                                LowerLeftPropertyIds.LLColCnx_CA_Material,
                                                720,
                                                721,
                                                722,
                                                723,
                                                LowerLeftPropertyIds.LLColCnx_CA_SP_bolts_bolt,
                                                725,
                                                726,
                                                727,
                                                728,
                                                729,
                                                730,
                                                731,
                                                732,
                                                LowerLeftPropertyIds.LLColCnx_CA_SP_welds_Weld,
                                                734,
                                                735,
                                                LowerLeftPropertyIds.LLColCnx_CA_BP_bolts_bolt,
                                                737,
                                                738,
                                                739,
                                                740,
                                                741,
                                                742,
                                                743,
                                                744,
                                                LowerLeftPropertyIds.LLColCnx_CA_BP_welds_Weld,
                                                746,
                                                747};
                // The order of the ids only changes how soon the loop stops, not the result.
                foreach (int PropertyId in PropertyIds)
                {
                    // Short-circuits: ids after the first active one are never queried.
                    if (mConnection.IsActive(PropertyId))
                        return true;
                }
                // Reached only when every id in the list is inactive.
                return false;
            }

            #endregion

            #region Article Items

            /// <summary>
            /// Returns the material choices for the single plate. With null criteria it calls
            /// CreateCollection with no arguments. With one element it passes that element alone.
            /// With two or more it passes the first two and ignores the rest, so {"A","B","C"}
            /// becomes CreateCollection("A","B"). A zero-length array also reaches the last branch,
            /// where Criteria[0] throws IndexOutOfRangeException.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_SP_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same null, one and many dispatch as the material method, backed by the single-plate
            /// bolt factory. Its label key is shared with both clip-angle bolt lists.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_SP_BP_bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same dispatch. It shares its label key with the other weld lists but has
            /// its own factory.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_SP_SP_welds_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Identical to the single-plate weld method except for the property id and the factory
            /// behind it.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_DW_BP_welds_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }



            /// <summary>
            /// Offers only sections that pass the Angle shape predicate. Criteria are forwarded
            /// under the same null, one and many rule.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_CA_Angle, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same label key and steel predicate as the single-plate material list, served from
            /// the clip-angle material factory.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_CA_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt choices for the clip-angle bolt property, using the same criteria dispatch as
            /// the other lists.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_CA_SP_bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld choices for the clip-angle weld property, from its own factory.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_CA_SP_welds_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// A second clip-angle bolt list with its own property id and factory, separate from
            /// the one above.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_CA_BP_bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Last article list in the zone. It follows the same criteria rule as the others.
            /// </summary>
            [PropertyArticleItemsValues(LowerLeftPropertyIds.LLColCnx_CA_BP_welds_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region Public Location Properties

            /// <summary>
            /// OrderIndex 0 puts this first. Under the class's PropertyGroup ranges, indices 0 and
            /// 1 (this and the setback) form the first group. The range 2 to 16 holds the plate
            /// thickness, material and bolt at 2, 3 and 4.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLColCnx_ClipType, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int LLColCnx_ClipType
            {
                get
                {
                    return (int)mConnection.LLColCnx_ClipType;
                }
                set
                {
                    // The incoming int is cast to GussetConnectorType before the comparison,
                    // mirroring the slot property. Any int is accepted by the cast.
                    if (mConnection.LLColCnx_ClipType == (GussetConnectorType)value)
                        return;
                    mConnection.LLColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Five connector choices in a fixed order. Each key is the int value of a
            /// GussetConnectorType member, paired with a localized label. A new array is built on
            /// each read.
            /// </summary>
            [PropertyValues(LowerLeftPropertyIds.LLColCnx_ClipType)]
            public DisplayedKeyValuePair<int>[] LLColCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.GC_BoltedFillerPlate, AISCStrings.DROPDOWN_JOA_00000001),
                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.GC_SinglePlate, AISCStrings.DROPDOWN_JOA_00000002),
                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.GC_WeldedFillerPlate, AISCStrings.DROPDOWN_JOA_00000003),
                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.GC_IWSectionConnector, AISCStrings.DROPDOWN_JOA_00000004),
                    new DisplayedKeyValuePair<int>((int)GussetConnectorType.GC_AngleConnector, AISCStrings.DROPDOWN_SER_0000000B)
                    };
                }
            }
            /// <summary>
            /// Shown only while the connection reports the clip type id as active. That same id is
            /// the first one IsAnyDataActive checks.
            /// </summary>
            [PropertyVisible(LowerLeftPropertyIds.LLColCnx_ClipType)]
            public bool IsVisibleLLColCnx_ClipType { get { return mConnection.IsActive(LowerLeftPropertyIds.LLColCnx_ClipType); } }

            /// <summary>
            /// Backed by a brace gusset plate member but listed in this column connection zone at
            /// OrderIndex 1. Its id is also in the IsAnyDataActive list.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLBrace_GussetPlate_sC, "LABEL_SCR_0000017B", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_sC;
                }
                set
                {
                    // An unchanged setback returns before the write and the notification.
                    if (mConnection.LLBrace_GussetPlate_sC == value)
                        return;
                    mConnection.LLBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(LowerLeftPropertyIds.LLBrace_GussetPlate_sC)]
            public bool IsVisibleLLBrace_GussetPlate_sC { get { return mConnection.IsActive(LowerLeftPropertyIds.LLBrace_GussetPlate_sC); } }

            /// <summary>
            /// Shares its label key with LLBrace_Splice_t in the other zone, but is bound to the
            /// single-plate thickness id and member.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLColCnx_SP_tp, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LLColCnx_SP_tp
            {
                get
                {
                    return mConnection.LLColCnx_SP_tp;
                }
                set
                {
                    // Same early return as every setter: no write and no notify when the thickness
                    // is unchanged.
                    if (mConnection.LLColCnx_SP_tp == value)
                        return;
                    mConnection.LLColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(LowerLeftPropertyIds.LLColCnx_SP_tp)]
            public bool IsVisibleLLColCnx_SP_tp { get { return mConnection.IsActive(LowerLeftPropertyIds.LLColCnx_SP_tp); } }

            /// <summary>
            /// Stores a material name string. Its editor choices come from
            /// LLColCnx_SP_MaterialArticleContent, which carries the same property id in its
            /// PropertyArticleItemsValues attribute.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLColCnx_SP_Material, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string LLColCnx_SP_Material
            {
                get
                {
                    return mConnection.LLColCnx_SP_Material;
                }
                set
                {
                    // Strings compare by value with ==, so choosing the same material name again
                    // returns without notifying.
                    if (mConnection.LLColCnx_SP_Material == value)
                        return;
                    mConnection.LLColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(LowerLeftPropertyIds.LLColCnx_SP_Material)]
            public bool IsVisibleLLColCnx_SP_Material { get { return mConnection.IsActive(LowerLeftPropertyIds.LLColCnx_SP_Material); } }

            /// <summary>
            /// Bolt name string. Its choice list comes from LLColCnx_SP_BP_bolts_boltArticleContent
            /// through the shared property id.
            /// </summary>
            [Property(LowerLeftPropertyIds.LLColCnx_SP_BP_bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string LLColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.LLColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    // An unchanged bolt name returns before the write, so the connection is only
                    // updated on a real change.
                    if (mConnection.LLColCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(LowerLeftPropertyIds.LLColCnx_SP_BP_bolts_bolt)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(LowerLeftPropertyIds.LLColCnx_SP_BP_bolts_bolt); } }

            #endregion
        }

        #endregion
    }
}
