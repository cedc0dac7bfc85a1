/*
 * Presents the left-column end-plate settings of one region zone to a property editor as typed
 * properties, each reading and writing a field on the shared mConnection object. Every setter
 * compares the incoming value with the stored one, returns early when they match, and otherwise
 * stores it and calls NotifyPropertiesChanged. Each property carries a numeric id, and the same id
 * links its dropdown list (PropertyValues) and its visibility check (PropertyVisible, which asks
 * mConnection.IsActive). Enum-backed fields are exposed as Int32 and cast back on write.
 * LeftColumnBoltArticleContent supplies the catalogue entries for the bolt property with id 148.
 */
using System;

using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    using ConnectionDesignFramework;
    using ConnectionDesignFrameworkVM;
    using General.Core;
    using Bentley.LorneRia.DesktopControls.PropertyEditor;
    using ConnectionDesignFrameworkVM.Database;
    using LanguageStrings = ENConnectionDesign.LanguageStrings;
    using Bentley.Structural.Units;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Builds the article list for the bolt property, which shares id 148 with
            /// LeftColumnBolt. The count of criteria picks the overload of
            /// mArticleFactoryLeftColumnBolt.CreateCollection. For example, Criteria = {"a", "b",
            /// "c"} takes the last branch and calls CreateCollection("a", "b"), so only the first
            /// two criteria affect the result.
            /// </summary>
            [PropertyArticleItemsValues(148, "LABEL_SCR_000000BA", typeof(LanguageStrings.ENStrings))]
            public NameImagePair[] LeftColumnBoltArticleContent(string[] Criteria)
            {
                // A null array means no filtering, so the overload with no arguments is used. A
                // one-element array passes only its first entry.
                if (Criteria == null) { return mArticleFactoryLeftColumnBolt.CreateCollection(); }
                else if (Criteria.Length <= 1) { return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0]); }
                else return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #region LeftColumnBEPlateType

            /// <summary>
            /// Shows the ExtendedPlateConfiguration enum as an Int32 because the dropdown keys
            /// below are integers. Across this zone the OrderIndex values run from 0 to 22 and
            /// follow the ids 136 to 158, so OrderIndex is always the id minus 136. The Html value
            /// picks the help topic shown beside the field.
            /// </summary>
            [PropertyAttribute(136, "LABEL_SCR_000000A9", typeof(LanguageStrings.ENStrings), OrderIndex = 0, Html = "BoltedEndPlateEN", IsLeading = false)]
            public Int32 LeftColumnBEPlateType
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying numeric value, which must
                    // equal one of the keys in LeftColumnBEPlateTypeList for the editor to show
                    // the current choice.
                    return Convert.ToInt32(mConnection.LeftColumnBEPlateType);
                }
                set
                {
                    // The integer is cast to the enum before comparing. A C# enum cast does not
                    // check the range, so any integer reaches the stored field unchanged.
                    if (mConnection.LeftColumnBEPlateType == (ExtendedPlateConfiguration)value) { return; }
                    // The new value is stored before the notification so that anything reading
                    // mConnection in response already sees it.
                    mConnection.LeftColumnBEPlateType = (ExtendedPlateConfiguration)value;
                    // Runs only after a real change. Repeated writes of the same value, for
                    // example the editor writing back what it just read, stop at the early return
                    // and raise no notification.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys 0 to 3 become ExtendedPlateConfiguration values through the setter's cast,
            /// so their order and numbers must match the enum's underlying values. The array is
            /// rebuilt on every read.
            /// </summary>
            [PropertyValues(136)]
            public DisplayedKeyValuePair<int>[] LeftColumnBEPlateTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0,LanguageStrings.ENStrings.DROPDOWN_SCR_0000003C),
                        new DisplayedKeyValuePair<int>(1,LanguageStrings.ENStrings.DROPDOWN_SCR_0000006B),
                        new DisplayedKeyValuePair<int>(2,LanguageStrings.ENStrings.DROPDOWN_SCR_0000006C),
                        new DisplayedKeyValuePair<int>(3,LanguageStrings.ENStrings.DROPDOWN_SCR_0000003E),
                    };
                }
            }
            /// <summary>
            /// Visibility is decided by mConnection for id 136, the same id as the attribute above.
            /// When IsActive returns false the editor can hide the field while its stored value
            /// stays as it is.
            /// </summary>
            [PropertyVisible(136)]
            public bool IsVisibleLeftColumnBEPlateType { get { return mConnection.IsActive(136); } }

            #endregion
            #region LeftColumnEndplateMaterial
            /// <summary>
            /// A plain string, compared with ==, which for strings compares by value. Null and an
            /// empty string count as different values and would each cause a notification.
            /// </summary>
            [PropertyAttribute(137, "LABEL_SCR_000000AB", typeof(LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
            public string LeftColumnEndplateMaterial
            {
                get
                {
                    // The material text is returned exactly as mConnection holds it, with no
                    // lookup or conversion here.
                    return mConnection.LeftColumnEndplateMaterial;
                }
                set
                {
                    if (mConnection.LeftColumnEndplateMaterial == value) { return; }
                    mConnection.LeftColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(137)]
            public bool IsVisibleLeftColumnEndplateMaterial { get { return mConnection.IsActive(137); } }
            #endregion
            #region LeftColumnTp
            /// <summary>
            /// Plate thickness as a Quantity, so a value and its unit travel together.
            /// QuantitySpecifications attaches the text "20 mm" to the field. The comparison in the
            /// setter uses whatever equality Quantity defines for ==.
            /// </summary>
            [PropertyAttribute(138, "LABEL_SCR_000000AA", typeof(LanguageStrings.ENStrings), OrderIndex = 2, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LeftColumnTp
            {
                get
                {
                    return mConnection.LeftColumnTp;
                }
                set
                {
                    // The early return depends on Quantity's == operator. Two values that it
                    // considers equal are treated as no change.
                    if (mConnection.LeftColumnTp == value) { return; }
                    mConnection.LeftColumnTp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(138)]
            public bool IsVisibleLeftColumnTp { get { return mConnection.IsActive(138); } }
            #endregion
            #region LeftColumnFlushExtensionDistance
            /// <summary>
            /// Same pattern as LeftColumnTp, with id 139 and the specification text "15 mm". It
            /// shares the BoltedEndPlateEN help topic with the plate type and thickness.
            /// </summary>
            [PropertyAttribute(139, "LABEL_SCR_000000AC", typeof(LanguageStrings.ENStrings), OrderIndex = 3, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity LeftColumnFlushExtensionDistance
            {
                get
                {
                    return mConnection.LeftColumnFlushExtensionDistance;
                }
                set
                {
                    if (mConnection.LeftColumnFlushExtensionDistance == value) { return; }
                    mConnection.LeftColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(139)]
            public bool IsVisibleLeftColumnFlushExtensionDistance { get { return mConnection.IsActive(139); } }
            #endregion
            #region LeftColumnBeamUpperFlangeWeldType

            /// <summary>
            /// Weld type of the beam top flange, stored as the WeldTypeDraw enum and exposed as an
            /// integer. The region label says Upper while the property says Top, but both refer to
            /// the same id 140.
            /// </summary>
            [PropertyAttribute(140, "LABEL_SCR_000000AD", typeof(LanguageStrings.ENStrings), OrderIndex = 4, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public Int32 LeftColumnBeamTopFlangeWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnBeamTopFlangeWeldType);
                }
                set
                {
                    // The cast to WeldTypeDraw comes before the comparison, so the enum value is
                    // compared, not the raw integer.
                    if (mConnection.LeftColumnBeamTopFlangeWeldType == (WeldTypeDraw)value) { return; }
                    mConnection.LeftColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers the three keys 0, 1 and 2. The bottom-flange list under id 143 holds the same
            /// keys and labels, so the two dropdowns stay the same.
            /// </summary>
            [PropertyValues(140)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamTopFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0,LanguageStrings.ENStrings.DROPDOWN_SCR_00000021),
                        new DisplayedKeyValuePair<int>(1,LanguageStrings.ENStrings.DROPDOWN_SCR_00000022),
                        new DisplayedKeyValuePair<int>(2,LanguageStrings.ENStrings.DROPDOWN_SCR_0000003F),
                    };
                }
            }
            /// <summary>
            /// The visibility check uses id 140 and does not depend on any other weld property in
            /// this zone.
            /// </summary>
            [PropertyVisible(140)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldType { get { return mConnection.IsActive(140); } }

            #endregion
            #region LeftColumnBeamUpperFlangeWeld
            /// <summary>
            /// Free-text description of the top flange weld, separate from the type selected under
            /// id 140. It is stored and compared as a string.
            /// </summary>
            [PropertyAttribute(141, "LABEL_SCR_000000AE", typeof(LanguageStrings.ENStrings), OrderIndex = 5, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public string LeftColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.LeftColumnBeamTopFlangeWeld;
                }
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeld == value) { return; }
                    mConnection.LeftColumnBeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(141)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeld { get { return mConnection.IsActive(141); } }
            #endregion
            #region LeftColumnBeamUpperFlangeWeldSize
            /// <summary>
            /// Weld size as a Quantity with the specification text "10 mm". The bottom-flange size
            /// under id 145 uses the same text.
            /// </summary>
            [PropertyAttribute(142, "LABEL_SCR_000000AF", typeof(LanguageStrings.ENStrings), OrderIndex = 6, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamTopFlangeWeldSize
            {
                get
                {
                    return mConnection.LeftColumnBeamTopFlangeWeldSize;
                }
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeldSize == value) { return; }
                    mConnection.LeftColumnBeamTopFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(142)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldSize { get { return mConnection.IsActive(142); } }
            #endregion
            #region LeftColumnBeamLowerFlangeWeldType

            /// <summary>
            /// The bottom-flange counterpart of id 140. It uses the same WeldTypeDraw cast, and the
            /// setter makes the same comparison before it writes.
            /// </summary>
            [PropertyAttribute(143, "LABEL_SCR_000000B0", typeof(LanguageStrings.ENStrings), OrderIndex = 7, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public Int32 LeftColumnBeamBottomFlangeWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnBeamBottomFlangeWeldType);
                }
                set
                {
                    // As on the top flange, an integer outside the list is cast without a check
                    // and passed to the stored enum field.
                    if (mConnection.LeftColumnBeamBottomFlangeWeldType == (WeldTypeDraw)value) { return; }
                    mConnection.LeftColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A copy of the top-flange list. If one list changes, the other must change in step so
            /// both flanges keep the same choices.
            /// </summary>
            [PropertyValues(143)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamBottomFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0,LanguageStrings.ENStrings.DROPDOWN_SCR_00000021),
                        new DisplayedKeyValuePair<int>(1,LanguageStrings.ENStrings.DROPDOWN_SCR_00000022),
                        new DisplayedKeyValuePair<int>(2,LanguageStrings.ENStrings.DROPDOWN_SCR_0000003F),
                    };
                }
            }
            [PropertyVisible(143)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldType { get { return mConnection.IsActive(143); } }

            #endregion
            #region LeftColumnBeamLowerFlangeWeld
            /// <summary>
            /// Free-text bottom flange weld, the counterpart of id 141.
            /// </summary>
            [PropertyAttribute(144, "LABEL_SCR_000000B1", typeof(LanguageStrings.ENStrings), OrderIndex = 8, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public string LeftColumnBeamBottomFlangeWeld
            {
                get
                {
                    return mConnection.LeftColumnBeamBottomFlangeWeld;
                }
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeld == value) { return; }
                    mConnection.LeftColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(144)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeld { get { return mConnection.IsActive(144); } }
            #endregion
            #region LeftColumnBeamLowerFlangeWeldSize
            /// <summary>
            /// Bottom flange weld size, with the same "10 mm" specification as the top flange.
            /// </summary>
            [PropertyAttribute(145, "LABEL_SCR_000000B2", typeof(LanguageStrings.ENStrings), OrderIndex = 9, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamBottomFlangeWeldSize
            {
                get
                {
                    return mConnection.LeftColumnBeamBottomFlangeWeldSize;
                }
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeldSize == value) { return; }
                    mConnection.LeftColumnBeamBottomFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(145)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldSize { get { return mConnection.IsActive(145); } }
            #endregion
            #region LeftColumnWebShearWeld

            /// <summary>
            /// Web shear weld description as a string. Together with the size below, these are the
            /// last welding fields in the OrderIndex sequence.
            /// </summary>
            [PropertyAttribute(146, "LABEL_SCR_000000B3", typeof(LanguageStrings.ENStrings), OrderIndex = 10, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            public string LeftColumnWebShearWeld
            {
                get
                {
                    return mConnection.LeftColumnWebShearWeld;
                }
                set
                {
                    if (mConnection.LeftColumnWebShearWeld == value) { return; }
                    mConnection.LeftColumnWebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(146)]
            public bool IsVisibleLeftColumnWebShearWeld { get { return mConnection.IsActive(146); } }

            #endregion
            #region LeftColumnWebShearWeldSize

            /// <summary>
            /// Web weld size with the specification text "8 mm". It follows the same compare, store
            /// and notify steps as the other Quantity fields.
            /// </summary>
            [PropertyAttribute(147, "LABEL_SCR_000000B4", typeof(LanguageStrings.ENStrings), OrderIndex = 11, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LeftColumnWebShearWeldSize
            {
                get
                {
                    return mConnection.LeftColumnWebShearWeldSize;
                }
                set
                {
                    if (mConnection.LeftColumnWebShearWeldSize == value) { return; }
                    mConnection.LeftColumnWebShearWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(147)]
            public bool IsVisibleLeftColumnWebShearWeldSize { get { return mConnection.IsActive(147); } }
            #endregion

            #region LeftColumnBolt
            /// <summary>
            /// Bolt selection as a string. Its id 148 matches the PropertyArticleItemsValues
            /// attribute on LeftColumnBoltArticleContent, so the editor can fill this field from
            /// that article collection.
            /// </summary>
            [PropertyAttribute(148, "LABEL_SCR_000000BA", typeof(LanguageStrings.ENStrings), OrderIndex = 12, Html = "BoltsEN", IsLeading = false)]
            public string LeftColumnBolt
            {
                get
                {
                    return mConnection.LeftColumnBolt;
                }
                set
                {
                    // The string returned by the article collection is stored as given and is not
                    // checked against the collection.
                    if (mConnection.LeftColumnBolt == value) { return; }
                    mConnection.LeftColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(148)]
            public bool IsVisibleLeftColumnBolt { get { return mConnection.IsActive(148); } }
            #endregion
            #region LeftColumnBoltHoleType
            /// <summary>
            /// Hole type for the bolts on the column side, stored as the HoleTypes enum. The region
            /// name says BoltHoleType, but the property has the longer ColumnPlateBolts name.
            /// </summary>
            [PropertyAttribute(149, "LABEL_SCR_000000E0", typeof(LanguageStrings.ENStrings), OrderIndex = 13, Html = "HoleSlotEN", IsLeading = false)]
            public Int32 LeftColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltHT);
                }
                set
                {
                    // The integer from the editor is cast to HoleTypes, then compared and stored,
                    // in the same way as the other enum fields.
                    if (mConnection.LeftColumnColumnPlateBoltsBoltHT == (HoleTypes)value) { return; }
                    mConnection.LeftColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 to 3. The end-plate hole list under id 151 uses the same keys and labels, so
            /// both bolt groups offer the same hole types.
            /// </summary>
            [PropertyValues(149)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltHTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0,LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>(1,LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>(2,LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>(3,LanguageStrings.ENStrings.DROPDOWN_SCR_00000043),
                    };
                }
            }
            [PropertyVisible(149)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltHT { get { return mConnection.IsActive(149); } }
            #endregion
            #region LeftColumnBoltVertSlotOrientation
            /// <summary>
            /// Slot orientation for the column-side bolts, stored as the SlotDirection enum and
            /// shown as an integer.
            /// </summary>
            [PropertyAttribute(150, "LABEL_SCR_000000E1", typeof(LanguageStrings.ENStrings), OrderIndex = 14, Html = "HoleSlotEN", IsLeading = false)]
            public Int32 LeftColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    // Only the two keys listed below are offered, but the cast passes any integer
                    // through to SlotDirection.
                    if (mConnection.LeftColumnColumnPlateBoltsBoltVertSlot == (SlotDirection)value) { return; }
                    mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A two-entry list, 0 and 1, rebuilt on each read like the other lists.
            /// </summary>
            [PropertyValues(150)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0,LanguageStrings.ENStrings.DROPDOWN_SCR_00000044),
                        new DisplayedKeyValuePair<int>(1,LanguageStrings.ENStrings.DROPDOWN_SCR_00000045),
                    };
                }
            }
            [PropertyVisible(150)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot { get { return mConnection.IsActive(150); } }
            #endregion
            #region LeftColumnEndPlateBoltsBoltHT
            /// <summary>
            /// Hole type for the end-plate bolts, kept apart from the column-side hole type under
            /// id 149, so the two bolt groups can have different hole types.
            /// </summary>
            [PropertyAttribute(151, "LABEL_SCR_000000BB", typeof(LanguageStrings.ENStrings), OrderIndex = 15, Html = "HoleSlotEN", IsLeading = false)]
            public Int32 LeftColumnEndPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltHT);
                }
                set
                {
                    // Stores a HoleTypes value in the end-plate field, not the column-plate field,
                    // even though the same enum is used.
                    if (mConnection.LeftColumnEndPlateBoltsBoltHT == (HoleTypes)value) { return; }
                    mConnection.LeftColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(151)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0,LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>(1,LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>(2,LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>(3,LanguageStrings.ENStrings.DROPDOWN_SCR_00000043),
                    };
                }
            }
            [PropertyVisible(151)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltHT { get { return mConnection.IsActive(151); } }
            #endregion
            #region LeftColumnEndPlateBoltsBoltVertSlotOrientation
            /// <summary>
            /// Slot orientation for the end-plate bolts. It is the end-plate counterpart of id 150
            /// and uses the same SlotDirection keys.
            /// </summary>
            [PropertyAttribute(152, "LABEL_SCR_000000BC", typeof(LanguageStrings.ENStrings), OrderIndex = 16, Html = "HoleSlotEN", IsLeading = false)]
            public Int32 LeftColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltVertSlot);
                }
                set
                {
                    if (mConnection.LeftColumnEndPlateBoltsBoltVertSlot == (SlotDirection)value) { return; }
                    mConnection.LeftColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same two keys and labels as the list under id 150.
            /// </summary>
            [PropertyValues(152)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0,LanguageStrings.ENStrings.DROPDOWN_SCR_00000044),
                        new DisplayedKeyValuePair<int>(1,LanguageStrings.ENStrings.DROPDOWN_SCR_00000045),
                    };
                }
            }
            [PropertyVisible(152)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltVertSlot { get { return mConnection.IsActive(152); } }
            #endregion
            #region LeftColumnSpaH

            /// <summary>
            /// Bolt spacing as a Quantity with the specification text "90 mm". The help topic is
            /// BoltedEndPlateEN, which groups it with the plate geometry.
            /// </summary>
            [PropertyAttribute(153, "LABEL_SCR_000000BD", typeof(LanguageStrings.ENStrings), OrderIndex = 17, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnSpaH
            {
                get
                {
                    return mConnection.LeftColumnSpaH;
                }
                set
                {
                    if (mConnection.LeftColumnSpaH == value) { return; }
                    mConnection.LeftColumnSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(153)]
            public bool IsVisibleLeftColumnSpaH { get { return mConnection.IsActive(153); } }
            #endregion
            #region LeftColumnLev

            /// <summary>
            /// Quantity with the specification text "50 mm". The getter and setter follow the same
            /// pattern as LeftColumnSpaH.
            /// </summary>
            [PropertyAttribute(154, "LABEL_SCR_000000BE", typeof(LanguageStrings.ENStrings), OrderIndex = 18, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LeftColumnLev
            {
                get
                {
                    return mConnection.LeftColumnLev;
                }
                set
                {
                    if (mConnection.LeftColumnLev == value) { return; }
                    mConnection.LeftColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(154)]
            public bool IsVisibleLeftColumnLev { get { return mConnection.IsActive(154); } }
            #endregion
            #region LeftColumnLeh

            /// <summary>
            /// Quantity with the specification text "55 mm". It is the last plate-geometry field
            /// before the bolt-row settings, which start at id 156.
            /// </summary>
            [PropertyAttribute(155, "LABEL_SCR_000000BF", typeof(LanguageStrings.ENStrings), OrderIndex = 19, Html = "BoltedEndPlateEN", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity LeftColumnLeh
            {
                get
                {
                    return mConnection.LeftColumnLeh;
                }
                set
                {
                    if (mConnection.LeftColumnLeh == value) { return; }
                    mConnection.LeftColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(155)]
            public bool IsVisibleLeftColumnLeh { get { return mConnection.IsActive(155); } }
            #endregion
            #region LeftColumnOuterTopBoltRow

            /// <summary>
            /// Unlike the other dropdown fields, this one is stored as a plain integer. No enum
            /// cast happens, and the setter compares and stores the integer directly.
            /// </summary>
            [PropertyAttribute(156, "LABEL_SCR_000001A6", typeof(LanguageStrings.ENStrings), OrderIndex = 20, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            public Int32 LeftColumnOuterTopBoltRow
            {
                get
                {
                    // Convert.ToInt32 gives the stored value back as an Int32, and the setter
                    // compares with the raw value in the same way.
                    return Convert.ToInt32(mConnection.LeftColumnOuterTopBoltRow);
                }
                set
                {
                    // With no enum in between, the value picked in the editor goes directly into
                    // mConnection.LeftColumnOuterTopBoltRow.
                    if (mConnection.LeftColumnOuterTopBoltRow == value) { return; }
                    mConnection.LeftColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys start at 1 and run to 6, so a stored 0 matches no entry. For example, choosing
            /// the third item stores the integer 3.
            /// </summary>
            [PropertyValues(156)]
            public DisplayedKeyValuePair<int>[] LeftColumnOuterTopBoltRowList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(1,LanguageStrings.ENStrings.DROPDOWN_SCR_00000046),
                        new DisplayedKeyValuePair<int>(2,LanguageStrings.ENStrings.DROPDOWN_SCR_00000047),
                        new DisplayedKeyValuePair<int>(3,LanguageStrings.ENStrings.DROPDOWN_SCR_00000048),
                        new DisplayedKeyValuePair<int>(4,LanguageStrings.ENStrings.DROPDOWN_SCR_00000049),
                        new DisplayedKeyValuePair<int>(5,LanguageStrings.ENStrings.DROPDOWN_SCR_0000004A),
                        new DisplayedKeyValuePair<int>(6,LanguageStrings.ENStrings.DROPDOWN_SCR_0000004B),
                    };
                }
            }
            [PropertyVisible(156)]
            public bool IsVisibleLeftColumnOuterTopBoltRow { get { return mConnection.IsActive(156); } }

            #endregion
            #region LeftColumnOuterTopBoltSpaV

            /// <summary>
            /// Vertical spacing of the outer top bolts as a Quantity, with the specification text
            /// "90 mm", the same as LeftColumnSpaH.
            /// </summary>
            [PropertyAttribute(157, "LABEL_SCR_000001A7", typeof(LanguageStrings.ENStrings), OrderIndex = 21, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltSpaV;
                }
                set
                {
                    // Compared with Quantity ==, like the other distance fields. No check against
                    // LeftColumnOuterTopBoltRow happens here.
                    if (mConnection.LeftColumnOuterTopBoltSpaV == value) { return; }
                    mConnection.LeftColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(157)]
            public bool IsVisibleLeftColumnOuterTopBoltSpaV { get { return mConnection.IsActive(157); } }

            #endregion

            /// <summary>
            /// Distance from the outer top bolts to the beam flange, with the specification text
            /// "40 mm". With OrderIndex 22 and id 158, it is the last field in this zone's order.
            /// </summary>
            [PropertyAttribute(158, "LABEL_SCR_000000E2", typeof(LanguageStrings.ENStrings), OrderIndex = 22, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltBeamFlangeDistance;
                }
                set
                {
                    // Same compare, store and notify steps as the other Quantity setters.
                    if (mConnection.LeftColumnOuterTopBoltBeamFlangeDistance == value) { return; }
                    mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 158 is the highest id in this zone. Visibility again depends only on
            /// mConnection.IsActive for this one id.
            /// </summary>
            [PropertyVisible(158)]
            public bool IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance { get { return mConnection.IsActive(158); } }
        }
    }
}
