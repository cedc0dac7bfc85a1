/*
 * Exposes a second region's inputs, plate thickness, material, two lengths, a reinforcement flag
 * and a weld-list source, as editor properties that read and write straight through to the
 * connection object. The constructor stores the connection and database and then builds two
 * article factories: one listing only database materials whose type is Steel, and one listing all
 * welds. The ArticleContent methods hand editor search criteria to those factories.
 * IsAnyDataActive reports whether the region has anything to show by asking the connection about
 * IDs 439 to 448. The two PropertyGroup attributes carry the ranges 0 to 4 and 5 to 9, and the
 * properties here use OrderIndex 0 to 4.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 4)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 5, 9)]
        private partial class GPlateCBB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Set only by the constructor; every property and visibility check in this region goes
            /// through it.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Kept for the material filter delegate, which reads mDatabase.Materials each time it
            /// runs, not just at construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// Takes the connection and database whose materials and welds feed the two selection
            /// lists.
            /// </summary>
            public GPlateCBB_VM_Zone15(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // Must be assigned before the next line, because the factory arguments read
                // mDatabase.Materials; with the assignments reversed, that read would hit a null
                // field.
                mDatabase = Database;
                // The filter runs per item name and looks the name up again in
                // mDatabase.Materials, so only entries whose MaterialType is Steel pass.
                mArticleFactoryULBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                });
                // A null filter is passed, so no weld entries are filtered out by this code.
                mArticleFactoryULBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Returns true as soon as any ID from 439 to 448 is active and false only when all ten
            /// are inactive, so the region counts as having data when even one input applies.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] BoltIDs = {439 , 440 , 441 , 442 , 443 , 444 , 445 , 446 , 447 , 448 };
                foreach (int BoltID in BoltIDs)
                {
                    if (mConnection.IsActive(BoltID)) return true;
                }
                return false;
            }

            #region ULBrace_GussetPlate_t

            [Property(439, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_GussetPlate_t
            {
                get => mConnection.ULBrace_GussetPlate_t;
                set
                {
                    if (mConnection.ULBrace_GussetPlate_t == value) return;
                    else
                    {
                        mConnection.ULBrace_GussetPlate_t = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(439)]
            public bool IsVisibleULBrace_GussetPlate_t
            {
                get => mConnection.IsActive(439);
            }

            #endregion

            #region ULBrace_GussetPlate_Material

            /// <summary>
            /// ID 440 ties this list to the material property below.
            /// </summary>
            [PropertyArticleItemsValues(440, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // Null criteria give the unfiltered steel list. One element passes Criteria[0];
                // two or more pass only the first two. An empty array still reaches Criteria[0]
                // and throws IndexOutOfRangeException.
                if (Criteria == null) return mArticleFactoryULBrace_GussetPlate_Material.CreateCollection();
                else
                    return (Criteria.Length <= 1 ? mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]));
            }

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_GussetPlate_Material;

            /// <summary>
            /// A string material name; the choices come from the article content method above.
            /// </summary>
            [Property(440, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get => mConnection.ULBrace_GussetPlate_Material;
                set
                {
                    if (mConnection.ULBrace_GussetPlate_Material == value) return;
                    else
                    {
                        mConnection.ULBrace_GussetPlate_Material = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(440)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get => mConnection.IsActive(440);
            }

            #endregion

            #region ULBrace_GussetPlate_VerLength

            /// <summary>
            /// ID 441, OrderIndex 2, shown only while IsActive(441) holds.
            /// </summary>
            [Property(441, "LABEL_SCR_00000164", typeof(AISCStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("32 in")]
            public Quantity ULBrace_GussetPlate_VerLength
            {
                get => mConnection.ULBrace_GussetPlate_VerLength;
                set
                {
                    if (mConnection.ULBrace_GussetPlate_VerLength == value) return;
                    else
                    {
                        mConnection.ULBrace_GussetPlate_VerLength = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(441)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get => mConnection.IsActive(441);
            }

            #endregion

            #region ULBrace_GussetPlate_HorLength

            /// <summary>
            /// ID 442, OrderIndex 3, visibility tied to IsActive(442).
            /// </summary>
            [Property(442, "LABEL_SCR_000001AB", typeof(AISCStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("37 in")]
            public Quantity ULBrace_GussetPlate_HorLength
            {
                get => mConnection.ULBrace_GussetPlate_HorLength;
                set
                {
                    if (mConnection.ULBrace_GussetPlate_HorLength == value) return;
                    else
                    {
                        mConnection.ULBrace_GussetPlate_HorLength = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(442)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get => mConnection.IsActive(442);
            }

            #endregion

            #region ULBrace_WithReinforcementArea

            /// <summary>
            /// A boolean toggle in the BraceReinforcement group, written through to the connection
            /// and announced only when it actually changes.
            /// </summary>
            [Property(443, "LABEL_SCR_00000166", typeof(AISCStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool ULBrace_WithReinforcementArea
            {
                get => mConnection.ULBrace_WithReinforcementArea;
                set
                {
                    if (mConnection.ULBrace_WithReinforcementArea == value) return;
                    else
                    {
                        mConnection.ULBrace_WithReinforcementArea = value;
                        this.NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(443)]
            public bool IsVisibleULBrace_WithReinforcementArea
            {
                get => mConnection.IsActive(443);
            }

            #endregion

            #region ULBrace_ReinforcementWeld

            /// <summary>
            /// Supplies the weld list for ID 447; it follows the same criteria rules as the
            /// material list, including the throw on an empty array.
            /// </summary>
            [PropertyArticleItemsValues(447, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryULBrace_ReinforcementWeld.CreateCollection();
                else
                    return (Criteria.Length <= 1 ? mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0]) : mArticleFactoryULBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]));
            }

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_ReinforcementWeld;

            #endregion

        }
    }
}
