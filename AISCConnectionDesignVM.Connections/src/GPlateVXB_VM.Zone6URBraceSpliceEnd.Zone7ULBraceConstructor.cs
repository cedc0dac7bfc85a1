/*
 * Exposes the settings of an IGPlateVXB connection to a property editor through zone view models
 * that keep no values of their own and read and write the connection directly. Each editable
 * property in Zone6 reads mConnection on every get. Its setter writes only when the new value
 * differs, then calls NotifyPropertiesChanged. A paired IsVisible property asks
 * mConnection.IsActive with the same index number given in the property's attribute. Zone7 builds
 * one ArticleCollectionFactory per catalogue choice from the database's Bolts, Materials, Welds or
 * Sections, routes criteria arrays to those factories, and reports whether any of its indices 124
 * to 194 is active.
 */
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using System.Runtime.CompilerServices;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;
using Bentley.LorneRia.DesktopControls;
namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {

        private partial class GPlateVXB_VM_Zone6 : RegionZoneViewModel
        {

            /// <summary>
            /// Expression-bodied, so nothing is cached: every read calls mConnection.IsActive(114)
            /// again and reflects the connection's current state.
            /// </summary>
            [PropertyVisible(114)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(114);

            /// <summary>
            /// The 115 here is the same number the paired IsVisible property passes to IsActive, so
            /// renumbering one without the other would tie visibility to the wrong field.
            /// OrderIndex 62 starts the run of "BoltsGroup" entries that ends at 67.
            /// </summary>
            [PropertyAttribute(115, "LABEL_SCR_000001BC", typeof(AISCStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 62)]
            public int URBrace_Splice_Bolts_ncol
            {
                // There is no backing field. The editor always shows what mConnection holds at the
                // moment of the read.
                get => mConnection.URBrace_Splice_Bolts_ncol;
                // Values are stored on the connection, so any other code holding the same
                // IGPlateVXB sees the change immediately.
                set
                {
                    // This guard stops repeated writes. For example, assigning 4 when the column
                    // count is already 4 writes nothing and sends no notification.
                    if (mConnection.URBrace_Splice_Bolts_ncol != value)
                    {
                        mConnection.URBrace_Splice_Bolts_ncol = value;
                        // Runs after the write, so anything reacting to the notification reads the
                        // new value from mConnection. No property name is passed.
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(115)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol => mConnection.IsActive(115);

            /// <summary>
            /// Same forwarding pattern as the column count, tied to index 116 and OrderIndex 63.
            /// </summary>
            [PropertyAttribute(116, "LABEL_SCR_000001BD", typeof(AISCStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 63)]
            public int URBrace_Splice_Bolts_nrow
            {
                // Reads straight from the connection, like every getter in this zone.
                get => mConnection.URBrace_Splice_Bolts_nrow;
                set
                {
                    // Equal values skip both the write and the notification.
                    if (mConnection.URBrace_Splice_Bolts_nrow != value)
                    {
                        mConnection.URBrace_Splice_Bolts_nrow = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Index 116 matches the attribute on the row-count property above.
            /// </summary>
            [PropertyVisible(116)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow => mConnection.IsActive(116);

            /// <summary>
            /// A Quantity-typed setting. The guard below relies on whatever != operator Quantity
            /// defines to decide whether the value changed.
            /// </summary>
            [PropertyAttribute(117, "LABEL_SCR_00000083", typeof(AISCStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 64)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                get => mConnection.URBrace_Splice_Bolts_spaH;
                set
                {
                    // Whether two quantities in different units count as equal here depends on
                    // Quantity's own comparison.
                    if (mConnection.URBrace_Splice_Bolts_spaH != value)
                    {
                        mConnection.URBrace_Splice_Bolts_spaH = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Visibility for index 117, read fresh from the connection on every get.
            /// </summary>
            [PropertyVisible(117)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH => mConnection.IsActive(117);

            /// <summary>
            /// Index 118 with OrderIndex 65, following spaH in the "BoltsGroup" run.
            /// </summary>
            [PropertyAttribute(118, "LABEL_SCR_00000082", typeof(AISCStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 65)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                get => mConnection.URBrace_Splice_Bolts_spaV;
                set
                {
                    // The same compare-then-write guard, so a repeated assignment is silent.
                    if (mConnection.URBrace_Splice_Bolts_spaV != value)
                    {
                        mConnection.URBrace_Splice_Bolts_spaV = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(118)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV => mConnection.IsActive(118);

            /// <summary>
            /// Leh and Lev take OrderIndex 66 and 67, the last two entries carrying Html
            /// "BoltsGroup".
            /// </summary>
            [PropertyAttribute(119, "LABEL_SCR_000000DA", typeof(AISCStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 66)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Leh
            {
                get => mConnection.URBrace_Splice_Leh;
                set
                {
                    // Writes and notifies only on a real change.
                    if (mConnection.URBrace_Splice_Leh != value)
                    {
                        mConnection.URBrace_Splice_Leh = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Paired with attribute index 119 above.
            /// </summary>
            [PropertyVisible(119)]
            public bool IsVisibleURBrace_Splice_Leh => mConnection.IsActive(119);

            /// <summary>
            /// Index 120, the last "BoltsGroup" entry by OrderIndex.
            /// </summary>
            [PropertyAttribute(120, "LABEL_SCR_000000D9", typeof(AISCStrings), IsLeading = false, Html = "BoltsGroup", OrderIndex = 67)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Lev
            {
                get => mConnection.URBrace_Splice_Lev;
                set
                {
                    // An unchanged value leaves the connection untouched and raises nothing.
                    if (mConnection.URBrace_Splice_Lev != value)
                    {
                        mConnection.URBrace_Splice_Lev = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Paired with attribute index 120 above.
            /// </summary>
            [PropertyVisible(120)]
            public bool IsVisibleURBrace_Splice_Lev => mConnection.IsActive(120);

            /// <summary>
            /// Html switches to "splatebs" for this entry and the Double flag that follows,
            /// OrderIndex 68 and 69.
            /// </summary>
            [PropertyAttribute(121, "LABEL_SCR_0000007B", typeof(AISCStrings), IsLeading = false, Html = "splatebs", OrderIndex = 68)]
            [QuantitySpecifications("0.375 in")]
            public Quantity URBrace_Splice_t
            {
                get => mConnection.URBrace_Splice_t;
                set
                {
                    // The same guard as the other Quantity setters.
                    if (mConnection.URBrace_Splice_t != value)
                    {
                        mConnection.URBrace_Splice_t = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Visibility for index 121.
            /// </summary>
            [PropertyVisible(121)]
            public bool IsVisibleURBrace_Splice_t => mConnection.IsActive(121);

            /// <summary>
            /// A bool setting. With the guard, a notification fires only when the flag actually
            /// flips from false to true or back.
            /// </summary>
            [PropertyAttribute(122, "LABEL_SCR_000000CF", typeof(AISCStrings), IsLeading = false, Html = "splatebs", OrderIndex = 69)]
            public bool URBrace_Splice_Double
            {
                get => mConnection.URBrace_Splice_Double;
                set
                {
                    // Assigning the current flag value is a no-op.
                    if (mConnection.URBrace_Splice_Double != value)
                    {
                        mConnection.URBrace_Splice_Double = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Paired with attribute index 122.
            /// </summary>
            [PropertyVisible(122)]
            public bool IsVisibleURBrace_Splice_Double => mConnection.IsActive(122);

            /// <summary>
            /// The last property of this zone: index 123, OrderIndex 70, Html "ConnEccCBB". Zone7's
            /// indices continue from 124.
            /// </summary>
            [PropertyAttribute(123, "LABEL_SCR_00000177", typeof(AISCStrings), IsLeading = false, Html = "ConnEccCBB", OrderIndex = 70)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Splice_Ecc
            {
                get => mConnection.URBrace_Splice_Ecc;
                set
                {
                    // Writes and notifies only when the value differs.
                    if (mConnection.URBrace_Splice_Ecc != value)
                    {
                        mConnection.URBrace_Splice_Ecc = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Visibility for index 123, the highest index in Zone6.
            /// </summary>
            [PropertyVisible(123)]
            public bool IsVisibleURBrace_Splice_Ecc => mConnection.IsActive(123);
        }

        [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 0, 45)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 46, 57)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 58, 70)]
        private partial class GPlateVXB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection whose active flags IsAnyDataActive tests. It is set once in the
            /// constructor and never reassigned.
            /// </summary>
            private readonly IGPlateVXB mConnection;
            /// <summary>
            /// The source of every factory's catalogue. The filter lambdas also capture it through
            /// this and index into it each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Like each factory field below, this is created once in the constructor. The generic
            /// pair fixes which catalogue type and filter type it serves.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;

            /// <summary>
            /// Holds Section articles, like the tee factory, but with a different predicate.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;

            /// <summary>
            /// Like the other bolt factories, it is created with a null filter.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;

            /// <summary>
            /// mDatabase must be assigned before the factories are built, because each factory is
            /// handed one of mDatabase's collections and every predicate reads mDatabase.
            /// </summary>
            public GPlateVXB_VM_Zone7(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                this.mConnection = Connection;
                this.mDatabase = (Database);
                // A null second argument means no predicate is supplied for bolts. All bolt and
                // weld factories here are built this way.
                this.mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                // The predicate receives an item name, looks it up in Materials and keeps it when
                // its MaterialType is Steel. The lookup runs whenever the factory applies the
                // predicate, not here at construction, so it sees the database as it is then.
                this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                this.mArticleFactoryULBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                this.mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // Same Steel-only predicate as the tie-rod plate material.
                this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Keeps only sections whose Shape is Tee.
                this.mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, (string Item) => this.mDatabase.Sections[Item].Shape == SectionShapes.Tee);
                this.mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                this.mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                this.mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
                // Keeps sections whose Shape is Angle.
                this.mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, (string Item) => this.mDatabase.Sections[Item].Shape == SectionShapes.Angle || this.mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                this.mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                this.mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
                // Steel-only, like every Material factory built in this constructor.
                this.mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                this.mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
            }

            /// <summary>
            /// Returns true as soon as any index from 124 to 194 is active and false only when all
            /// 71 are inactive. A caller can use it to judge whether the zone has anything to show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The loop stops at the first active index. For example, if only 150 is active, it
                // checks 124 through 150 (27 calls) and returns true without checking 151 to 194.
                foreach (int index in new int[] {
                    124,
                    125,
                    126,
                    127,
                    128,
                    129,
                    130,
                    131,
                    132,
                    133,
                    134,
                    135,
                    136,
                    137,
                    138,
                    139,
                    140,
                    141,
                    142,
                    143,
                    144,
                    145,
                    146,
                    147,
                    148,
                    149,
                    150,
                    151,
                    152,
                    153,
                    154,
                    155,
                    156,
                    157,
                    158,
                    159,
                    160,
                    161,
                    162,
                    163,
                    164,
                    165,
                    166,
                    167,
                    168,
                    169,
                    170,
                    171,
                    172,
                    173,
                    174,
                    175,
                    176,
                    177,
                    178,
                    179,
                    180,
                    181,
                    182,
                    183,
                    184,
                    185,
                    186,
                    187,
                    188,
                    189,
                    190,
                    191,
                    192,
                    193,
                    194 })
                {
                    // Each check goes to the connection, so the result reflects its state at the
                    // time of the call.
                    if (this.mConnection.IsActive( index))
                    {
                        return true;
                    }
                }
                // Reached only after all 71 indices report inactive.
                return false;
            }

            /// <summary>
            /// Attribute index 129 falls inside Zone7's range 124 to 194. Criteria selects one of
            /// three CreateCollection overloads by its length.
            /// </summary>
            [PropertyArticleItemsValues(129, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // A null array asks for the unnarrowed collection.
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                }
                // With two or more entries, only the first two are passed on and any extra entries
                // are ignored. For example, {"a","b","c"} becomes CreateCollection("a","b").
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
                // Reached with a length of 0 or 1. A non-null array therefore needs at least one
                // element, because an empty array still reaches Criteria[0].
                return this.mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Index 140. It draws from the Steel-only material factory, so only steel materials
            /// can appear, whatever the criteria.
            /// </summary>
            [PropertyArticleItemsValues(140, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
                return this.mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Index 143. The weld factory has no predicate, so only the criteria narrow the list.
            /// </summary>
            [PropertyArticleItemsValues(143, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
                return this.mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Uses the same label key as the tie-rod weld list but its own factory and index 149.
            /// </summary>
            [PropertyArticleItemsValues(149, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_Weld.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
                return this.mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Index 154. It shares label "LABEL_SCR_00000276" with the other Steel-only material
            /// lists.
            /// </summary>
            [PropertyArticleItemsValues(154, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
                return this.mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Index 155. Every result has passed the Tee shape predicate before any criteria are
            /// applied.
            /// </summary>
            [PropertyArticleItemsValues(155, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                }
                return this.mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Index 159, with the same null-versus-length dispatch as the other material lists.
            /// </summary>
            [PropertyArticleItemsValues(159, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
                return this.mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Index 161. Cover-plate materials come from their own Steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues(161, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
                return this.mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
            }

            /// <summary>
            /// Index 164, the last ArticleContent method in the zone. Like the other weld lists, it
            /// has no predicate.
            /// </summary>
            [PropertyArticleItemsValues(164, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return this.mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                }
                if (Criteria.Length > 1)
                {
                    return this.mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
                return this.mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
            }
        }


    }

}
