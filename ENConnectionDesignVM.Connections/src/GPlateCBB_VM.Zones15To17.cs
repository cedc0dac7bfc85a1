/*
 * Presents the gusset-plate connection's design values to a property editor, split across zone
 * view models that all read and write one IGPlateCBB connection object. Each property forwards its
 * getter and setter to a matching connection member, ignores writes of an equal value, and
 * otherwise calls NotifyPropertiesChanged after storing. A numeric id ties each Property attribute
 * to its PropertyVisible flag and to mConnection.IsActive. Article-content methods fill pick lists
 * from the database's material, weld, section and bolt catalogues through factories built once in
 * each zone's constructor. IsAnyDataActive checks a zone's id list so the zone can tell whether
 * any of its values is active.
 */
using System;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ENConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 240 is shared by this Property attribute, the PropertyVisible attribute below and
            /// the IsActive call, so a change to one must be made to all three. OrderIndex 27 and
            /// 28 continue the ordering of values placed earlier in the same zone.
            /// </summary>
            [Property(240, nameof(ENStrings.LABEL_SCR_0000005E), typeof(ENStrings), OrderIndex = 27, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_Weld_Size
            {
                get { return mConnection.ULBrace_DC_Weld_Size; }
                // The equality check keeps a repeat write of the same quantity from raising a
                // change notification; only a real change reaches the connection and then
                // NotifyPropertiesChanged.
                set { if (mConnection.ULBrace_DC_Weld_Size == value) return; mConnection.ULBrace_DC_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// The editor reads this flag to show or hide the property above; the connection alone
            /// decides, through IsActive with the same id.
            /// </summary>
            [PropertyVisible(240)]
            public bool IsVisibleULBrace_DC_Weld_Size => mConnection.IsActive(240);

            [Property(241, nameof(ENStrings.LABEL_SCR_000001BE), typeof(ENStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity ULBrace_DC_s
            {
                get { return mConnection.ULBrace_DC_s; }
                // Same pattern as the weld size: an unchanged value returns at once, so listeners
                // are notified only after the connection really holds a new value.
                set { if (mConnection.ULBrace_DC_s == value) return; mConnection.ULBrace_DC_s = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(241)]
            public bool IsVisibleULBrace_DC_s => mConnection.IsActive(241);
        }
        /// <summary>
        /// Groups ids 242 to 249, the lower-left brace gusset plate and its weld values, under one
        /// editor heading.
        /// </summary>
        [PropertyGroup(nameof(ENStrings.LABEL_SCR_00000087), typeof(ENStrings), 0, 7)]
        private class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection every property in this zone reads from and writes to; it is set once
            /// and never replaced.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept so the material filter lambda can look up catalogue entries when the factory
            /// calls it.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;


            /// <summary>
            /// Builds the material pick list for id 243, limited to steel by the predicate given in
            /// the constructor.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;
            /// <summary>
            /// The column-side and beam-side weld lists use separate factory instances over the
            /// same weld catalogue.
            /// </summary>
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLColCnx_DW_BP_welds_Weld;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Both arguments must be usable at once, since the constructor reads Materials and
            /// Welds from the database to build the factories.
            /// </summary>
            public GPlateCBB_VM_Zone16(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // The predicate receives a catalogue key, looks that key up again in
                // mDatabase.Materials and keeps only entries whose MaterialType is Steel.
                mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Null is passed where the material factory passes a predicate; the weld factories
                // get no filter lambda of their own.
                mArticleFactoryLLColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }
            /// <summary>
            /// Returns true at the first active id and false only when every id in the list is
            /// inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These eight ids match the Property ids declared in this zone, so adding a
                // property here means adding its id to this list.
                int[] ids =
                {
                    242, 243, 244, 245, 246, 247, 248, 249,
                };
                foreach (int i in ids)
                    if (mConnection.IsActive(i))
                        return true;
                return false;
            }
            /// <summary>
            /// Id 243 links this list to the LLBrace_GussetPlate_Material property, which takes one
            /// of the names returned here.
            /// </summary>
            [PropertyArticleItemsValues(243, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array asks for the whole collection with no selection values.
                if (Criteria == null)
                    return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
                // With exactly one criterion only the first element is passed on.
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                // Two or more criteria pass only the first two elements; any further entries are
                // ignored.
                return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Supplies the weld choices for the string property with id 246, using the same
            /// criteria handling as the material list.
            /// </summary>
            [PropertyArticleItemsValues(246, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
            public NameImagePair[] LLColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Supplies the weld choices for id 248; it has its own factory but reads the same weld
            /// catalogue as id 246.
            /// </summary>
            [PropertyArticleItemsValues(248, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
            public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// OrderIndex values in this zone run from 0 to 7 in the same order as the ids 242 to
            /// 249.
            /// </summary>
            [Property(242, nameof(ENStrings.LABEL_SCR_000001AA), typeof(ENStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_GussetPlate_t
            {
                get { return mConnection.LLBrace_GussetPlate_t; }
                // The getter reads straight from the connection, so the editor always shows the
                // connection's current value rather than a copy kept in this class.
                set { if (mConnection.LLBrace_GussetPlate_t == value) return; mConnection.LLBrace_GussetPlate_t = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(242)]
            public bool IsVisibleLLBrace_GussetPlate_t => mConnection.IsActive(242);

            /// <summary>
            /// Has no QuantitySpecifications because the value is a catalogue name string, picked
            /// from the list made by LLBrace_GussetPlate_MaterialArticleContent.
            /// </summary>
            [Property(243, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public string LLBrace_GussetPlate_Material
            {
                get { return mConnection.LLBrace_GussetPlate_Material; }
                set { if (mConnection.LLBrace_GussetPlate_Material == value) return; mConnection.LLBrace_GussetPlate_Material = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(243)]
            public bool IsVisibleLLBrace_GussetPlate_Material => mConnection.IsActive(243);

            /// <summary>
            /// Vertical and horizontal lengths are separate quantities with ids 244 and 245, each
            /// with its own visibility flag.
            /// </summary>
            [Property(244, nameof(ENStrings.LABEL_SCR_000001AB), typeof(ENStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity LLBrace_GussetPlate_VerLength
            {
                get { return mConnection.LLBrace_GussetPlate_VerLength; }
                set { if (mConnection.LLBrace_GussetPlate_VerLength == value) return; mConnection.LLBrace_GussetPlate_VerLength = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(244)]
            public bool IsVisibleLLBrace_GussetPlate_VerLength => mConnection.IsActive(244);

            [Property(245, nameof(ENStrings.LABEL_SCR_000001AC), typeof(ENStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false)]
            [QuantitySpecifications("400 mm")]
            public Quantity LLBrace_GussetPlate_HorLength
            {
                get { return mConnection.LLBrace_GussetPlate_HorLength; }
                set { if (mConnection.LLBrace_GussetPlate_HorLength == value) return; mConnection.LLBrace_GussetPlate_HorLength = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(245)]
            public bool IsVisibleLLBrace_GussetPlate_HorLength => mConnection.IsActive(245);

            /// <summary>
            /// Weld type as a catalogue name string; its size is the separate Quantity with id 247.
            /// </summary>
            [Property(246, nameof(ENStrings.LABEL_SCR_000001AD), typeof(ENStrings), OrderIndex = 4, Html = "FilletWeldEN", IsLeading = false)]
            public string LLColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LLColCnx_DW_BP_welds_Weld; }
                set { if (mConnection.LLColCnx_DW_BP_welds_Weld == value) return; mConnection.LLColCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(246)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld => mConnection.IsActive(246);

            [Property(247, nameof(ENStrings.LABEL_SCR_000001AE), typeof(ENStrings), OrderIndex = 5, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_DW_BP_welds_Weld_Size; }
                set { if (mConnection.LLColCnx_DW_BP_welds_Weld_Size == value) return; mConnection.LLColCnx_DW_BP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(247)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(247);

            /// <summary>
            /// The beam-side weld mirrors the column-side pair: a name with id 248 and a size with
            /// id 249.
            /// </summary>
            [Property(248, nameof(ENStrings.LABEL_SCR_0000014E), typeof(ENStrings), OrderIndex = 6, Html = "FilletWeldEN", IsLeading = false)]
            public string LLBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_DW_BP_welds_Weld; }
                set { if (mConnection.LLBeamCnx_DW_BP_welds_Weld == value) return; mConnection.LLBeamCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(248)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(248);

            [Property(249, nameof(ENStrings.LABEL_SCR_000001AF), typeof(ENStrings), OrderIndex = 7, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LLBeamCnx_DW_BP_welds_Weld_Size; }
                set { if (mConnection.LLBeamCnx_DW_BP_welds_Weld_Size == value) return; mConnection.LLBeamCnx_DW_BP_welds_Weld_Size = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(249)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(249);
        }

        [PropertyGroup(nameof(ENStrings.LABEL_SCR_00000087), typeof(ENStrings), 0, 28)]
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Same read and write target as in the other zones; this zone keeps its own reference.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Six factories, one per pick list; the two material factories and the tee section
            /// factory get filters, while the weld and bolt factories get null.
            /// </summary>
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
            private readonly ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
            private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
            private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
            private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
            /// <summary>
            /// Every factory is built here, so the database catalogues must be filled in before
            /// this zone is created.
            /// </summary>
            public GPlateCBB_VM_Zone17(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Keeps only sections whose Shape is Tee, so the end-tee pick list for id 257
                // offers tee sections alone.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.Tee; });
                // Uses the same steel-only test as the end-tee connector material, but with a
                // separate factory for id 259.
                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Scans ids 250 to 278 in order and stops at the first one the connection reports
            /// active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The list holds 29 ids, from 250 to 278 inclusive; it must keep pace with the
                // Property ids used by this zone.
                int[] ids =
                {
                    250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278,
                };
                foreach (int i in ids)
                    if (mConnection.IsActive(i))
                        return true;
                return false;
            }

            /// <summary>
            /// All six list methods below share one rule: null criteria give the full collection,
            /// one criterion passes Criteria[0], and more pass Criteria[0] and Criteria[1].
            /// </summary>
            [PropertyArticleItemsValues(256, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Paired with id 257, the tee section choice; the list comes from the Sections
            /// catalogue, not Materials.
            /// </summary>
            [PropertyArticleItemsValues(257, nameof(ENStrings.LABEL_SCR_0000008A), typeof(ENStrings))]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(259, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyArticleItemsValues(262, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt choices for id 265 come from the Bolts catalogue without a filter lambda.
            /// </summary>
            [PropertyArticleItemsValues(265, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings))]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 276 has its own weld factory, separate from the end weld list for id 262, though
            /// both read mDatabase.Welds.
            /// </summary>
            [PropertyArticleItemsValues(276, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
            public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }


            /// <summary>
            /// No Html value is set here, unlike the gusset and weld properties of zone 16.
            /// </summary>
            [Property(250, nameof(ENStrings.LABEL_SCR_000001B0), typeof(ENStrings), OrderIndex = 0, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                get { return mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback; }
                set { if (mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback == value) return; mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(250)]
            public bool IsVisibleLowerLeftBraceDirectlyBoltedEndPlateBraceSetback => mConnection.IsActive(250);

            [Property(251, nameof(ENStrings.LABEL_SCR_000001B1), typeof(ENStrings), OrderIndex = 1, IsLeading = false)]
            public bool LLBrace_WithAngles
            {
                get { return mConnection.LLBrace_WithAngles; }
                set { if (mConnection.LLBrace_WithAngles == value) return; mConnection.LLBrace_WithAngles = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(251)]
            public bool IsVisibleLLBrace_WithAngles => mConnection.IsActive(251);

            [Property(252, nameof(ENStrings.LABEL_SCR_000001B2), typeof(ENStrings), OrderIndex = 2, IsLeading = false)]
            public bool LLBrace_WithPlates
            {
                get { return mConnection.LLBrace_WithPlates; }
                set { if (mConnection.LLBrace_WithPlates == value) return; mConnection.LLBrace_WithPlates = value; NotifyPropertiesChanged(); }
            }
            [PropertyVisible(252)]
            public bool IsVisibleLLBrace_WithPlates => mConnection.IsActive(252);

            /// <summary>
            /// The editor works with an int while the connection stores a ConnectionTypes value;
            /// the getter and setter convert between the two.
            /// </summary>
            [Property(253, nameof(ENStrings.LABEL_SCR_0000009B), typeof(ENStrings), OrderIndex = 3, Html = "BoltedWeldedEN", IsLeading = false)]
            public int LLBrace_DC_Welded
            {
                // Convert.ToInt32 on an enum value returns its underlying number, so the editor
                // sees 1 or 2 rather than an enum name.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Welded); }
                // The stored enum is cast to int before comparing, so choosing the key already
                // held returns early. Picking key 2 casts 2 to ConnectionTypes, stores it and
                // notifies listeners.
                set { if ((int)mConnection.LLBrace_DC_Welded == value) return; mConnection.LLBrace_DC_Welded = (ConnectionTypes)value; NotifyPropertiesChanged(); }
            }
            /// <summary>
            /// Gives the drop-down for id 253 its choices: key 1 and key 2, each with a localized
            /// display string.
            /// </summary>
            [PropertyValues(253)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList
            {
                // A new array is built on every read; the keys 1 and 2 must stay in step with the
                // values the Welded setter casts to ConnectionTypes.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000060), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000061), }; }
            }
            /// <summary>
            /// Visibility for the bolted or welded choice follows IsActive(253), like every other
            /// property in these zones.
            /// </summary>
            [PropertyVisible(253)]
            public bool IsVisibleLLBrace_DC_Welded => mConnection.IsActive(253);
        }

    }
}
