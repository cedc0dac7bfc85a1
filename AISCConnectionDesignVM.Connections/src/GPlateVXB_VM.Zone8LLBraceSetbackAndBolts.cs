/*
 * Exposes one zone of a GPlateVXB connection to a property editor through a nested view model. The
 * constructor stores the connection and database, then builds one article factory per pick list:
 * steel-only material lists, a T-only and an L-or-T section list, and unfiltered bolt and weld
 * lists. Each ArticleContent method turns the editor's criteria array into a factory call, and the
 * attribute id it carries ties that list to the property with the same id. The properties read and
 * write the connection directly; setters skip unchanged values and otherwise notify after writing,
 * and each IsVisible flag asks the connection whether its id is active. The constructor must run
 * before any list is requested, since every list method reads a factory field it sets.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    using Bentley.LorneRia.DesktopControls.PropertyEditor;
    using General.Core;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using AISCConnectionDesign.LanguageStrings;

    #region View Model
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_SCR_000001B0", typeof(AISCStrings), 0, 45)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 46, 57)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 58, 70)]
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {

            /// <summary>
            /// Both arguments are stored first because the factory lines right after read
            /// mDatabase.Bolts, .Materials, .Welds and .Sections at once; with mDatabase still
            /// unset those reads would throw NullReferenceException.
            /// </summary>
            public GPlateVXB_VM_Zone8(IGPlateVXB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Bolt and weld factories get null where the material and section factories get a
                // predicate lambda.
                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The predicate takes an item key and indexes mDatabase.Materials with it on each
                // call, keeping entries whose MaterialType is Steel. It reads the mDatabase field
                // when it runs, not when it is built.
                mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                // The end tee section list keeps only sections whose Shape is T.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => (mDatabase.Sections[Item].Shape == SectionShapes.Tee));
                // Every material factory in this constructor gets its own copy of the same
                // steel-only lambda, so changing which materials are offered means editing each
                // copy.
                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The claw angle list accepts two shapes, L or T, unlike the other section filter,
                // which accepts T only.
                mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => (mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.Tee));
                mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Reports whether any id from 195 to 265 inclusive is active on the connection, up to
            /// 71 IsActive calls. It returns on the first active id.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Example: if only id 199 is active, the loop checks 195, 196, 197 and 198, finds
                // 199 on the fifth call and returns true; if none is active, all 71 calls run and
                // false follows.
                for (int i = 195; i <= 265; i++)
                {
                    if (mConnection.IsActive(i))
                        return true;
                }
                return false;
            }


            #region Properties

            /// <summary>
            /// Backs the bolt pick list; it is assigned only in the constructor.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
            /// <summary>
            /// The id 200 matches the Property attribute on LLBrace_DC_Bolts_bolt below, which is
            /// how this list becomes that property's choices.
            /// </summary>
            [PropertyArticleItemsValues(200, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Null criteria gives the whole collection, one entry is passed as a single
                // argument, and any longer array passes only its first two entries. An empty array
                // reaches the last branch, where Criteria[0] throws IndexOutOfRangeException.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Steel-only, like every material factory here.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
            [PropertyArticleItemsValues(211, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list with no predicate.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
            [PropertyArticleItemsValues(214, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// A second unfiltered weld factory, separate from the tie-rod one although both are
            /// built the same way.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
            [PropertyArticleItemsValues(220, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria)
            {
                // Same three-way dispatch as the other list methods: null, one criterion, or the
                // first two.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// Steel-only material list for the end tee connector.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
            [PropertyArticleItemsValues(225, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Paired with id 226; its predicate admits only Tee sections.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
            [PropertyArticleItemsValues(226, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Steel-only material list paired with id 230.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
            [PropertyArticleItemsValues(230, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Steel-only material list paired with id 232.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
            [PropertyArticleItemsValues(232, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Unfiltered weld list paired with id 235.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
            [PropertyArticleItemsValues(235, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Its predicate admits Angle and Tee sections.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
            [PropertyArticleItemsValues(241, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                // Criteria are forwarded untouched; the shape predicate is applied by the factory,
                // not here.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Steel-only material list paired with id 242.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
            [PropertyArticleItemsValues(242, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Unfiltered bolt list paired with id 244, built separately from the other two bolt
            /// factories.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
            [PropertyArticleItemsValues(244, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Steel-only material list paired with id 253.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
            [PropertyArticleItemsValues(253, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Unfiltered bolt list paired with id 254.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
            [PropertyArticleItemsValues(254, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                // Same dispatch rule as the other list methods, including the empty-array case.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 195 is the lowest id IsAnyDataActive checks. This is the only property here with
            /// IsLeading set true; OrderIndex runs 0 to 7 across the eight properties below.
            /// </summary>
            [Property(195, "LABEL_SCR_0000016A", typeof(AISCStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_s
            {
                get
                {
                    // No value is cached here; every read goes to the connection, so changes made
                    // elsewhere show on the next read.
                    return mConnection.LLBrace_s;
                }
                set
                {
                    // Assigning the current value returns early, so no change notification is
                    // raised.
                    if (mConnection.LLBrace_s == value)
                        return;
                    // The connection is updated before notifying, so a handler that reads the
                    // property back gets the new value.
                    mConnection.LLBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Recomputed on each read from IsActive(195), so visibility follows the connection's
            /// state without a separate notification.
            /// </summary>
            [PropertyVisible(195)]
            public bool IsVisibleLLBrace_s { get { return mConnection.IsActive(195); } }
            [Property(196, "LABEL_SER_0000002E", typeof(AISCStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    // Quantity equality decides whether to skip; only a value that compares
                    // unequal is written and notified.
                    if (mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback == value)
                        return;
                    mConnection.LLBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(196)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(196); } }
            /// <summary>
            /// This flag and LLBrace_WithPlates share the same Html key and are set independently;
            /// each setter writes only its own field on the connection.
            /// </summary>
            [Property(197, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
            public bool LLBrace_WithAngles
            {
                get
                {
                    return mConnection.LLBrace_WithAngles;
                }
                set
                {
                    // Only a real change to the flag reaches the connection.
                    if (mConnection.LLBrace_WithAngles == value)
                        return;
                    mConnection.LLBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(197)]
            public bool IsVisibleLLBrace_WithAngles { get { return mConnection.IsActive(197); } }
            /// <summary>
            /// Independent of LLBrace_WithAngles; nothing here clears one when the other is set.
            /// </summary>
            [Property(198, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 3, Html = "CnxType", IsLeading = false)]
            public bool LLBrace_WithPlates
            {
                get
                {
                    return mConnection.LLBrace_WithPlates;
                }
                set
                {
                    if (mConnection.LLBrace_WithPlates == value)
                        return;
                    mConnection.LLBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(198)]
            public bool IsVisibleLLBrace_WithPlates { get { return mConnection.IsActive(198); } }
            /// <summary>
            /// The editor sees an int while the connection stores a ConnectionTypes enum; the
            /// getter converts the enum to its underlying integer with Convert.ToInt32.
            /// </summary>
            [Property(199, "LABEL_SCR_000001BB", typeof(AISCStrings), OrderIndex = 4, Html = "boltedWeldedDC", IsLeading = false)]
            public int LLBrace_DC_Welded
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_DC_Welded);
                }
                set
                {
                    // Compares by casting the stored enum to int, so a value equal to the current
                    // key skips the write.
                    if (((int)mConnection.LLBrace_DC_Welded) == value)
                        return;
                    // Casts the int straight to the enum. Example: choosing the second list entry
                    // passes 2 and stores (ConnectionTypes)2.
                    mConnection.LLBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys offered are 1 and 2; no 0 entry is listed. A new array is built on each
            /// read.
            /// </summary>
            [PropertyValues(199)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList
            {
                get
                {
                    // The display text comes from AISCStrings, and the integer keys are what the
                    // setter above receives.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F) };
                }
            }
            [PropertyVisible(199)]
            public bool IsVisibleLLBrace_DC_Welded { get { return mConnection.IsActive(199); } }
            /// <summary>
            /// A bolt name string; its choices come from LLBrace_DC_Bolts_boltArticleContent
            /// through the shared id 200.
            /// </summary>
            [Property(200, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 5, Html = "Bolt", IsLeading = false)]
            public string LLBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LLBrace_DC_Bolts_bolt;
                }
                set
                {
                    // Uses string equality, so a name differing only in case counts as a change.
                    if (mConnection.LLBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(200)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt { get { return mConnection.IsActive(200); } }
            /// <summary>
            /// Same int-over-enum pattern as LLBrace_DC_Welded, here over HoleTypes.
            /// </summary>
            [Property(201, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    if (((int)mConnection.LLBrace_DC_Bolts_bolt_HT) == value)
                        return;
                    // The chosen key is cast to HoleTypes unchanged, so key 3 stores (HoleTypes)3.
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four keys, 0 to 3, are offered, each mapped to an AISCStrings entry.
            /// </summary>
            [PropertyValues(201)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }
            [PropertyVisible(201)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(201); } }
            /// <summary>
            /// Int wrapper over SlotDirection, following the same convert and cast steps as the
            /// other enum properties.
            /// </summary>
            [Property(202, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if (((int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot) == value)
                        return;
                    // Key 0 or 1 from the list below is cast to SlotDirection and written.
                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only keys 0 and 1 are offered.
            /// </summary>
            [PropertyValues(202)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }
            /// <summary>
            /// Id 202 is the highest property id in this zone; IsAnyDataActive checks ids beyond it
            /// up to 265.
            /// </summary>
            [PropertyVisible(202)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(202); } }
            #endregion
        }

        #endregion

    }
}
