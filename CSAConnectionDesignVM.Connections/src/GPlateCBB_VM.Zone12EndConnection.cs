/*
 * Presents one zone of a connection's settings to a property editor through a nested view model
 * whose properties read and write fields of mConnection. Each editable property carries a numeric
 * id, a label resource key and an order. A visibility flag with the same id asks
 * mConnection.IsActive(id). Properties with enumerated values also have a same-id list of key and
 * label pairs for a dropdown. Integer properties convert to and from the connection's enum types,
 * and every setter returns early on an unchanged value, otherwise writing to mConnection and then
 * calling NotifyPropertiesChanged.
 */
using System;
using System.Runtime.CompilerServices;
using General.Core;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System.ComponentModel.DataAnnotations;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region properties

        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for id 245. It is worked out again on every read by asking
            /// mConnection.IsActive, so nothing is cached and the answer always follows the
            /// connection's current state.
            /// </summary>
            [PropertyVisible(245)]
            public bool IsVisibleURBrace_DC_Welded
            {
                get
                {
                    return mConnection.IsActive(245);
                }
            }

            /// <summary>
            /// End connection type for id 246, exposed as an integer so it can be matched against
            /// the keys of the same-id values list. OrderIndex rises by one per editable property,
            /// from 4 here to 28 at id 270, in declaration order. A property's place among its
            /// neighbours therefore rests on this number.
            /// </summary>
            [Property(246, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 4, Html = "TeeSlottedAS", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                get
                {
                    // Convert.ToInt32 returns the enum's underlying numeric value, which is the
                    // same number used as the key in the dropdown list.
                    return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType);
                }
                set
                {
                    // An equal value causes no write and no notification, so setting the current
                    // selection again has no effect.
                    if ((int)mConnection.URBrace_DC_EndConnectionType == value) return;
                    // Casting an int to the enum does not check that it names a defined member, so
                    // an integer outside the listed keys 0 through 6 is stored unchanged.
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    // Notification runs only after the write, so anything reacting to it reads the
                    // new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown entries for id 246 sit in the array in key order 0, 2, 4, 1, 3, 5, 6. An
            /// entry's position is not its key: the fourth entry carries key 1 and the fifth
            /// carries key 3. Any code that maps a selection back to a value must use the key, not
            /// the index.
            /// </summary>
            [PropertyValuesAttribute(246)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // A new array is built on each read, so a caller that changes the returned
                    // array changes only its own copy and later reads are unaffected.
                    return new DisplayedKeyValuePair<int>[]             {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_MAR_00000007),
                        new DisplayedKeyValuePair<int>((int)2, CSAStrings.DROPDOWN_SER_00000016),
                        new DisplayedKeyValuePair<int>((int)4, CSAStrings.DROPDOWN_SER_00000017),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>((int)3, CSAStrings.DROPDOWN_SER_00000018),
                        new DisplayedKeyValuePair<int>((int)5, CSAStrings.DROPDOWN_SER_00000019),
                        new DisplayedKeyValuePair<int>((int)6, CSAStrings.DROPDOWN_SER_0000001A)

                    };
                }
            }

            /// <summary>
            /// Visibility for id 246. The same number links this flag, the Property attribute and
            /// the values list of the end connection type.
            /// </summary>
            [PropertyVisible(246)]
            public bool IsVisibleURBrace_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(246);
                }
            }

            /// <summary>
            /// End tee connector type for id 247, stored in the connection as EndTeeConnectorType
            /// and shown as an integer. Its dropdown offers only keys 0 and 1.
            /// </summary>
            [Property(247, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 5, Html = "TeeSlottedAS", IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    // The comparison is made on the integer form, so the stored enum and the bound
                    // int can be checked without converting the incoming value first.
                    if ((int)mConnection.URBrace_DC_EndTeeConnectorType == value) return;
                    // As with the other enum setters, any integer is accepted by the cast,
                    // including one that is not in the two-entry list.
                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, in plain key order 0 then 1, so here position and key agree.
            /// </summary>
            [PropertyValues(247)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]             {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_SER_00000007)

                    };
                }
            }

            [PropertyVisible(247)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(247);
                }
            }

            /// <summary>
            /// Tee connector material for id 248, held as free text. It uses the same label key as
            /// the end plate material of id 252, so both rows carry the same label text.
            /// </summary>
            [Property(248, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 6, Html = "MaterialCSA", IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // String == compares contents. Retyping the same text, or setting null over
                    // null, makes no write and sends no notification.
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(248)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(248);
                }
            }

            /// <summary>
            /// Tee section for id 249, passed through as a string under the same skip-if-equal rule
            /// as the other string settings.
            /// </summary>
            [Property(249, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 7, Html = "SectionT", IsLeading = false)]
            public string URBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value) return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(249)]
            public bool IsVisibleURBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(249);
                }
            }

            /// <summary>
            /// Tee plate thickness for id 250, held as a Quantity. Its QuantitySpecifications
            /// attribute carries the text 10 mm.
            /// </summary>
            [Property(250, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 8, Html = "TeeSlottedAS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    // Quantity values are compared with ==, so whether a write is skipped depends
                    // on how Quantity defines equality.
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(250)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(250);
                }
            }

            /// <summary>
            /// Flange plate thickness for id 251. Its QuantitySpecifications attribute carries 12
            /// mm, while the tee plate and end plate thickness rows carry 10 mm.
            /// </summary>
            [Property(251, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 9, Html = "TeeSlottedAS", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(251)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(251);
                }
            }

            /// <summary>
            /// End plate material for id 252. It shares its label key with the tee connector
            /// material of id 248, and the two are kept apart only by id and OrderIndex.
            /// </summary>
            [Property(252, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 10, Html = "MaterialCSA", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(252)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(252);
                }
            }

            /// <summary>
            /// End plate thickness for id 253, a Quantity with a 10 mm specification. It follows
            /// the same compare, write, notify order as the other settings.
            /// </summary>
            [Property(253, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 11, Html = "TeeSlottedAS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(253)]
            public bool IsVisibleURBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(253);
                }
            }

            /// <summary>
            /// Cover plates material for id 254. Its Html value, MaterialAS, differs from the
            /// MaterialCSA used by the two other material rows in this zone.
            /// </summary>
            [Property(254, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 12, Html = "MaterialAS", IsLeading = false)]
            public string URBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(254)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(254);
                }
            }

            /// <summary>
            /// Splice gap between cover plates for id 255, a Quantity with a 10 mm specification,
            /// shown only while IsActive(255) holds.
            /// </summary>
            [Property(255, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 13, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.URBrace_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(255)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(255);
                }
            }

            /// <summary>
            /// Cover plate thickness for id 256, a Quantity with a 10 mm specification. It shares
            /// the BraceCoverPlates Html value with the splice gap above it.
            /// </summary>
            [Property(256, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 14, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.URBrace_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(256)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(256);
                }
            }

            /// <summary>
            /// Hole type for the directly bolted cover plates, id 257, stored as HoleTypes. Its
            /// four dropdown keys run 0 through 3.
            /// </summary>
            [Property(257, "LABEL_SER_0000007D", typeof(CSAStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBraceDirectlyBoltedCoverPlatesHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBraceDirectlyBoltedCoverPlatesHoleType);
                }
                set
                {
                    if ((int)mConnection.URBraceDirectlyBoltedCoverPlatesHoleType == value) return;
                    mConnection.URBraceDirectlyBoltedCoverPlatesHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same four keys and labels appear in the lists for ids 267 and 269. Each list is
            /// written out separately, so editing this one leaves the others as they are.
            /// </summary>
            [PropertyValuesAttribute(257)]
            public DisplayedKeyValuePair<int>[] URBraceDirectlyBoltedCoverPlatesHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]             {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)3, CSAStrings.DROPDOWN_DEP_0000000F)

                    };
                }
            }

            [PropertyVisible(257)]
            public bool IsVisibleURBraceDirectlyBoltedCoverPlatesHoleType
            {
                get
                {
                    return mConnection.IsActive(257);
                }
            }

            /// <summary>
            /// Slot direction for the directly bolted cover plates, id 258, stored as SlotDirection
            /// with dropdown keys 0 and 1. It uses the same labels as the list for id 268.
            /// </summary>
            [Property(258, "LABEL_SER_0000007E", typeof(CSAStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URDirectlyBoltedCoverPlatesSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.URDirectlyBoltedCoverPlatesSlotDirection);
                }
                set
                {
                    if ((int)mConnection.URDirectlyBoltedCoverPlatesSlotDirection == value) return;
                    mConnection.URDirectlyBoltedCoverPlatesSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Both entries keep key order 0 then 1. The label resources appear with the
            /// higher-numbered key first, but only the keys reach the setter.
            /// </summary>
            [PropertyValuesAttribute(258)]
            public DisplayedKeyValuePair<int>[] URDirectlyBoltedCoverPlatesSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]             {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_00000067)

                    };
                }
            }

            [PropertyVisible(258)]
            public bool IsVisibleURDirectlyBoltedCoverPlatesSlotDirection
            {
                get
                {
                    return mConnection.IsActive(258);
                }
            }

            /// <summary>
            /// End weld for id 259, held as a string and compared by content before any write.
            /// </summary>
            [Property(259, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.URBrace_DC_EndWeld;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(259)]
            public bool IsVisibleURBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(259);
                }
            }

            /// <summary>
            /// End weld size for id 260, a Quantity whose specification text is 6 mm.
            /// </summary>
            [Property(260, "LABEL_SER_00000051", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBrace_DC_EndWeldSize
            {
                get
                {
                    return mConnection.URBrace_DC_EndWeldSize;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndWeldSize == value) return;
                    mConnection.URBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(260)]
            public bool IsVisibleURBrace_DC_EndWeldSize
            {
                get
                {
                    return mConnection.IsActive(260);
                }
            }

            /// <summary>
            /// End weld type for id 261, stored as WeldTypeDraw. Its Property attribute has no Html
            /// argument, like those of ids 264 and 265.
            /// </summary>
            [Property(261, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 19, IsLeading = false)]
            public int URBrace_DC_EndWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType);
                }
                set
                {
                    if ((int)mConnection.URBrace_DC_EndWeldType == value) return;
                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(261)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Two entries, keys 0 and 1. A selected key is cast straight to WeldTypeDraw
                    // by the setter above.
                    return new DisplayedKeyValuePair<int>[]             {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_00000031)

                    };
                }
            }

            [PropertyVisible(261)]
            public bool IsVisibleURBrace_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(261);
                }
            }

            /// <summary>
            /// Weld size between tee stem and flange for id 262, a Quantity with an 8 mm
            /// specification.
            /// </summary>
            [Property(262, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 20, Html = "FilletWeldsCSAAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity URBrace_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeStemFlangeWeldSize;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(262)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.IsActive(262);
                }
            }

            /// <summary>
            /// Clearance for the end plate to brace weld, id 263, a Quantity with a 5 mm
            /// specification.
            /// </summary>
            [Property(263, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 21, Html = "FilletWeldsCSAAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(263)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(263);
                }
            }

            /// <summary>
            /// Weld return switch for id 264, a plain bool. It needs no conversion, and setting it
            /// to its current value does nothing.
            /// </summary>
            [Property(264, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 22, IsLeading = false)]
            public bool URWeldReturn
            {
                get
                {
                    return mConnection.URWeldReturn;
                }
                set
                {
                    if (mConnection.URWeldReturn == value) return;
                    mConnection.URWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(264)]
            public bool IsVisibleURWeldReturn
            {
                get
                {
                    return mConnection.IsActive(264);
                }
            }

            /// <summary>
            /// Slotted weld length for the directly bolted end plate, id 265, a Quantity with a 100
            /// mm specification.
            /// </summary>
            [Property(265, "LABEL_SER_00000055", typeof(CSAStrings), OrderIndex = 23, IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(265)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(265);
                }
            }

            /// <summary>
            /// Bolt selection for id 266, held as a string and passed straight through to the
            /// connection.
            /// </summary>
            [Property(266, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsCSA", IsLeading = false)]
            public string URBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_bolt;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_bolt == value) return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(266)]
            public bool IsVisibleURBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(266);
                }
            }

            /// <summary>
            /// Hole type for the brace bolts, id 267, stored as HoleTypes. It is exposed as an
            /// integer matched against keys 0 to 3.
            /// </summary>
            [Property(267, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_HT == value) return;
                    mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(267)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]             {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)3, CSAStrings.DROPDOWN_DEP_0000000F)

                    };
                }
            }

            [PropertyVisible(267)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(267);
                }
            }

            /// <summary>
            /// Slot direction for the brace bolts, id 268, stored as SlotDirection. Its list offers
            /// keys 0 and 1.
            /// </summary>
            [Property(268, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(268)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]             {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_00000067)

                    };
                }
            }

            [PropertyVisible(268)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(268);
                }
            }

            /// <summary>
            /// Hole type for the gusset bolts, id 269, converted through HoleTypes in the same way
            /// as ids 257 and 267.
            /// </summary>
            [Property(269, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_HT == value) return;
                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(269)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]             {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)3, CSAStrings.DROPDOWN_DEP_0000000F)

                    };
                }
            }

            [PropertyVisible(269)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(269);
                }
            }

            /// <summary>
            /// Slot direction for the gusset bolts, id 270, with OrderIndex 28, the highest in this
            /// zone. The integer is cast to SlotDirection on write.
            /// </summary>
            [Property(270, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
        }



        #endregion
    }
}
