/*
 * Exposes the inputs of a gusset plate connection to a property editor through two nested zone
 * view models of GPlateCVR_VM. Each property reads from and writes to the shared IGPlateCVR
 * object. A setter skips the write when the value is unchanged; otherwise it stores the value and
 * calls NotifyPropertiesChanged. A companion IsVisible flag asks the connection whether the same
 * numeric id is active. Zone10 builds its article collection factories once in its constructor,
 * and its ArticleContent methods pass the editor's criteria to those factories to produce lists of
 * choices.
 */
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 287 appears here only as a visibility flag, which is true when the connection
            /// reports id 287 as active.
            /// </summary>
            [PropertyVisible(287)]
            public bool IsVisibleULBrace_Splice_Double => mConnection.IsActive(287);

            /// <summary>
            /// Id 288 links this eccentricity to its label, to the IsVisibleULBrace_Splice_Ecc flag
            /// below and to the Html key shown with it.
            /// </summary>
            [Property(288, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 76, IsLeading = false, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Splice_Ecc
            {
                get => mConnection.ULBrace_Splice_Ecc;

                set
                {
                    // Comparing first means that setting the same value again neither writes to
                    // the connection nor raises a change notification.
                    if (mConnection.ULBrace_Splice_Ecc == value) return;

                    mConnection.ULBrace_Splice_Ecc = value;

                    // Notification runs only after the connection holds the new value, so anything
                    // that reads properties back sees the updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares id 288 with the property above, so the editor shows or hides the eccentricity
            /// as the connection activates that id.
            /// </summary>
            [PropertyVisible(288)]
            public bool IsVisibleULBrace_Splice_Ecc => mConnection.IsActive(288);
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_SCR_000001BA", typeof(AISCStrings), 2, 3)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 4, 18)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 19, 20)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 21, 24)]
        [PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 25, 37)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 38, 50)]
        private partial class GPlateCVR_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// The shared connection model. Every property and visibility flag in this zone
            /// delegates to it, so this view model holds no copy of the values.
            /// </summary>
            private readonly IGPlateCVR mConnection = null;

            /// <summary>
            /// Catalogue source for the factories. The filter delegates look up items in it by name
            /// each time they test one.
            /// </summary>
            private readonly IConnectionDatabase mDatabase = null;

            /// <summary>
            /// One factory per catalogue-backed input. The constructor creates each one, and every
            /// call to the matching ArticleContent method reuses it.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material = null;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material = null;

            /// <summary>
            /// Bolt factories read mDatabase.Bolts. The weld factories read mDatabase.Welds.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = null;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = null;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = null;

            /// <summary>
            /// The only Section factory here, with the angle-only filter.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle = null;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material = null;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = null;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = null;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = null;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = null;

            /// <summary>
            /// Both arguments are stored before any factory is built. The factory constructors read
            /// collections from mDatabase.
            /// </summary>
            public GPlateCVR_VM_Zone10(IGPlateCVR Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // This must come before the factory construction below, because each factory is
                // created from mDatabase.Materials, Bolts, Welds or Sections.
                mDatabase = Database;

                // The filter takes an item name and looks up the Material under that name. It
                // keeps the material only when its MaterialType is 0 and rejects every other type.
                mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    Material result = mDatabase.Materials[Item];
                    if (result.MaterialType != 0)
                    {
                        return false;
                    }

                    return true;
                });

                // Uses the same test as the gusset plate material: only materials with
                // MaterialType 0 pass.
                mArticleFactoryLRBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    Material result = mDatabase.Materials[Item];
                    if (result.MaterialType != 0)
                    {
                        return false;
                    }

                    return true;
                });

                // Bolt and weld factories get null in place of a filter delegate, so no item test
                // is supplied for them.
                mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                // Looks up the Section by name and keeps it only when its Shape is
                // SectionShapes.Angle. A section with any other shape returns false and is left
                // out of the list.
                mArticleFactoryLRBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
                {
                    Section result = mDatabase.Sections[Item];
                    if (result.Shape != SectionShapes.Angle && result.Shape != SectionShapes.Angle)
                    {
                        return false;
                    }

                    return true;
                });

                // Connection angle material uses the same MaterialType 0 test as the two plate
                // materials.
                mArticleFactoryLRBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    Material result = mDatabase.Materials[Item];
                    if (result.MaterialType != 0)
                    {
                        return false;
                    }

                    return true;
                });

                // The four remaining bolt and weld factories also take no filter. Each one is
                // still a separate instance bound to its own property id.
                mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Tells whether any input whose id lies in this zone's range is active. The caller can
            /// then decide whether the zone has anything to show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Lists 51 consecutive ids, 289 through 339. An input given an id outside this
                // list would not make the zone count as active, even when the connection activates
                // it.
                int[] array = new int[51]
                {
                289, 290, 291, 292, 293, 294, 295, 296, 297, 298,
                299, 300, 301, 302, 303, 304, 305, 306, 307, 308,
                309, 310, 311, 312, 313, 314, 315, 316, 317, 318,
                319, 320, 321, 322, 323, 324, 325, 326, 327, 328,
                329, 330, 331, 332, 333, 334, 335, 336, 337, 338,
                339
                };
                // Returns true at the first active id. False comes back only after all 51 ids test
                // inactive.
                foreach (int id in array)
                {
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }

                return false;
            }

            /// <summary>
            /// Id 290 pairs this list with LRBrace_GussetPlate_Material. Null criteria call
            /// CreateCollection with no arguments, and a single element passes Criteria[0]. Two or
            /// more elements pass only the first two, so {"a","b","c"} becomes
            /// CreateCollection("a","b") and "c" is ignored.
            /// </summary>
            [PropertyArticleItemsValues(290, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
                }

                // A non-null array must hold at least one element, because Criteria[0] is read
                // whenever Length is 0 or 1.
                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Same criteria dispatch against the single plate material factory. Id 294 pairs it
            /// with LRBeamCnx_SP_Material.
            /// </summary>
            [PropertyArticleItemsValues(294, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 295 pairs this bolt list with LRBeamCnx_SP_BP_bolts_bolt. The factory has no
            /// filter, so the criteria alone shape the list.
            /// </summary>
            [PropertyArticleItemsValues(295, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for id 305. It follows the same null, one-element and two-element dispatch
            /// as the lists above.
            /// </summary>
            [PropertyArticleItemsValues(305, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for id 308, built from its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValues(308, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Angle list for id 310. Only sections with Shape equal to SectionShapes.Angle reach
            /// the factory's output.
            /// </summary>
            [PropertyArticleItemsValues(310, "LABEL_SCR_00000275", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Material list for id 311. It is restricted to MaterialType 0 by the filter set up in
            /// the constructor.
            /// </summary>
            [PropertyArticleItemsValues(311, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt list for id 315, using the same criteria dispatch with an unfiltered bolt
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(315, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for id 325.
            /// </summary>
            [PropertyArticleItemsValues(325, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt list for id 328.
            /// </summary>
            [PropertyArticleItemsValues(328, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Weld list for id 337, the highest id served by an ArticleContent method in this
            /// zone.
            /// </summary>
            [PropertyArticleItemsValues(337, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection();
                }

                if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }

                return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 289 is the first entry in the IsAnyDataActive array. It carries OrderIndex 0, the
            /// lowest in this zone.
            /// </summary>
            [Property(289, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, IsLeading = false, Html = "GussetCVR")]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_GussetPlate_t
            {
                get => mConnection.LRBrace_GussetPlate_t;

                set
                {
                    // The early return on equal quantities keeps a repeated edit from reaching the
                    // connection or raising a notification.
                    if (mConnection.LRBrace_GussetPlate_t == value) return;

                    mConnection.LRBrace_GussetPlate_t = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility follows the connection's activation of id 289, the same id as the
            /// thickness property above.
            /// </summary>
            [PropertyVisible(289)]
            public bool IsVisibleLRBrace_GussetPlate_t => mConnection.IsActive(289);

            /// <summary>
            /// The material is stored as plain text. The choices come from
            /// LRBrace_GussetPlate_MaterialArticleContent, which shares id 290, but the setter
            /// stores whatever string it is given.
            /// </summary>
            [Property(290, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, IsLeading = false, Html = "Material")]
            public string LRBrace_GussetPlate_Material
            {
                get => mConnection.LRBrace_GussetPlate_Material;

                set
                {
                    // The string comparison uses ==, so the write and the notification are skipped
                    // only when the text is equal to the stored value.
                    if (mConnection.LRBrace_GussetPlate_Material == value) return;

                    mConnection.LRBrace_GussetPlate_Material = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(290)]
            public bool IsVisibleLRBrace_GussetPlate_Material => mConnection.IsActive(290);

            /// <summary>
            /// Exposes the GussetConnectorType value as an int so it can be bound to the keyed
            /// entries in LRBeamCnx_ClipTypeList.
            /// </summary>
            [Property(291, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 2, IsLeading = false, Html = "CnxType")]
            public int LRBeamCnx_ClipType
            {
                // Convert.ToInt32 turns the enum value into its underlying number. When the stored
                // value matches a list entry, the editor sees 1, 2 or 3.
                get => System.Convert.ToInt32(mConnection.LRBeamCnx_ClipType);

                set
                {
                    // The incoming int is cast to GussetConnectorType before the comparison. For
                    // example, picking the entry keyed 2 casts 2; the method returns early if the
                    // connection already holds that value, and otherwise stores it and notifies.
                    if ((GussetConnectorType)value == mConnection.LRBeamCnx_ClipType) return;

                    mConnection.LRBeamCnx_ClipType = (GussetConnectorType)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new three-entry array is built on every read. Its keys 1, 2 and 3 are the ints the
            /// setter casts to GussetConnectorType, and each label comes from AISCStrings.
            /// </summary>
            [PropertyValues(291)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_ClipTypeList =>
                new DisplayedKeyValuePair<int>[3]
                {
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004)
                };

            [PropertyVisible(291)]
            public bool IsVisibleLRBeamCnx_ClipType => mConnection.IsActive(291);

            /// <summary>
            /// Setback for id 292, with OrderIndex 3. It uses the same write-if-changed pattern as
            /// the gusset plate thickness.
            /// </summary>
            [Property(292, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 3, IsLeading = false, Html = "Setback")]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_GussetPlate_sB
            {
                get => mConnection.LRBrace_GussetPlate_sB;

                set
                {
                    if (mConnection.LRBrace_GussetPlate_sB == value) return;

                    mConnection.LRBrace_GussetPlate_sB = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(292)]
            public bool IsVisibleLRBrace_GussetPlate_sB => mConnection.IsActive(292);

            /// <summary>
            /// Single plate thickness, id 293, with OrderIndex 4.
            /// </summary>
            [Property(293, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 4, IsLeading = false, Html = "Single_plate")]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBeamCnx_SP_tp
            {
                get => mConnection.LRBeamCnx_SP_tp;

                set
                {
                    if (mConnection.LRBeamCnx_SP_tp == value) return;

                    mConnection.LRBeamCnx_SP_tp = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(293)]
            public bool IsVisibleLRBeamCnx_SP_tp => mConnection.IsActive(293);

            /// <summary>
            /// Plate material name, id 294. Its choices come from
            /// LRBeamCnx_SP_MaterialArticleContent, which filters to MaterialType 0.
            /// </summary>
            [Property(294, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 5, IsLeading = false, Html = "Material")]
            public string LRBeamCnx_SP_Material
            {
                get => mConnection.LRBeamCnx_SP_Material;

                set
                {
                    if (mConnection.LRBeamCnx_SP_Material == value) return;

                    mConnection.LRBeamCnx_SP_Material = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(294)]
            public bool IsVisibleLRBeamCnx_SP_Material => mConnection.IsActive(294);

            /// <summary>
            /// Bolt name, id 295. It takes its choices from the unfiltered bolt factory through
            /// LRBeamCnx_SP_BP_bolts_boltArticleContent.
            /// </summary>
            [Property(295, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, IsLeading = false, Html = "Bolt")]
            public string LRBeamCnx_SP_BP_bolts_bolt
            {
                get => mConnection.LRBeamCnx_SP_BP_bolts_bolt;

                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt == value) return;

                    mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(295)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt => mConnection.IsActive(295);

            /// <summary>
            /// Hole type, id 296, exposed as an int over the HoleTypes enum in the same way as the
            /// clip type.
            /// </summary>
            [Property(296, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int LRBeamCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 gives the enum's underlying number, which is the value the
                // editor binds to.
                get => System.Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT);

                set
                {
                    // The int is cast to HoleTypes and compared with the stored value. An equal
                    // value returns early; any other value is cast, stored and followed by a
                    // notification.
                    if ((HoleTypes)value == mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT) return;

                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
