/*
 * Zone11 and Zone12 are nested view models for one connection's property editor, and both forward
 * reads and writes to the shared connection object, mConnection. Zone11 exposes the upper-left
 * brace claw and splice inputs. Each value property is paired with a visibility flag, and both are
 * keyed by the same numeric id that the connection's IsActive checks. Zone12 takes the connection
 * and the database in its constructor and builds article factories from the database's material,
 * bolt, weld and section tables. Its provider methods turn editor criteria into name and image
 * lists, and IsAnyDataActive reports whether any of its ids 354 to 402 is active.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;
using System.Linq;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {


        private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// The first Property argument (339) is the id shared with PropertyVisible(339) and
            /// IsActive(339) just below, which ties this value to its own visibility flag.
            /// OrderIndex continues the sequence from 56 up to 70 through this zone.
            /// </summary>
            [Property(339,"LABEL_SCR_00000176", typeof(AISCStrings),OrderIndex = 56,Html = "BoltsGroup",IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Lev
            {
                // The getter reads straight from the connection, so the view model keeps no copy
                // that could go stale.
                get { return mConnection.ULBrace_Claw_Lev; }
                set
                {
                    // Returning early on an equal value means assigning the same quantity again
                    // raises no change notification.
                    if (mConnection.ULBrace_Claw_Lev == value) return;
                    mConnection.ULBrace_Claw_Lev = value;
                    // Notification comes after the store, so listeners that re-read this property
                    // or the IsVisible flags see the new state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is taken from the connection's IsActive for the same id each time it is
            /// read. It is not stored, so it can change after any other property is set.
            /// </summary>
            [PropertyVisible(339)]
            public bool IsVisibleULBrace_Claw_Lev { get { return mConnection.IsActive(339); } }
            /// <summary>
            /// Follows the same forward, compare and notify pattern as the property above, under id
            /// 340. Its label resource is the same one used later by ULBrace_Splice_Ecc.
            /// </summary>
            [Property(340,"LABEL_SCR_00000177", typeof(AISCStrings),OrderIndex = 57,Html = "ConnEccCBB",IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("0.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Ecc
            {
                get { return mConnection.ULBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.ULBrace_Claw_Ecc == value) return;
                    mConnection.ULBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(340)]
            public bool IsVisibleULBrace_Claw_Ecc { get { return mConnection.IsActive(340); } }
            /// <summary>
            /// The material name is stored as whatever string the editor sends. Nothing here checks
            /// it against the database tables that Zone12 uses.
            /// </summary>
            [Property(341,"LABEL_SCR_0000002D", typeof(AISCStrings),OrderIndex = 58,Html = "Material",IsLeading = false)]
            public string ULBrace_Splice_Material
            {
                get { return mConnection.ULBrace_Splice_Material; }
                set
                {
                    if (mConnection.ULBrace_Splice_Material == value) return;
                    mConnection.ULBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(341)]
            public bool IsVisibleULBrace_Splice_Material { get { return mConnection.IsActive(341); } }
            /// <summary>
            /// The column count is an int passed through unchanged, with no range check at this
            /// layer. A zero or negative count reaches the connection as given.
            /// </summary>
            [Property(342,"LABEL_SCR_00000178", typeof(AISCStrings),OrderIndex = 59,Html = "BoltsGroup",IsLeading = false)]
            public int ULBrace_Splice_Bolts_ncol
            {
                get { return mConnection.ULBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_ncol == value) return;
                    mConnection.ULBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(342)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol { get { return mConnection.IsActive(342); } }
            /// <summary>
            /// Row count under id 343, forwarded exactly like the column count above it.
            /// </summary>
            [Property(343,"LABEL_SCR_00000179", typeof(AISCStrings),OrderIndex = 60,Html = "BoltsGroup",IsLeading = false)]
            public int ULBrace_Splice_Bolts_nrow
            {
                get { return mConnection.ULBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_nrow == value) return;
                    mConnection.ULBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow { get { return mConnection.IsActive(343); } }
            /// <summary>
            /// Horizontal spacing under id 344. The quantity attribute carries the text "3.0 in",
            /// the same as the vertical spacing that follows.
            /// </summary>
            [Property(344,"LABEL_SCR_00000083", typeof(AISCStrings),OrderIndex = 61,Html = "BoltsGroup",IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaH
            {
                get { return mConnection.ULBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaH == value) return;
                    mConnection.ULBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(344)]
            public bool IsVisibleULBrace_Splice_Bolts_spaH { get { return mConnection.IsActive(344); } }
            /// <summary>
            /// Vertical spacing under id 345, with the same pattern and quantity text as the
            /// horizontal spacing.
            /// </summary>
            [Property(345,"LABEL_SCR_00000082", typeof(AISCStrings),OrderIndex = 62,Html = "BoltsGroup",IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaV
            {
                get { return mConnection.ULBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_spaV == value) return;
                    mConnection.ULBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(345)]
            public bool IsVisibleULBrace_Splice_Bolts_spaV { get { return mConnection.IsActive(345); } }
            /// <summary>
            /// Edge distance under id 346. It shares its "1.25 in" quantity text with
            /// ULBrace_Splice_Lev.
            /// </summary>
            [Property(346,"LABEL_SCR_000000DA", typeof(AISCStrings),OrderIndex = 63,Html = "BoltsGroup",IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Leh
            {
                get { return mConnection.ULBrace_Splice_Leh; }
                set
                {
                    if (mConnection.ULBrace_Splice_Leh == value) return;
                    mConnection.ULBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(346)]
            public bool IsVisibleULBrace_Splice_Leh { get { return mConnection.IsActive(346); } }
            /// <summary>
            /// The second edge distance is under id 347 and is handled the same way.
            /// </summary>
            [Property(347,"LABEL_SCR_000000D9", typeof(AISCStrings),OrderIndex = 64,Html = "BoltsGroup",IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Lev
            {
                get { return mConnection.ULBrace_Splice_Lev; }
                set
                {
                    if (mConnection.ULBrace_Splice_Lev == value) return;
                    mConnection.ULBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(347)]
            public bool IsVisibleULBrace_Splice_Lev { get { return mConnection.IsActive(347); } }
            /// <summary>
            /// Thickness under id 348. Its Html anchor "splatebs" is also used by
            /// ULBrace_Splice_Double.
            /// </summary>
            [Property(348,"LABEL_SCR_0000007B", typeof(AISCStrings),OrderIndex = 65,Html = "splatebs",IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("0.375 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_t
            {
                get { return mConnection.ULBrace_Splice_t; }
                set
                {
                    if (mConnection.ULBrace_Splice_t == value) return;
                    mConnection.ULBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(348)]
            public bool IsVisibleULBrace_Splice_t { get { return mConnection.IsActive(348); } }
            /// <summary>
            /// The bolt is held as a string name and forwarded without lookup.
            /// </summary>
            [Property(349,"LABEL_SCR_0000007F", typeof(AISCStrings),OrderIndex = 66,Html = "Bolt",IsLeading = false)]
            public string ULBrace_Splice_Bolts_bolt
            {
                get { return mConnection.ULBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_Splice_Bolts_bolt == value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(349)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt { get { return mConnection.IsActive(349); } }
            /// <summary>
            /// The connection stores a HoleTypes enum, but the editor works with ints. The getter
            /// converts the enum to its underlying integer, and the setter casts back. Picking
            /// dropdown key 2, for example, stores (HoleTypes)2 and reads back as 2.
            /// </summary>
            [Property(350,"LABEL_SCR_0000016D", typeof(AISCStrings),OrderIndex = 67,Html = "HoleSlotAllCodes",IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    // The comparison is done after casting to the enum, so an unchanged selection
                    // raises no notification.
                    if (mConnection.ULBrace_Splice_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on every read. Keys 0 to 3 are the only values offered to the
            /// editor, and each key becomes the stored enum value through the cast in the setter.
            /// </summary>
            [PropertyValues(350)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_JOA_0000009F),
                };

            [PropertyVisible(350)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(350); } }
            [Property(351,"LABEL_SCR_0000016E", typeof(AISCStrings),OrderIndex = 68,Html = "HoleSlotAllCodes",IsLeading = false)]
            public int ULBrace_Splice_Bolts_bolt_VertSlot
            {
                // This is the same int-to-enum bridge as the hole type, here over SlotDirection.
                get { return Convert.ToInt32(mConnection.ULBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // As with the hole type, an unchanged direction returns before any store or
                    // notification.
                    if (mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only keys 0 and 1 are offered. The label order lists resource 83 before 82.
            /// </summary>
            [PropertyValues(351)]
            public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_00000082),
                };

            [PropertyVisible(351)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(351); } }
            /// <summary>
            /// This flag is a plain bool passed straight through, under id 352.
            /// </summary>
            [Property(352,"LABEL_SCR_000000CF", typeof(AISCStrings),OrderIndex = 69,Html = "splatebs",IsLeading = false)]
            public bool ULBrace_Splice_Double
            {
                get { return mConnection.ULBrace_Splice_Double; }
                set
                {
                    if (mConnection.ULBrace_Splice_Double == value) return;
                    mConnection.ULBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(352)]
            public bool IsVisibleULBrace_Splice_Double { get { return mConnection.IsActive(352); } }
            /// <summary>
            /// Splice eccentricity reuses the label resource and the "0.0 in" quantity text of the
            /// claw eccentricity, but it has its own id, 353, and OrderIndex 70.
            /// </summary>
            [Property(353,"LABEL_SCR_00000177", typeof(AISCStrings),OrderIndex = 70,Html = "ConnEccCBB",IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("0.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_Splice_Ecc
            {
                get { return mConnection.ULBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.ULBrace_Splice_Ecc == value) return;
                    mConnection.ULBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the last visibility flag in Zone11, and it covers id 353.
            /// </summary>
            [PropertyVisible(353)]
            public bool IsVisibleULBrace_Splice_Ecc { get { return mConnection.IsActive(353); } }

        }
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Both references are set once in the constructor. Every property and every article
            /// factory in this zone reads through them.
            /// </summary>
            private readonly IGPlateBP mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The database must be assigned before the factories are built, because the factory
            /// constructors read its tables, and the material and section predicates capture
            /// mDatabase.
            /// </summary>
            public GPlateBP_VM_Zone12(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Material lists accept only entries whose MaterialType is Steel. The predicate looks
                // each key up in mDatabase.Materials, so it relies on mDatabase being set.
                mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                // Bolt and weld factories are given a null predicate, unlike the material and
                // section factories, which pass a filter.
                mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // A section is admitted only when its Shape, looked up by key in
                // mDatabase.Sections, is Angle. Both sides of the OR test the same value.
                mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => ((mDatabase.Sections[Item].Shape == SectionShapes.Angle) || (mDatabase.Sections[Item].Shape == SectionShapes.Angle)));
                mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// The list holds the 49 consecutive ids from 354 to 402. Any stops at the first id the
            /// connection reports as active, and the method returns false only when none of them is
            /// active.
            /// </summary>
            public override bool IsAnyDataActive() => new int[]{
                354,355,356,357,358,359,360,361,362,363,364,365,366,367,368,369,370,371,372,373,374,375,376,377,378,379,380,381,382,383,384,385,386,387,388,389,390,391,392,393,394,395,396,397,398,399,400,401,402}
                .Any(bs => mConnection.IsActive(bs));

            #region Data Providers
            /// <summary>
            /// Criteria picks the overload. Null calls CreateCollection with no arguments, one
            /// element passes Criteria[0], and two or more pass only the first two. For example,
            /// ["A","B","C"] becomes CreateCollection("A","B"). A non-null array must have at least
            /// one element, because the second branch reads Criteria[0].
            /// </summary>
            [PropertyArticleItemsValues(357,"LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryULColCnx_SP_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// The bolt list for id 365 uses the same criteria dispatch with its unfiltered bolt
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(365,"LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// The weld list for id 368 uses the same dispatch with its weld factory.
            /// </summary>
            [PropertyArticleItemsValues(368,"LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// This weld list is for id 371. It shares its label with id 368 but draws from a
            /// separate factory instance.
            /// </summary>
            [PropertyArticleItemsValues(371,"LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);

            /// <summary>
            /// The angle list for id 373 comes from the section factory, which is filtered to the
            /// Angle shape.
            /// </summary>
            [PropertyArticleItemsValues(373,"LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryULColCnx_CA_Angle.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]) : mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            #endregion

            #region Fields
            /// <summary>
            /// These fields are assigned only in the constructor. Each is kept separate per input,
            /// even where two are built from the same table with the same predicate.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_SP_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_SP_BP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_SP_SP_welds_Weld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULColCnx_CA_Angle;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_CA_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_SP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_SP_welds_Weld;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_BP_bolts_bolt;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_BP_welds_Weld;
            #endregion
        }
    }
}
