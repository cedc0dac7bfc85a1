/*
 * Zone view models expose values stored on an IGPlateCBB connection as editable properties, each
 * tagged with a numeric id. The same id links a property to its visibility flag, which reads
 * IsActive(id), and to its zone's IsAnyDataActive check. Every setter writes straight through to
 * the connection and raises NotifyPropertiesChanged only when the value really changes. Zones 14
 * and 15 take the connection and database in their constructors and build article factories. Their
 * ArticleContent methods turn those factories into NameImagePair lists of choices: steel
 * materials, tee-shaped sections, or unfiltered welds and bolts.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace ENConnectionDesignVM.Connections
{
    #region CLASS GPlateCBB_VM

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// The 196 here is the property id, repeated in PropertyVisible(196) and IsActive(196)
            /// below. In this zone, ids 196 to 204 rise in step with OrderIndex 20 to 28, so adding
            /// or moving a property means keeping all three numbers consistent.
            /// </summary>
            [Property(196, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 20, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH
            {
                // Nothing is cached in the view model, so the getter always returns whatever the
                // connection currently holds.
                get { return mConnection.URBrace_DC_Bolts_spaH; }
                set
                {
                    // This equality guard makes a repeated assignment a no-op. For example,
                    // assigning 70 mm when 70 mm is already stored returns here, so no change
                    // notification is raised.
                    if (mConnection.URBrace_DC_Bolts_spaH == value) return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    // The notification is raised after the write, so any listener that reads the
                    // properties back sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The flag isn't stored. Each read calls IsActive(196) on the connection again, so it
            /// reflects the connection's state at the moment it is read.
            /// </summary>
            [PropertyVisible(196)]
            public bool IsVisibleURBrace_DC_Bolts_spaH
            { get { return mConnection.IsActive(196); } }

            [Property(197, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 21, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV
            {
                get { return mConnection.URBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value) return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(197)]
            public bool IsVisibleURBrace_DC_Bolts_spaV
            { get { return mConnection.IsActive(197); } }

            /// <summary>
            /// This property and the next one use the same write-through pattern with their own
            /// ids, 198 and 199.
            /// </summary>
            [Property(198, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 22, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Leh
            {
                get { return mConnection.URBrace_DC_Leh; }
                set
                {
                    if (mConnection.URBrace_DC_Leh == value) return;
                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(198)]
            public bool IsVisibleURBrace_DC_Leh
            { get { return mConnection.IsActive(198); } }

            [Property(199, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 23, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Lev
            {
                get { return mConnection.URBrace_DC_Lev; }
                set
                {
                    if (mConnection.URBrace_DC_Lev == value) return;
                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(199)]
            public bool IsVisibleURBrace_DC_Lev
            { get { return mConnection.IsActive(199); } }

            /// <summary>
            /// The weld-length properties, ids 200 and 201, share the FilletWeldEN Html value with
            /// the weld name and size below.
            /// </summary>
            [Property(200, "LABEL_SCR_000001BB", typeof(ENStrings), OrderIndex = 24, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Toe_L
            {
                get { return mConnection.URBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value) return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(200)]
            public bool IsVisibleURBrace_DC_Toe_L
            { get { return mConnection.IsActive(200); } }

            [Property(201, "LABEL_SCR_000001BC", typeof(ENStrings), OrderIndex = 25, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Heel_L
            {
                get { return mConnection.URBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value) return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(201)]
            public bool IsVisibleURBrace_DC_Heel_L
            { get { return mConnection.IsActive(201); } }

            /// <summary>
            /// This is a string rather than a Quantity, so it carries no QuantitySpecifications
            /// attribute.
            /// </summary>
            [Property(202, "LABEL_SCR_000001BD", typeof(ENStrings), OrderIndex = 26, Html = "FilletWeldEN", IsLeading = false)]
            public string URBrace_DC_Weld
            {
                get { return mConnection.URBrace_DC_Weld; }
                set
                {
                    // For strings, == compares by value, and two nulls count as equal. Assigning
                    // null over a stored null therefore returns early without a notification.
                    if (mConnection.URBrace_DC_Weld == value) return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(202)]
            public bool IsVisibleURBrace_DC_Weld
            { get { return mConnection.IsActive(202); } }

            [Property(203, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 27, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Weld_Size
            {
                get { return mConnection.URBrace_DC_Weld_Size; }
                set
                {
                    if (mConnection.URBrace_DC_Weld_Size == value) return;
                    mConnection.URBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(203)]
            public bool IsVisibleURBrace_DC_Weld_Size
            { get { return mConnection.IsActive(203); } }

            /// <summary>
            /// This is the last property of the zone; its id 204 is the one that comes right before
            /// Zone14's first id, 205.
            /// </summary>
            [Property(204, "LABEL_SCR_000001BE", typeof(ENStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false), QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_s
            {
                get { return mConnection.URBrace_DC_s; }
                set
                {
                    if (mConnection.URBrace_DC_s == value) return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(204)]
            public bool IsVisibleURBrace_DC_s
            { get { return mConnection.IsActive(204); } }

        }

        /// <summary>
        /// Unlike Zone13, this zone declares its own connection and database fields and builds its
        /// article factories in its constructor.
        /// </summary>
        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 7)]
        private class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// This is the connection that every property below reads from, writes to, and queries
            /// with IsActive. It is set once in the constructor.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// The database is kept so the filter delegates can look items up by name whenever they
            /// are invoked.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The fields must be assigned before the factories are built, because each factory
            /// takes mDatabase.Materials or mDatabase.Welds as a constructor argument.
            /// </summary>
            public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // The delegate receives an item name, looks it up in mDatabase.Materials, and
                // keeps it only when its MaterialType is Steel.
                mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Passing null means no item filter is given for welds.
                mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }


            /// <summary>
            /// The zone counts as having active data as soon as any one of its property ids is
            /// active on the connection.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // These ids, 205 to 212, are exactly the ids of this zone's eight properties. A
                // property added to the zone needs its id added here as well.
                var criteria = new[] {
205,
206,
207,
208,
209,
210,
211,
212,
            };
                // The loop returns on the first active id. For example, if only 210 is active, ids
                // 205 to 209 are checked and return false, then 210 returns true.
                foreach (var c in criteria)
                {
                    if(mConnection.IsActive(c))
                        return true;
                }

                // This point is reached only after every listed id has reported inactive.
                return false;
            }

            /// <summary>
            /// This factory supplies the material choices for property 206, the gusset plate
            /// material.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;
            /// <summary>
            /// The method picks a factory call by the shape of Criteria. A null array calls
            /// CreateCollection() with no arguments. Two or more entries pass Criteria[0] and
            /// Criteria[1], and any further entries are ignored. Exactly one entry passes
            /// Criteria[0] alone. An empty array takes the single-entry branch, and reading
            /// Criteria[0] then throws IndexOutOfRangeException.
            /// </summary>
            [PropertyArticleItemsValues(206, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria) { return Criteria == null ? mArticleFactoryULBrace_GussetPlate_Material.CreateCollection() : (Criteria.Length > 1 ? mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0])); }
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
            /// <summary>
            /// This follows the same Criteria dispatch as above, but lists weld articles for
            /// property 209.
            /// </summary>
            [PropertyArticleItemsValues(209, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria) { return Criteria == null ? mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection() : (Criteria.Length > 1 ? mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0])); }
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// Property 211 gets its own factory instance, although it is built the same way as the
            /// one for 209.
            /// </summary>
            [PropertyArticleItemsValues(211, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria) { return Criteria == null ? mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection() : (Criteria.Length > 1 ? mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0])); }

            [Property(205, "LABEL_SCR_000001AA", typeof(ENStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false), QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_t
            {
                get { return mConnection.ULBrace_GussetPlate_t; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_t == value) return;
                    mConnection.ULBrace_GussetPlate_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(205)]
            public bool IsVisibleULBrace_GussetPlate_t
            { get { return mConnection.IsActive(205); } }

            /// <summary>
            /// Choices for this string come from ULBrace_GussetPlate_MaterialArticleContent, which
            /// is tagged with the same id, 206.
            /// </summary>
            [Property(206, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get { return mConnection.ULBrace_GussetPlate_Material; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Material == value) return;
                    mConnection.ULBrace_GussetPlate_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(206)]
            public bool IsVisibleULBrace_GussetPlate_Material
            { get { return mConnection.IsActive(206); } }

            [Property(207, "LABEL_SCR_000001AB", typeof(ENStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false), QuantitySpecifications("400 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_VerLength
            {
                get { return mConnection.ULBrace_GussetPlate_VerLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_VerLength == value) return;
                    mConnection.ULBrace_GussetPlate_VerLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(207)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            { get { return mConnection.IsActive(207); } }

            [Property(208, "LABEL_SCR_000001AC", typeof(ENStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false), QuantitySpecifications("400 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_HorLength
            {
                get { return mConnection.ULBrace_GussetPlate_HorLength; }
                set
                {
                    if (mConnection.ULBrace_GussetPlate_HorLength == value) return;
                    mConnection.ULBrace_GussetPlate_HorLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(208)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            { get { return mConnection.IsActive(208); } }

            /// <summary>
            /// Choices for this string come from the factory method tagged with id 209.
            /// </summary>
            [Property(209, "LABEL_SCR_000001AD", typeof(ENStrings), OrderIndex = 4, Html = "FilletWeldEN", IsLeading = false)]
            public string ULColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.ULColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(209)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld
            { get { return mConnection.IsActive(209); } }

            [Property(210, "LABEL_SCR_000001AE", typeof(ENStrings), OrderIndex = 5, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.ULColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.ULColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(210)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld_Size
            { get { return mConnection.IsActive(210); } }

            /// <summary>
            /// Choices for this string come from the factory method tagged with id 211.
            /// </summary>
            [Property(211, "LABEL_SCR_0000014E", typeof(ENStrings), OrderIndex = 6, Html = "FilletWeldEN", IsLeading = false)]
            public string ULBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(211)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld
            { get { return mConnection.IsActive(211); } }

            [Property(212, "LABEL_SCR_000001AF", typeof(ENStrings), OrderIndex = 7, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(212)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_Size
            { get { return mConnection.IsActive(212); } }

        }

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 28)]
        private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            private readonly IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// As in Zone14, both fields must be set before any factory is built, since each
            /// factory constructor reads a collection from mDatabase.
            /// </summary>
            public GPlateCBB_VM_Zone15(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Like the other material filters, this keeps only items whose MaterialType is
                // Steel when looked up by name in mDatabase.Materials.
                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Only sections whose Shape is SectionShapes.Tee are offered for the end tee.
                mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Tee; });
                // The end plate material factory is separate from the tee connector material
                // factory but uses the same steel-only filter.
                mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // These three factories are built with a null filter, so no item filter is applied
                // to these welds or bolts.
                mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }


            /// <summary>
            /// This uses the same first-active-wins check as Zone14, over this zone's id range.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The list holds the 29 consecutive ids from 213 to 241. The article factories
                // below are tagged with 219, 220 and 222, which fall inside this range.
                var criteria = new[] {
213,
214,
215,
216,
217,
218,
219,
220,
221,
222,
223,
224,
225,
226,
227,
228,
229,
230,
231,
232,
233,
234,
235,
236,
237,
238,
239,
240,
241,
            };
                // The loop stops at the first id for which IsActive is true, so later ids are not
                // queried.
                foreach (var c in criteria)
                {
                    if(mConnection.IsActive(c))
                        return true;
                }

                // False means none of the 29 ids is active on the connection.
                return false;
            }

            /// <summary>
            /// This factory feeds ULBrace_DC_EndTeeConnectorMaterialArticleContent, which is tagged
            /// with id 219.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// This follows the same Criteria dispatch as in Zone14: null gives an unfiltered call,
            /// two or more entries use the first two, one entry uses just the first, and an empty
            /// array throws when Criteria[0] is read.
            /// </summary>
            [PropertyArticleItemsValues(219, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria) { return Criteria == null ? mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection() : (Criteria.Length > 1 ? mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0])); }
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
            /// <summary>
            /// This follows the same dispatch, over the tee-only section factory, for id 220.
            /// </summary>
            [PropertyArticleItemsValues(220, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria) { return Criteria == null ? mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection() : (Criteria.Length > 1 ? mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0])); }
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            /// <summary>
            /// This follows the same dispatch, over the steel-only end plate material factory, for
            /// id 222.
            /// </summary>
            [PropertyArticleItemsValues(222, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria) { return Criteria == null ? mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection() : (Criteria.Length > 1 ? mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0])); }
            /// <summary>
            /// This factory is built in the constructor with no filter, like the bolt and weld
            /// factories after it.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;
        }

    }
    #endregion
}
