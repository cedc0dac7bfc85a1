/*
 * Holds two nested zone view models of the GPlateCBB_VM editor, and both work over an IGPlateCBB
 * connection. Zone 13 builds article collection factories over the database's materials, bolts,
 * welds and sections. Its ArticleContent methods turn a criteria array into name and image pairs
 * for pick lists, and it reports whether any of its ids is active. Zone 12 exposes pass-through
 * properties that read and write connection values. Each setter writes only on a real change and
 * then calls NotifyPropertiesChanged. Each property is paired with an IsVisible property that asks
 * mConnection.IsActive with the same id its Property attribute carries.
 */
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        [PropertyGroup(nameof(CSAStrings.LABEL_DEP_0000004A), typeof(CSAStrings), 0, 1)]
        [PropertyGroup(nameof(CSAStrings.LABEL_MAR_00000001), typeof(CSAStrings), 2, 16)]
        [PropertyGroup(nameof(CSAStrings.LABEL_SER_0000006F), typeof(CSAStrings), 17, 18)]
        [PropertyGroup(nameof(CSAStrings.LABEL_SER_00000070), typeof(CSAStrings), 19, 22)]
        [PropertyGroup(nameof(CSAStrings.LABEL_SER_00000069), typeof(CSAStrings), 23, 35)]
        [PropertyGroup(nameof(CSAStrings.LABEL_SER_00000071), typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone13: RegionZoneViewModel
        {
            /// <summary>
            /// Connection that IsAnyDataActive queries. It is set once in the constructor and never
            /// replaced.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Source of the Materials, Bolts, Welds and Sections tables handed to every factory.
            /// The material and section filter lambdas also index into it by item key each time
            /// they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            // Dependency
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_SP_Material;
            /// <summary>
            /// Built with a null filter argument, unlike the steel-only material factory above it.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_SP_BP_bolts_bolt;

            //Splice
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_SP_SP_welds_Weld;

            //Dependency
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;

            //CA
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURColCnx_CA_Angle;
            /// <summary>
            /// Steel-only material list for the CA group. It uses the same predicate as the SP
            /// material factory but is its own instance.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_CA_Material;
            /// <summary>
            /// The CA bolt and weld factories come in SP and BP pairs over the same Bolts and Welds
            /// tables. Each one is a separate instance built with a null filter.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_SP_welds_Weld;
            /// <summary>
            /// Second CA bolt factory over mDatabase.Bolts, kept apart from the SP one above.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_BP_welds_Weld;

            /// <summary>
            /// Stores both arguments, then builds every factory at once. This way the
            /// ArticleContent methods can call CreateCollection without first checking for null.
            /// The filter lambdas capture this instance and read mDatabase only when the factory
            /// invokes them.
            /// </summary>
            public GPlateCBB_VM_Zone13(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // Kept for IsAnyDataActive, which asks it about ids 290 to 338.
                mConnection = Connection;
                // Must be assigned before the factory constructors below. Their first argument,
                // such as mDatabase.Materials, is read right away.
                mDatabase = Database;

                //Dependency
                //Article collection factory for 'Material'
                mArticleFactoryURColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, (Item) =>
                    {
                        // Runs once per item key offered by the factory. Returning false drops
                        // that material, so only entries whose MaterialType is Steel reach this
                        // list.
                        return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    }
                );

                //Article collection factory for 'Bolt'
                mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null
                );

                // Splice
                //Article collection factory for 'Weld'
                mArticleFactoryURColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null
                );


                //Dependency
                //Article collection factory for 'Weld'
                mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null
                );


                //CA
                //Article collection factory for 'Section'
                mArticleFactoryURColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, (Item) =>
                    {
                        // Only angle shapes pass. Sections of any other shape never appear in
                        // this list.
                        return (mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Angle);
                    }
                );

                //Article collection factory for 'Material'
                mArticleFactoryURColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, (Item) =>
                    {
                        // Same steel test as the SP material factory. A material rejected there is
                        // also rejected here.
                        return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                    }
                );

                //Article collection factory for 'Bolt'
                mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null
                );

                //Article collection factory for 'Weld'
                mArticleFactoryURColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null
                );

                //Article collection factory for 'Bolt'
                mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts, null
                );

                //Article collection factory for 'Weld'
                mArticleFactoryURColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds, null
                );

            }

            /// <summary>
            /// Returns true at the first id from 290 to 338 that the connection marks active, and
            /// false only when all 49 are inactive. The checks short-circuit: if 291 is active,
            /// only 290 and 291 are queried. Ids 293 and 294 are the ones tied to the two article
            /// lists further down.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                if (mConnection.IsActive(290)) return true;
                if (mConnection.IsActive(291)) return true;
                if (mConnection.IsActive(292)) return true;
                // 293 is the id on the SP material list attribute below.
                if (mConnection.IsActive(293)) return true;
                // 294 is the id on the SP bolt list attribute below.
                if (mConnection.IsActive(294)) return true;
                if (mConnection.IsActive(295)) return true;
                if (mConnection.IsActive(296)) return true;
                if (mConnection.IsActive(297)) return true;
                if (mConnection.IsActive(298)) return true;
                if (mConnection.IsActive(299)) return true;
                if (mConnection.IsActive(300)) return true;
                if (mConnection.IsActive(301)) return true;
                if (mConnection.IsActive(302)) return true;
                if (mConnection.IsActive(303)) return true;
                if (mConnection.IsActive(304)) return true;
                if (mConnection.IsActive(305)) return true;
                if (mConnection.IsActive(306)) return true;
                if (mConnection.IsActive(307)) return true;
                if (mConnection.IsActive(308)) return true;
                if (mConnection.IsActive(309)) return true;
                if (mConnection.IsActive(310)) return true;
                if (mConnection.IsActive(311)) return true;
                if (mConnection.IsActive(312)) return true;
                if (mConnection.IsActive(313)) return true;
                if (mConnection.IsActive(314)) return true;
                if (mConnection.IsActive(315)) return true;
                if (mConnection.IsActive(316)) return true;
                if (mConnection.IsActive(317)) return true;
                if (mConnection.IsActive(318)) return true;
                if (mConnection.IsActive(319)) return true;
                if (mConnection.IsActive(320)) return true;
                if (mConnection.IsActive(321)) return true;
                if (mConnection.IsActive(322)) return true;
                if (mConnection.IsActive(323)) return true;
                if (mConnection.IsActive(324)) return true;
                if (mConnection.IsActive(325)) return true;
                if (mConnection.IsActive(326)) return true;
                if (mConnection.IsActive(327)) return true;
                if (mConnection.IsActive(328)) return true;
                if (mConnection.IsActive(329)) return true;
                if (mConnection.IsActive(330)) return true;
                if (mConnection.IsActive(331)) return true;
                if (mConnection.IsActive(332)) return true;
                if (mConnection.IsActive(333)) return true;
                if (mConnection.IsActive(334)) return true;
                if (mConnection.IsActive(335)) return true;
                if (mConnection.IsActive(336)) return true;
                if (mConnection.IsActive(337)) return true;
                if (mConnection.IsActive(338)) return true;
                // Reached only after every one of the 49 ids has reported inactive.
                return false;
            }

            // BoltPlate_Spliced
            //Dependency
            [PropertyArticleItemsValues(293, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
            public NameImagePair[] URColCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                // A null array means no criteria, so the factory's parameterless overload builds
                // the list.
                if (Criteria == null)
                    return mArticleFactoryURColCnx_SP_Material.CreateCollection();
                // A one-element array such as {"A"} calls the single-argument overload,
                // CreateCollection("A").
                if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0]);
                
                // Only the first two entries are passed on, so {"A", "B", "C"} becomes
                // CreateCollection("A", "B") and "C" is ignored.
                return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            
            /// <summary>
            /// Same criteria dispatch as the material list above, but over the bolt factory that
            /// has no filter lambda. The attribute ties this list to id 294.
            /// </summary>
            [PropertyArticleItemsValues(294, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
            public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                // Null criteria again falls through to the parameterless overload.
                if (Criteria == null)
                    return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                
                // As with materials, any entries beyond the second are dropped.
                return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
        }

        private partial class GPlateCBB_VM_Zone12: RegionZoneViewModel
        {
            //BoltPlate_Dependency
            //Gusset_Dependency_Bolts
            //Vertical
            [PropertyValues(270)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Builds a new two-element array on every read. It pairs integer keys 0 and 1
                    // with localized dropdown text, so a stored 1 shows as the second entry.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            /// <summary>
            /// Shown only while the connection marks id 270 active, the same id that the value list
            /// above carries.
            /// </summary>
            [PropertyVisible(270)] public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(270); } }
            
            
            //numbers
            [Property(271, nameof(CSAStrings.LABEL_SER_00000056), typeof(CSAStrings), OrderIndex=29, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_DC_Bolts_ncol
            {
                get
                {
                    // Reads straight from the connection with no local copy, so an edit made
                    // elsewhere shows on the next read.
                    return mConnection.URBrace_DC_Bolts_ncol;
                }
                set
                {
                    // An equal value returns before both the write and the notification. Entering
                    // the current count again raises no change event.
                    if (mConnection.URBrace_DC_Bolts_ncol == value)
                        return;

                    // No range check is made here: zero, negative or very large counts go to the
                    // connection as given.
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    // Raised after the write so listeners read the new value. It passes no
                    // property name, as every setter in this zone does.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Evaluated live on each read, so visibility follows the connection state without
            /// caching. The ids 271 to 289 in this zone pair with OrderIndex 29 to 47, with
            /// OrderIndex equal to the id minus 242; for example, id 273 has OrderIndex 31.
            /// </summary>
            [PropertyVisible(271)] public bool IsVisibleURBrace_DC_Bolts_ncol { get { return mConnection.IsActive(271); } }
            
            //numbers
            [Property(272, nameof(CSAStrings.LABEL_SER_00000057), typeof(CSAStrings), OrderIndex=30, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_nrow;
                }
                set
                {
                    // Same early-return guard as the column count: only a different row count is
                    // written and announced.
                    if (mConnection.URBrace_DC_Bolts_nrow == value)
                        return;

                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the row count follows id 272, the id on its Property attribute.
            /// </summary>
            [PropertyVisible(272)] public bool IsVisibleURBrace_DC_Bolts_nrow { get { return mConnection.IsActive(272); } }
            
            [Property(273, nameof(CSAStrings.LABEL_SER_00000058), typeof(CSAStrings), OrderIndex=31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_spaH;
                }
                set
                {
                    // Compares using Quantity's equality, and a match skips the write and the
                    // notification.
                    if (mConnection.URBrace_DC_Bolts_spaH == value)
                        return;

                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 273 drives this visibility, the same as the Property attribute above.
            /// </summary>
            [PropertyVisible(273)] public bool IsVisibleURBrace_DC_Bolts_spaH { get { return mConnection.IsActive(273); } }
            
            [Property(274, nameof(CSAStrings.LABEL_SER_00000059), typeof(CSAStrings), OrderIndex=32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_spaV;
                }
                set
                {
                    // Same guard as the horizontal spacing; the two spacings are stored and
                    // notified independently.
                    if (mConnection.URBrace_DC_Bolts_spaV == value)
                        return;

                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the vertical spacing follows id 274.
            /// </summary>
            [PropertyVisible(274)] public bool IsVisibleURBrace_DC_Bolts_spaV { get { return mConnection.IsActive(274); } }
            
            [Property(275, nameof(CSAStrings.LABEL_SER_0000005A), typeof(CSAStrings), OrderIndex=33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_DC_Leh
            {
                get
                {
                    return mConnection.URBrace_DC_Leh;
                }
                set
                {
                    // Edge distance setters follow the same compare, write, then notify order.
                    // Swapping the write and the notify would let listeners read the old value.
                    if (mConnection.URBrace_DC_Leh == value)
                        return;

                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Ids 271 to 276 all share the BoltsGroupAS help page, but each is shown or hidden by
            /// its own active flag.
            /// </summary>
            [PropertyVisible(275)] public bool IsVisibleURBrace_DC_Leh { get { return mConnection.IsActive(275); } }
            
            [Property(276, nameof(CSAStrings.LABEL_SER_0000005B), typeof(CSAStrings), OrderIndex=34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_DC_Lev
            {
                get
                {
                    return mConnection.URBrace_DC_Lev;
                }
                set
                {
                    if (mConnection.URBrace_DC_Lev == value)
                        return;

                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(276)] public bool IsVisibleURBrace_DC_Lev { get { return mConnection.IsActive(276); } }
            
            //TieRodBraceToPlateWeld
            
            [Property(277, nameof(CSAStrings.LABEL_DEP_00000029), typeof(CSAStrings), OrderIndex=35, Html = "TieRodBrace", IsLeading = false)]
            public string URBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_PlateMaterial;
                }
                set
                {
                    // String == in C# compares ordinally, so a change in capitalisation alone
                    // counts as a new value and is written. A null stored value compares unequal
                    // to any non-null input.
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value)
                        return;

                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 277 starts the TieRodBrace group, which runs through id 283.
            /// </summary>
            [PropertyVisible(277)] public bool IsVisibleURBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(277); } }
            
            [Property(278, nameof(CSAStrings.LABEL_DEP_00000150), typeof(CSAStrings), OrderIndex=36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_PlateThickness;
                }
                set
                {
                    // Thickness edits that match the current Quantity return early without
                    // notifying.
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value)
                        return;

                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the tie rod plate thickness follows id 278.
            /// </summary>
            [PropertyVisible(278)] public bool IsVisibleURBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(278); } }
            
            [Property(279, nameof(CSAStrings.LABEL_DEP_0000001E), typeof(CSAStrings), OrderIndex=37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_Setback;
                }
                set
                {
                    // The setback uses the same guard; only a differing Quantity reaches the
                    // connection.
                    if (mConnection.URBrace_DC_TieRod_Setback == value)
                        return;

                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the setback follows id 279.
            /// </summary>
            [PropertyVisible(279)] public bool IsVisibleURBrace_DC_TieRod_Setback { get { return mConnection.IsActive(279); } }
            
            [Property(280, nameof(CSAStrings.LABEL_DEP_00000089), typeof(CSAStrings), OrderIndex=38, Html = "TieRodBrace", IsLeading = false)]
            public string URBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_Weld;
                }
                set
                {
                    // Like the plate material, the weld name is a plain string compared ordinally
                    // before it is written.
                    if (mConnection.URBrace_DC_TieRod_Weld == value)
                        return;

                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the tie rod weld follows id 280.
            /// </summary>
            [PropertyVisible(280)] public bool IsVisibleURBrace_DC_TieRod_Weld { get { return mConnection.IsActive(280); } }
            
            [Property(281, nameof(CSAStrings.LABEL_DEP_000000C9), typeof(CSAStrings), OrderIndex=39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBrace_DC_TieRod_WeldSize
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_WeldSize;
                }
                set
                {
                    // Weld size edits follow the compare, write, notify order shared by this zone.
                    if (mConnection.URBrace_DC_TieRod_WeldSize == value)
                        return;

                    mConnection.URBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the tie rod weld size follows id 281.
            /// </summary>
            [PropertyVisible(281)] public bool IsVisibleURBrace_DC_TieRod_WeldSize { get { return mConnection.IsActive(281); } }
            
            [Property(282, nameof(CSAStrings.LABEL_SER_00000082), typeof(CSAStrings), OrderIndex=40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_WeldLength;
                }
                set
                {
                    // Weld length goes to the connection only when it differs from the stored
                    // Quantity.
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value)
                        return;

                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the tie rod weld length follows id 282.
            /// </summary>
            [PropertyVisible(282)] public bool IsVisibleURBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(282); } }
            
            [Property(283, nameof(CSAStrings.LABEL_SER_00000053), typeof(CSAStrings), OrderIndex=41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity URBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_WeldClearance;
                }
                set
                {
                    // Clearance uses the same early return, so re-entering the stored clearance
                    // triggers nothing.
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value)
                        return;

                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 283 is the last in the TieRodBrace group.
            /// </summary>
            [PropertyVisible(283)] public bool IsVisibleURBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(283); } }
            
            //FlattenedClearence
            
            [Property(284, nameof(CSAStrings.LABEL_SER_00000083), typeof(CSAStrings), OrderIndex=42, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.URBrace_FlattenedEndClearance;
                }
                set
                {
                    // The one property in the FlattenedClearance group, with id 284 and OrderIndex
                    // 42; it follows the usual guard.
                    if (mConnection.URBrace_FlattenedEndClearance == value)
                        return;

                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows id 284 alone, since no other property shares this group.
            /// </summary>
            [PropertyVisible(284)] public bool IsVisibleURBrace_FlattenedEndClearance { get { return mConnection.IsActive(284); } }
            
            //BoltPlate_Dependency
            //FilletWelds
            
            [Property(285, nameof(CSAStrings.LABEL_SER_0000005C), typeof(CSAStrings), OrderIndex=43, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.URBrace_DC_Toe_L;
                }
                set
                {
                    // Toe length, id 285, begins the FilletWeldsCSA group that ends at id 288.
                    if (mConnection.URBrace_DC_Toe_L == value)
                        return;

                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the toe length follows id 285.
            /// </summary>
            [PropertyVisible(285)] public bool IsVisibleURBrace_DC_Toe_L { get { return mConnection.IsActive(285); } }
            
            [Property(286, nameof(CSAStrings.LABEL_SER_0000005D), typeof(CSAStrings), OrderIndex=44, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.URBrace_DC_Heel_L;
                }
                set
                {
                    // Heel length is guarded and stored separately from the toe length; neither
                    // setter touches the other.
                    if (mConnection.URBrace_DC_Heel_L == value)
                        return;

                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the heel length follows id 286.
            /// </summary>
            [PropertyVisible(286)] public bool IsVisibleURBrace_DC_Heel_L { get { return mConnection.IsActive(286); } }
            
            [Property(287, nameof(CSAStrings.LABEL_SER_0000005E), typeof(CSAStrings), OrderIndex=45, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBrace_DC_Weld
            {
                get
                {
                    return mConnection.URBrace_DC_Weld;
                }
                set
                {
                    // Ordinal string comparison as with the tie rod weld. An unchanged name
                    // returns early.
                    if (mConnection.URBrace_DC_Weld == value)
                        return;

                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the fillet weld name follows id 287.
            /// </summary>
            [PropertyVisible(287)] public bool IsVisibleURBrace_DC_Weld { get { return mConnection.IsActive(287); } }
            
            [Property(288, nameof(CSAStrings.LABEL_DEP_000000C9), typeof(CSAStrings), OrderIndex=46, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBrace_DC_Weld_Size
            {
                get
                {
                    return mConnection.URBrace_DC_Weld_Size;
                }
                set
                {
                    // This property shares its label string with the tie rod weld size but writes
                    // its own connection value, URBrace_DC_Weld_Size.
                    if (mConnection.URBrace_DC_Weld_Size == value)
                        return;

                    mConnection.URBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the fillet weld size follows id 288.
            /// </summary>
            [PropertyVisible(288)] public bool IsVisibleURBrace_DC_Weld_Size { get { return mConnection.IsActive(288); } }
            
            [Property(289, nameof(CSAStrings.LABEL_SER_0000005F), typeof(CSAStrings), OrderIndex=47, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity URBrace_DC_s
            {
                get
                {
                    return mConnection.URBrace_DC_s;
                }
                set
                {
                    // Id 289 has its own help page. Its setter keeps the same compare, write and
                    // notify order as the rest of the zone.
                    if (mConnection.URBrace_DC_s == value)
                        return;

                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 289 with OrderIndex 47 is the last pair in this zone's run, keeping the offset of
            /// 242 between id and OrderIndex.
            /// </summary>
            [PropertyVisible(289)] public bool IsVisibleURBrace_DC_s { get { return mConnection.IsActive(289); } }
        }
    }
}
