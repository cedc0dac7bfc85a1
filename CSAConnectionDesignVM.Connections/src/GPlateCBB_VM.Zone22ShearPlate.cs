/*
 * Exposes one region zone of a gusset-plate connection to a property editor. Each property reads
 * and writes straight through to the IGPlateCBB object passed to the constructor, and the
 * connection's IsActive answer for each numeric ID decides what is visible. Enum-backed settings
 * are shown as ints with fixed dropdown lists. String-valued article settings (materials, bolts,
 * welds, angle sections) get their choices from factories built once over the connection database.
 * Attributes tie each member to a numeric ID, so a property, its value list, its visibility flag
 * and its article source are matched by sharing that ID, and every setter skips equal values and
 * otherwise stores and then calls NotifyPropertiesChanged.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Region 0 - Main

        private partial class GPlateCBB_VM_Zone22 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Both arguments are stored before any factory is built, because the filter lambdas
            /// below read mDatabase whenever they are invoked. mDatabase must therefore be set
            /// before any collection is created.
            /// </summary>
            public GPlateCBB_VM_Zone22(IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                // Shear plate material choices are limited by the lambda to entries whose
                // MaterialType is Steel. The lambda looks each candidate key up again in
                // mDatabase.Materials.
                mArticleFactoryLLBeamCnx_SP_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
                // Bolt and weld factories take no filter lambda. Each property gets its own
                // factory instance even when two share a table, as the two weld factories on the
                // next lines do.
                mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBeamCnx_SP_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                // Keeps only sections whose Shape is Angle, looked up by key in
                // mDatabase.Sections.
                mArticleFactoryLLBeamCnx_CA_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (string Item) => { return (mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle ||
                                                                                                                                                                                                                                  mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.Angle); });
                // The clip-angle material uses the same steel-only rule as the shear plate
                // material factory, but as a separate instance.
                mArticleFactoryLLBeamCnx_CA_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
                mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBeamCnx_CA_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBeamCnx_CA_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
            }

            /// <summary>
            /// Walks IDs 639 through 687, 49 values in all, and returns true at the first one the
            /// connection reports active. It returns false only when every listed ID is inactive.
            /// An ID used in an attribute but absent from this array would not make the zone count
            /// as active, so the array must follow the IDs used below.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                foreach (int ID in new int[] {639, 640, 641, 642, 643, 644, 645, 646, 647, 648, 649, 650, 651, 652, 653, 654, 655, 656, 657, 658, 659, 660, 661, 662, 663, 664, 665, 666, 667, 668, 669, 670, 671, 672, 673, 674, 675, 676, 677, 678, 679, 680, 681, 682, 683, 684, 685, 686, 687})
                    if (mConnection.IsActive(ID))
                        return true;

                return false;
            }

            /// <summary>
            /// Supplies the choices for the property sharing ID 642, LLBeamCnx_SP_Material. A null
            /// Criteria asks for the whole filtered list, and one element is passed as a single
            /// criterion. With two or more elements only the first two are passed, so any further
            /// ones are ignored. An empty array reaches Criteria[0] and throws
            /// IndexOutOfRangeException, so callers pass null rather than an empty array.
            /// </summary>
            [PropertyArticleItemsValues(642, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_SP_MaterialArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_SP_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Uses the same Criteria branching as the material method above, here for bolt ID 643.
            /// The factory has no filter, so only the criteria narrow the bolt table.
            /// </summary>
            [PropertyArticleItemsValues(643, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies weld choices for ID 653. This method and the three other weld-content
            /// methods all draw on mDatabase.Welds through separate unfiltered factories.
            /// </summary>
            [PropertyArticleItemsValues(653, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Serves ID 656 from the weld table, with the same null, one or two criteria
            /// branching.
            /// </summary>
            [PropertyArticleItemsValues(656, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies angle section choices for ID 658, from the factory built with the Angle
            /// shape filter in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(658, "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_AngleArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies material choices for ID 659, from the second factory built with the
            /// steel-only filter.
            /// </summary>
            [PropertyArticleItemsValues(659, "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_CA_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies bolt choices for ID 664, from a factory separate from the one serving ID
            /// 643.
            /// </summary>
            [PropertyArticleItemsValues(664, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies weld choices for ID 673.
            /// </summary>
            [PropertyArticleItemsValues(673, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies bolt choices for ID 676.
            /// </summary>
            [PropertyArticleItemsValues(676, "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Supplies weld choices for ID 685, the highest ID among the article methods. It still
            /// lies inside the range checked by IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(685, "LABEL_DEP_00000051", typeof(CSAStrings))]
            public NameImagePair[] LLBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                return Criteria == null ? mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region CBB

            /// <summary>
            /// Shown as an int so the editor can bind it to the dropdown from
            /// LLBeamCnx_ClipTypeList, which shares ID 639. The setter casts the int back to
            /// GussetConnectorType. OrderIndex 0 puts this property first in the region, and the
            /// following properties carry 1 through 12.
            /// </summary>
            [Property(639, "LABEL_SER_00000064", typeof(CSAStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int LLBeamCnx_ClipType
            {
                // Convert.ToInt32 on the enum yields its underlying number. For example,
                // (GussetConnectorType)3 reads as 3, which matches a key in the list.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_ClipType); }
                set
                {
                    // Compares after casting, so re-selecting the current entry returns early with
                    // no change notification. For example, choosing the entry keyed 2 while the
                    // connection already holds (GussetConnectorType)2 does nothing.
                    if (mConnection.LLBeamCnx_ClipType == (SteelFrameConnectionElements.GussetConnectorType)value)
                        return;

                    mConnection.LLBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;

                    // Runs after the store, so anything it triggers that reads mConnection sees
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(639)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every read. The keys appear in display order 2, 1,
                    // 3, and no entry with key 0 is offered.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000002)
                    };
                }
            }

            [PropertyVisible(639)]
            public bool IsVisibleLLBeamCnx_ClipType
            {
                // Visibility is not held in this class. The connection decides it through
                // IsActive, using the same ID as the property.
                get { return mConnection.IsActive(639); }
            }

            /// <summary>
            /// The string in QuantitySpecifications is metadata on the property. Neither the getter
            /// nor the setter reads it, and the Quantity value passes through unchanged.
            /// </summary>
            [Property(640, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sB
            {
                get { return mConnection.LLBrace_GussetPlate_sB; }
                set
                {
                    // Equality uses the Quantity == operator, so an equal value returns early
                    // without a notification.
                    if (mConnection.LLBrace_GussetPlate_sB == value)
                        return;

                    mConnection.LLBrace_GussetPlate_sB = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(640)]
            public bool IsVisibleLLBrace_GussetPlate_sB
            {
                get { return mConnection.IsActive(640); }
            }

            [Property(641, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_SP_tp
            {
                get { return mConnection.LLBeamCnx_SP_tp; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_tp == value)
                        return;

                    mConnection.LLBeamCnx_SP_tp = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(641)]
            public bool IsVisibleLLBeamCnx_SP_tp
            {
                get { return mConnection.IsActive(641); }
            }

            /// <summary>
            /// Takes any string. The offered choices come from LLBeamCnx_SP_MaterialArticleContent
            /// through the shared ID 642, but this setter does not check the value against that
            /// list.
            /// </summary>
            [Property(642, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string LLBeamCnx_SP_Material
            {
                get { return mConnection.LLBeamCnx_SP_Material; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_Material == value)
                        return;

                    mConnection.LLBeamCnx_SP_Material = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(642)]
            public bool IsVisibleLLBeamCnx_SP_Material
            {
                get { return mConnection.IsActive(642); }
            }

            /// <summary>
            /// Paired with LLBeamCnx_SP_BP_bolts_boltArticleContent through ID 643. As with the
            /// material, the setter stores whatever string it receives.
            /// </summary>
            [Property(643, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string LLBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_bolt == value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_bolts_bolt = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(643)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(643); }
            }

            /// <summary>
            /// Int view of the HoleTypes enum. The keys 0 to 3 in LLBeamCnx_SP_BP_bolts_bolt_HTList
            /// are cast straight to HoleTypes, so those keys must match the enum's numbers.
            /// </summary>
            [Property(644, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(644)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries, keys 0 through 3 in ascending order. A new array is built on
                    // each read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            [PropertyVisible(644)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(644); }
            }

            /// <summary>
            /// Int view of SlotDirection. The list below offers two choices, keys 0 and 1, each
            /// cast directly to the enum by the setter.
            /// </summary>
            [Property(645, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(645)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }

            [PropertyVisible(645)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(645); }
            }

            /// <summary>
            /// The row count is stored as entered. Zero or negative values are not rejected here
            /// and go straight to the connection.
            /// </summary>
            [Property(646, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_nrow == value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_bolts_nrow = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(646)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(646); }
            }

            /// <summary>
            /// The column count is handled like the row count, with no range check in this view
            /// model.
            /// </summary>
            [Property(647, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_ncol == value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_bolts_ncol = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(647)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(647); }
            }

            /// <summary>
            /// LLBeamCnx_SP_BP_bolts_spaH and spaV carry the same 70.0 mm specification string, and
            /// Lev and Leh below share 35.0 mm. Each still has its own ID, so one can be hidden
            /// while its partner shows.
            /// </summary>
            [Property(648, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaH == value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_bolts_spaH = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(648)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(648); }
            }

            [Property(649, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LLBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaV == value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_bolts_spaV = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(649)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(649); }
            }

            /// <summary>
            /// OrderIndex 11 and 12 make Lev and Leh the last two entries of this region.
            /// </summary>
            [Property(650, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_Lev
            {
                get { return mConnection.LLBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Lev == value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_Lev = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(650)]
            public bool IsVisibleLLBeamCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(650); }
            }

            /// <summary>
            /// Like every setter in this class, it stores and notifies only when the new Quantity
            /// differs from the one the connection already holds.
            /// </summary>
            [Property(651, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_Leh
            {
                get { return mConnection.LLBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Leh == value)
                        return;

                    mConnection.LLBeamCnx_SP_BP_Leh = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(651)]
            public bool IsVisibleLLBeamCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(651); }
            }

            #endregion
        }
        #endregion
    }
}
