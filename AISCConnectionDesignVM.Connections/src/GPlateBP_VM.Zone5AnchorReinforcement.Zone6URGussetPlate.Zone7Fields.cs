/*
 * Exposes one zone's anchor shear and tension reinforcement inputs, and two further zones'
 * upper-right brace inputs, to a property editor by wrapping an IGPlateBP connection. Each
 * editable property reads and writes the matching connection member. It carries a numeric id that
 * is also used by a visibility property, which answers by calling IsActive with that id. Setters
 * return early on an unchanged value; otherwise they write through and call
 * NotifyPropertiesChanged. Zone 6 also builds filtered catalogs from the connection database for
 * its material and weld pickers, and reports whether any of its ten blocks is active.
 */
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using System;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Zone 5. </summary>
        private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel
        {
            #region Visibility Properties

            /// <summary>
            /// Every visibility flag here passes the same id to PropertyVisible and IsActive, so a
            /// row is shown exactly while the connection reports that block active.
            /// </summary>
            [PropertyVisible(133)]
            public bool IsVisibleAnchorTensionReinforcementGrade
            {
                get
                {
                    return mConnection.IsActive(133);
                }
            }

            /// <summary>
            /// Id 134 is shared with AnchorTensionReinforcementBarsNumber below, so this flag
            /// governs that editable row.
            /// </summary>
            [PropertyVisible(134)]
            public bool IsVisibleAnchorTensionReinforcementBarsNumber
            {
                get
                {
                    // The getter queries the connection on every read and caches nothing, so
                    // visibility follows the connection's current state.
                    return mConnection.IsActive(134);
                }
            }

            /// <summary>
            /// Id 135 controls the shear reinforcement toggle.
            /// </summary>
            [PropertyVisible(135)]
            public bool IsVisibleAnchorShearReinforcement
            {
                get
                {
                    return mConnection.IsActive(135);
                }
            }

            /// <summary>
            /// Id 136 appears on this flag, on the diameter property and on the diameter dropdown
            /// list; all three refer to the same block.
            /// </summary>
            [PropertyVisible(136)]
            public bool IsVisibleAnchorShearReinforcementDiameter
            {
                get
                {
                    return mConnection.IsActive(136);
                }
            }

            /// <summary>
            /// Id 137 pairs with the shear reinforcement grade quantity.
            /// </summary>
            [PropertyVisible(137)]
            public bool IsVisibleAnchorShearReinforcementGrade
            {
                get
                {
                    return mConnection.IsActive(137);
                }
            }

            /// <summary>
            /// Ids 138 and 139 split the shear bar count into major-axis and minor-axis rows, each
            /// with its own activity check.
            /// </summary>
            [PropertyVisible(138)]
            public bool IsVisibleAnchorShearReinforcementBarsNumberMajorAxis
            {
                get
                {
                    return mConnection.IsActive(138);
                }
            }

            [PropertyVisible(139)]
            public bool IsVisibleAnchorShearReinforcementBarsNumberMinorAxis
            {
                get
                {
                    return mConnection.IsActive(139);
                }
            }

            #endregion

            #region PropertyEditor

            /// <summary>
            /// OrderIndex values 56 to 61 place the anchor reinforcement rows consecutively, and
            /// all of them use the same Html value.
            /// </summary>
            [PropertyAttribute(134, "LABEL_SCR_00000271", typeof(AISCStrings), OrderIndex = 56, Html = "AnchorReinforcement", IsLeading = false)]
            public int AnchorTensionReinforcementBarsNumber
            {
                get
                {
                    return mConnection.AnchorTensionReinforcementBarsNumber;
                }

                set
                {
                    // Returning before the write means an unchanged value triggers no
                    // NotifyPropertiesChanged call.
                    if (mConnection.AnchorTensionReinforcementBarsNumber == value)
                        return;

                    mConnection.AnchorTensionReinforcementBarsNumber = value;

                    // The notification comes after the connection is updated, so anything that
                    // re-reads properties sees the new count.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The value is passed straight to the connection; this code does not change any other
            /// property when it flips.
            /// </summary>
            [PropertyAttribute(135, "LABEL_SCR_00000258", typeof(AISCStrings), OrderIndex = 57, Html = "AnchorReinforcement", IsLeading = false)]
            public bool AnchorShearReinforcement
            {
                get
                {
                    return mConnection.AnchorShearReinforcement;
                }

                set
                {
                    if (mConnection.AnchorShearReinforcement == value)
                        return;

                    // Only this member is written here.
                    mConnection.AnchorShearReinforcement = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(136, "LABEL_SCR_00000259", typeof(AISCStrings), OrderIndex = 58, Html = "AnchorReinforcement", IsLeading = false)]
            public int AnchorShearReinforcementDiameter
            {
                get
                {
                    // The connection stores the diameter as a ReinforcementBarSize enum, and
                    // Convert.ToInt32 turns it into its underlying integer to match the int keys
                    // of the dropdown.
                    return Convert.ToInt32(mConnection.AnchorShearReinforcementDiameter);
                }

                set
                {
                    // The comparison is done on the integer form, so re-selecting the entry
                    // already stored returns without writing or notifying.
                    if ((int)mConnection.AnchorShearReinforcementDiameter == value)
                        return;

                    // The dropdown key is cast directly to ReinforcementBarSize. For example,
                    // choosing key 3 stores (ReinforcementBarSize)3, and the getter then returns 3
                    // again.
                    mConnection.AnchorShearReinforcementDiameter = ((ReinforcementBarSize)value);

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(136) ties this list to the diameter property, which has the same id.
            /// </summary>
            [PropertyValues(136)]
            public DisplayedKeyValuePair<int>[] AnchorShearReinforcementDiameterList
            {
                get
                {
                    // A new array of eleven pairs, keyed 0 through 10, is built on every read.
                    // Each key is the integer the diameter setter casts to ReinforcementBarSize,
                    // and each label comes from AISCStrings.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000005),
															  new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000006),
															  new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SCR_00000007),
															  new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SCR_00000008),
															  new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SCR_00000009),
															  new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SCR_0000000A),
															  new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SCR_0000000B),
															  new DisplayedKeyValuePair<int>(7, AISCStrings.DROPDOWN_SCR_0000000C),
															  new DisplayedKeyValuePair<int>(8, AISCStrings.DROPDOWN_SCR_0000000D),
															  new DisplayedKeyValuePair<int>(9, AISCStrings.DROPDOWN_SCR_0000000E),
															  new DisplayedKeyValuePair<int>(10, AISCStrings.DROPDOWN_SCR_0000000F)
															};
                }
            }

            /// <summary>
            /// The grade is a Quantity, and the QuantitySpecifications attribute attaches the given
            /// specification string to it.
            /// </summary>
            [PropertyAttribute(137, "LABEL_SCR_0000025F", typeof(AISCStrings), OrderIndex = 59, Html = "AnchorReinforcement", IsLeading = false)]
            [QuantitySpecifications("40 kp in-2")]
            public Quantity AnchorShearReinforcementGrade
            {
                get
                {
                    return mConnection.AnchorShearReinforcementGrade;
                }

                set
                {
                    // Quantities are compared with ==, and equal values skip both the write and
                    // the notification.
                    if (mConnection.AnchorShearReinforcementGrade == value)
                        return;

                    mConnection.AnchorShearReinforcementGrade = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The major-axis count is written independently of the minor-axis count; nothing here
            /// keeps the two in step.
            /// </summary>
            [PropertyAttribute(138, "LABEL_SCR_00000273", typeof(AISCStrings), OrderIndex = 60, Html = "AnchorReinforcement", IsLeading = false)]
            public int AnchorShearReinforcementBarsNumberMajorAxis
            {
                get
                {
                    return mConnection.AnchorShearReinforcementBarsNumberMajorAxis;
                }

                set
                {
                    if (mConnection.AnchorShearReinforcementBarsNumberMajorAxis == value)
                        return;

                    mConnection.AnchorShearReinforcementBarsNumberMajorAxis = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(139, "LABEL_SCR_00000274", typeof(AISCStrings), OrderIndex = 61, Html = "AnchorReinforcement", IsLeading = false)]
            public int AnchorShearReinforcementBarsNumberMinorAxis
            {
                get
                {
                    return mConnection.AnchorShearReinforcementBarsNumberMinorAxis;
                }

                set
                {
                    // The minor-axis setter follows the same pattern: compare, store, then notify.
                    if (mConnection.AnchorShearReinforcementBarsNumberMinorAxis == value)
                        return;

                    mConnection.AnchorShearReinforcementBarsNumberMinorAxis = value;

                    NotifyPropertiesChanged();
                }
            }

            #endregion
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Zone 6. </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 4)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 5, 9)]
        private class GPlateBP_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// This is the connection whose members every Zone 6 property reads and writes, and
            /// whose IsActive answers the visibility checks.
            /// </summary>
            private readonly IGPlateBP mConnection;

            /// <summary>
            /// The database is kept as the source of the material and weld catalogs.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            /// <summary>
            /// The connection and database are stored before the factories are built, because the
            /// material filter lambda reads mDatabase.
            /// </summary>
            public GPlateBP_VM_Zone6(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;

                mDatabase = Database;

                // The material factory keeps only items whose MaterialType is Steel. The lambda
                // looks each item up again in mDatabase.Materials by its key, so the gusset plate
                // picker lists steel materials only.
                mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material,
                                                                                           MaterialFilter>(mDatabase.Materials,
                                                                                                           Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

                // The weld factory is given a null predicate, so no filter is applied to the weld
                // list in this code.
                mArticleFactoryURBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld,
                                                                                        WeldFilter>(mDatabase.Welds, null);
            }

            /// <summary>
            /// Reports true as soon as any one of the blocks 141 to 150 is active, and false only
            /// when all ten are inactive.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The ten ids listed here are the ones used by the zone's visibility flags and
                // properties, 141 through 150.
                int[] displayedBlocks = new int[] { 141,
                                                    142,
                                                    143,
                                                    144,
                                                    145,
                                                    146,
                                                    147,
                                                    148,
                                                    149,
                                                    150};

                // The loop stops at the first active block. For example, if only 149 is active, it
                // checks 141 to 148, finds 149 active and returns true without checking 150.
                foreach (int block in displayedBlocks)
                {
                    if (mConnection.IsActive(block))
                        return true;
                }

                return false;
            }

            #region IAmAContentFactoryForPropertyEditor

            /// <summary>
            /// Id 142 links this catalog to the gusset plate material property, whose value is a
            /// string chosen from it.
            /// </summary>
            [PropertyArticleItemsValues(142, "LABEL_SCR_00000276", typeof(AISCStrings))]
            public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for its whole collection.
                if (Criteria == null)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();

                // With one criterion, only the first element is passed on.
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);

                // With two or more criteria, only the first two elements are used and any extras
                // are ignored.
                return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Id 149 links this weld catalog to URBrace_ReinforcementWeld. It branches on the
            /// criteria array exactly as the material catalog does.
            /// </summary>
            [PropertyArticleItemsValues(149, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] URBrace_ReinforcementWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection();

                if (Criteria.Length <= 1)
                    return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0]);

                return mArticleFactoryURBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #endregion

            #region Visibility Properties

            /// <summary>
            /// The ten flags below cover ids 141 to 150 in order, the same list that
            /// IsAnyDataActive scans.
            /// </summary>
            [PropertyVisible(141)]
            public bool IsVisibleURBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.IsActive(141);
                }
            }

            [PropertyVisible(142)]
            public bool IsVisibleURBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.IsActive(142);
                }
            }

            [PropertyVisible(143)]
            public bool IsVisibleURBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.IsActive(143);
                }
            }

            [PropertyVisible(144)]
            public bool IsVisibleURBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.IsActive(144);
                }
            }

            [PropertyVisible(145)]
            public bool IsVisibleURBrace_WithReinforcementArea
            {
                get
                {
                    return mConnection.IsActive(145);
                }
            }

            [PropertyVisible(146)]
            public bool IsVisibleURBrace_ReinforcementThickness
            {
                get
                {
                    return mConnection.IsActive(146);
                }
            }

            [PropertyVisible(147)]
            public bool IsVisibleURBrace_ReinforcementHeight
            {
                get
                {
                    return mConnection.IsActive(147);
                }
            }

            [PropertyVisible(148)]
            public bool IsVisibleURBrace_ReinforcementLength
            {
                get
                {
                    return mConnection.IsActive(148);
                }
            }

            [PropertyVisible(149)]
            public bool IsVisibleURBrace_ReinforcementWeld
            {
                get
                {
                    return mConnection.IsActive(149);
                }
            }

            [PropertyVisible(150)]
            public bool IsVisibleURBrace_ReinforcementWeldD
            {
                get
                {
                    return mConnection.IsActive(150);
                }
            }

            #endregion

            #region PropertyEditor

            /// <summary>
            /// OrderIndex 0 to 4 fall in the first PropertyGroup range declared on this class, and
            /// OrderIndex 5 to 9 in the second.
            /// </summary>
            [PropertyAttribute(141, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_GussetPlate_t
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_t;
                }

                set
                {
                    // An equal thickness returns without touching the connection or raising a
                    // notification.
                    if (mConnection.URBrace_GussetPlate_t == value)
                        return;

                    mConnection.URBrace_GussetPlate_t = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The material is stored as a plain string; the matching picker is the steel-filtered
            /// catalog for id 142.
            /// </summary>
            [PropertyAttribute(142, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string URBrace_GussetPlate_Material
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_Material;
                }

                set
                {
                    if (mConnection.URBrace_GussetPlate_Material == value)
                        return;

                    mConnection.URBrace_GussetPlate_Material = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The vertical and horizontal gusset lengths are separate quantities, and this code
            /// does not check one against the other.
            /// </summary>
            [PropertyAttribute(143, "LABEL_SCR_00000164", typeof(AISCStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("32 in")]
            public Quantity URBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_VerLength;
                }

                set
                {
                    if (mConnection.URBrace_GussetPlate_VerLength == value)
                        return;

                    mConnection.URBrace_GussetPlate_VerLength = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(144, "LABEL_SCR_00000165", typeof(AISCStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
            [QuantitySpecifications("37 in")]
            public Quantity URBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.URBrace_GussetPlate_HorLength;
                }

                set
                {
                    if (mConnection.URBrace_GussetPlate_HorLength == value)
                        return;

                    mConnection.URBrace_GussetPlate_HorLength = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Flipping this flag only writes the flag itself.
            /// </summary>
            [PropertyAttribute(145, "LABEL_SCR_00000166", typeof(AISCStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool URBrace_WithReinforcementArea
            {
                get
                {
                    return mConnection.URBrace_WithReinforcementArea;
                }

                set
                {
                    if (mConnection.URBrace_WithReinforcementArea == value)
                        return;

                    mConnection.URBrace_WithReinforcementArea = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The Html value here differs from the one on the area toggle, and OrderIndex 5 starts
            /// the second group range.
            /// </summary>
            [PropertyAttribute(146, "LABEL_SCR_00000167", typeof(AISCStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBrace_ReinforcementThickness
            {
                get
                {
                    return mConnection.URBrace_ReinforcementThickness;
                }

                set
                {
                    if (mConnection.URBrace_ReinforcementThickness == value)
                        return;

                    mConnection.URBrace_ReinforcementThickness = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The height setter follows the same compare, write and notify order as the other
            /// quantity setters.
            /// </summary>
            [PropertyAttribute(147, "LABEL_SCR_00000168", typeof(AISCStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_ReinforcementHeight
            {
                get
                {
                    return mConnection.URBrace_ReinforcementHeight;
                }

                set
                {
                    if (mConnection.URBrace_ReinforcementHeight == value)
                        return;

                    mConnection.URBrace_ReinforcementHeight = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(148, "LABEL_SCR_00000169", typeof(AISCStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false)]
            [QuantitySpecifications("10 in")]
            public Quantity URBrace_ReinforcementLength
            {
                get
                {
                    return mConnection.URBrace_ReinforcementLength;
                }

                set
                {
                    if (mConnection.URBrace_ReinforcementLength == value)
                        return;

                    mConnection.URBrace_ReinforcementLength = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The weld is held as a string matching an entry from the weld catalog with id 149.
            /// </summary>
            [PropertyAttribute(149, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
            public string URBrace_ReinforcementWeld
            {
                get
                {
                    return mConnection.URBrace_ReinforcementWeld;
                }

                set
                {
                    if (mConnection.URBrace_ReinforcementWeld == value)
                        return;

                    mConnection.URBrace_ReinforcementWeld = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The weld dimension is an int passed through unchanged; this code applies no range
            /// check.
            /// </summary>
            [PropertyAttribute(150, "LABEL_SCR_00000154", typeof(AISCStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
            public int URBrace_ReinforcementWeldD
            {
                get
                {
                    return mConnection.URBrace_ReinforcementWeldD;
                }

                set
                {
                    if (mConnection.URBrace_ReinforcementWeldD == value)
                        return;

                    mConnection.URBrace_ReinforcementWeldD = value;

                    NotifyPropertiesChanged();
                }
            }

            #endregion

            #region Content Factories

            /// <summary>
            /// Built in the constructor with the steel-only filter and used by
            /// URBrace_GussetPlate_MaterialArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;

            /// <summary>
            /// Built in the constructor without a filter and used by
            /// URBrace_ReinforcementWeldArticleContent.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_ReinforcementWeld;

            #endregion
        }

        ///-------------------------------------------------------------------------------------------------
        /// <summary>   Zone 7. </summary>
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 45)]
        [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 46, 57)]
        [PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 58, 70)]
        private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Zone 7 works on the same kind of connection as Zone 6, held in its own readonly
            /// field.
            /// </summary>
            private readonly IGPlateBP mConnection;

            /// <summary>
            /// The database is the source its catalog factories draw from.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Content Factories

            /// <summary>
            /// The fourteen factories below are typed by article kind: bolts, materials, welds and
            /// sections, each with its own filter type.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;

            /// <summary>
            /// The end tee section and the claw angle use section catalogs rather than material
            /// catalogs.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;

            /// <summary>
            /// The three weld factories are separate fields, so each weld choice can be given its
            /// own catalog.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;

            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;

            /// <summary>
            /// The splice factories, one for material and one for bolts, are the last two content
            /// sources of the zone.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;

            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;

            #endregion
        }
    }
}
