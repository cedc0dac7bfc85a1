/*
 * Exposes a group of brace end-connection and claw-angle settings as editable view-model
 * properties for a property editor. Each value property reads and writes the matching member of
 * mConnection directly, so the view model holds no state of its own. Each setter skips a write
 * that leaves the value unchanged; otherwise it stores the value and calls
 * NotifyPropertiesChanged. Companion members tagged with the same number supply visibility,
 * through mConnection.IsActive, and the dropdown choices for enum-backed settings. Enum settings
 * cross the editor boundary as plain ints and are cast back to their enum types on write.
 */
#region Using directives

using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;

using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;

#endregion Using directives

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        #region Sub-Classes

        private partial class GPlateVXB_VM_Zone9 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// The number 293 in this attribute is the key that links the property to
            /// IsVisibleLRBrace_DC_s through PropertyVisibleAttribute(293) and to
            /// mConnection.IsActive(293). Throughout this class the number and OrderIndex rise
            /// together with a fixed gap of 266 (293 maps to 27 and 320 maps to 54), so a new entry
            /// must keep both numbers consistent with its neighbours. The string key resolves
            /// against LanguageStrings.AISCStrings, and Html names a help topic key.
            /// </summary>
            [Property(293, "LABEL_SCR_00000173", typeof(LanguageStrings.AISCStrings), OrderIndex = 27, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.0 in")]
            public Quantity LRBrace_DC_s
            {
                // Reads straight from the connection on every get, with no cached copy, so the
                // editor always shows what mConnection currently holds.
                get
                {
                    return mConnection.LRBrace_DC_s;
                }
                set
                {
                    // Skipping an equal value means re-entering the same quantity raises no change
                    // notification, which avoids repeated refreshes of dependent properties.
                    // Equality here is whatever Quantity's == operator defines.
                    if (mConnection.LRBrace_DC_s == value)
                        return;
                    mConnection.LRBrace_DC_s = value;
                    // The notification comes after the store, so anything it triggers reads the
                    // new value from mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Tagged with the same number as LRBrace_DC_s, so the editor pairs this flag with that
            /// field to decide whether to show it.
            /// </summary>
            [PropertyVisibleAttribute(293)]
            public bool IsVisibleLRBrace_DC_s
            {
                get
                {
                    // Visibility is asked of the connection on each read rather than stored, so it
                    // follows changes made elsewhere, such as a new end connection type.
                    return mConnection.IsActive(293);
                }
            }

            /// <summary>
            /// The enum-backed setting is exposed as an int so a generic dropdown can bind to it;
            /// the int is the enum's numeric value, matching the keys in
            /// LRBrace_DC_EndConnectionTypeList.
            /// </summary>
            [Property(294, "LABEL_JOA_0000001E", typeof(LanguageStrings.AISCStrings), OrderIndex = 28, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LRBrace_DC_EndConnectionType
            {
                get
                {
                    // Convert.ToInt32 turns the stored HollowSectionEndConnectionType into its
                    // underlying number. For example, a stored EndWelded is reported as
                    // (int)EndWelded, the same key as the first list entry.
                    return Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType);
                }
                set
                {
                    // The comparison is done on the numeric value, so selecting the entry that is
                    // already stored returns early without notifying.
                    if ((int)mConnection.LRBrace_DC_EndConnectionType == value)
                        return;
                    // A cast from int to an enum does no range check in C#. Any int the editor
                    // passes is stored as is, so the values offered come only from the list
                    // property.
                    mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the choices for property 294; the attribute number must match the Property
            /// attribute on LRBrace_DC_EndConnectionType.
            /// </summary>
            [PropertyValuesAttribute(294)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // A new array is built on every get, so callers never share or alter one
                    // instance. It holds seven pairs in this order, each keyed by an enum value
                    // cast to int, with display text from AISCStrings.
                    return new DisplayedKeyValuePair<int>[]
                               {
                                       new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndWelded, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000080),
                                       new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted1Side, LanguageStrings.AISCStrings.DROPDOWN_SER_00000003),
                                       new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezed1Side, LanguageStrings.AISCStrings.DROPDOWN_SER_00000004),
                                       new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted2Sides, LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B5),
                                       new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted2SidesflangesPinned, LanguageStrings.AISCStrings.DROPDOWN_SER_00000005),
                                       new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezed2Sides, LanguageStrings.AISCStrings.DROPDOWN_SER_00000006),
                                       new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezedOnFlange, LanguageStrings.AISCStrings.DROPDOWN_SER_00000007)
                               };
                }
            }

            /// <summary>
            /// Controls whether the end connection type dropdown appears, keyed by the same number
            /// 294.
            /// </summary>
            [PropertyVisibleAttribute(294)]
            public bool IsVisibleLRBrace_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(294);
                }
            }

            /// <summary>
            /// Same pattern as the end connection type, but backed by EndTeeConnectorType, with
            /// choices from LRBrace_DC_EndTeeConnectorTypeList.
            /// </summary>
            [Property(295, "LABEL_JOA_0000001F", typeof(LanguageStrings.AISCStrings), OrderIndex = 29, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LRBrace_DC_EndTeeConnectorType
            {
                get
                {
                    // Reports the stored connector type as its numeric enum value for the
                    // dropdown.
                    return Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    // Numeric comparison prevents a notification when the user reselects the
                    // current connector.
                    if ((int)mConnection.LRBrace_DC_EndTeeConnectorType == value)
                        return;
                    // The int is cast back to EndTeeConnectorType without validation; only the two
                    // list values are offered.
                    mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 295 ties this list to LRBrace_DC_EndTeeConnectorType.
            /// </summary>
            [PropertyValuesAttribute(295)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Two choices, in this order: StubTeeInFrontAndBehind, then StubTeeInSlot.
                    return new DisplayedKeyValuePair<int>[]
                               {
                                       new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInFrontAndBehind, LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B6),
                                       new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B7)
                               };
                }
            }

            [PropertyVisibleAttribute(295)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(295);
                }
            }

            /// <summary>
            /// The tee connector material is held as a string. The label key LABEL_SCR_0000002D is
            /// also used by the end plate and claw material properties, so all three show the same
            /// caption text and are told apart by their position in the editor.
            /// </summary>
            [Property(296, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 30, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.LRBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // String == compares contents, so assigning an equal string instance is
                    // treated as no change.
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(296)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(296);
                }
            }

            /// <summary>
            /// The tee section is stored as a string, passed through unchanged.
            /// </summary>
            [Property(297, "LABEL_SCR_00000028", typeof(LanguageStrings.AISCStrings), OrderIndex = 31, Html = "SectionT", IsLeading = false)]
            public string LRBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.LRBrace_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(297)]
            public bool IsVisibleLRBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(297);
                }
            }

            /// <summary>
            /// The tee plate thickness is a Quantity with the specification string "0.75 in". Its
            /// label key is shared with LRBrace_DC_EndPlateThickness (302), so both rows carry the
            /// same caption.
            /// </summary>
            [Property(298, "LABEL_JOA_00000020", typeof(LanguageStrings.AISCStrings), OrderIndex = 32, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.LRBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    // An equal Quantity returns early, so re-entering the same thickness does not
                    // trigger dependent refreshes.
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(298)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(298);
                }
            }

            /// <summary>
            /// The flange plate thickness has the same "0.75 in" specification and help topic as
            /// the tee plate thickness but its own label key.
            /// </summary>
            [Property(299, "LABEL_SER_00000034", typeof(LanguageStrings.AISCStrings), OrderIndex = 33, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.LRBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(299)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(299);
                }
            }

            /// <summary>
            /// The flattened end clearance is a Quantity with a "0.75 in" specification and its own
            /// help topic, FlattenedClearance.
            /// </summary>
            [Property(300, "LABEL_SER_00000033", typeof(LanguageStrings.AISCStrings), OrderIndex = 34, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity LRBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.LRBrace_FlattenedEndClearance;
                }
                set
                {
                    if (mConnection.LRBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.LRBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(300)]
            public bool IsVisibleLRBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.IsActive(300);
                }
            }

            /// <summary>
            /// The end plate material reuses the material label key and help topic from property
            /// 296.
            /// </summary>
            [Property(301, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 35, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.LRBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(301)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(301);
                }
            }

            /// <summary>
            /// The end plate thickness repeats the label key, help topic and "0.75 in"
            /// specification of property 298; only the number 302 and OrderIndex 36 set it apart.
            /// </summary>
            [Property(302, "LABEL_JOA_00000020", typeof(LanguageStrings.AISCStrings), OrderIndex = 36, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.LRBrace_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(302)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(302);
                }
            }

            /// <summary>
            /// The cover plates material has its own label key but shares the Material help topic.
            /// </summary>
            [Property(303, "LABEL_SER_00000035", typeof(LanguageStrings.AISCStrings), OrderIndex = 37, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.LRBrace_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(303)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(303);
                }
            }

            /// <summary>
            /// The cover plate splice gap and the cover plate thickness that follows both carry a
            /// "0.5 in" specification and the BraceCoverPlates help topic.
            /// </summary>
            [Property(304, "LABEL_SER_00000036", typeof(LanguageStrings.AISCStrings), OrderIndex = 38, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.LRBrace_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(304)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(304);
                }
            }

            /// <summary>
            /// Cover plate thickness, number 305, OrderIndex 39, keeping the gap of 266.
            /// </summary>
            [Property(305, "LABEL_SER_00000037", typeof(LanguageStrings.AISCStrings), OrderIndex = 39, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.LRBrace_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(305)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(305);
                }
            }

            /// <summary>
            /// The end weld is held as a string and passed through unchanged; its size is held
            /// separately in LRBrace_DC_EndWeld_D.
            /// </summary>
            [Property(306, "LABEL_SCR_00000153", typeof(LanguageStrings.AISCStrings), OrderIndex = 40, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.LRBrace_DC_EndWeld;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld == value)
                        return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(306)]
            public bool IsVisibleLRBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(306);
                }
            }

            /// <summary>
            /// The weld size is a plain int rather than a Quantity, so it is stored with no cast or
            /// unit handling and no range check here; zero or negative values pass straight to
            /// mConnection.
            /// </summary>
            [Property(307, "LABEL_SCR_00000172", typeof(LanguageStrings.AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.LRBrace_DC_EndWeld_D;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.LRBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(307)]
            public bool IsVisibleLRBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.IsActive(307);
                }
            }

            /// <summary>
            /// Unlike the neighbouring properties, this attribute gives no Html help topic. The
            /// weld type is backed by WeldTypeDraw and exposed as an int.
            /// </summary>
            [Property(308, "LABEL_SER_00000039", typeof(LanguageStrings.AISCStrings), OrderIndex = 42, IsLeading = false)]
            public int LRBrace_DC_EndWeldType
            {
                get
                {
                    // Returns the numeric value of the stored WeldTypeDraw, matching the keys in
                    // LRBrace_DC_EndWeldTypeList.
                    return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType);
                }
                set
                {
                    if ((int)mConnection.LRBrace_DC_EndWeldType == value)
                        return;
                    // The incoming int is cast to WeldTypeDraw without a range check.
                    mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(308)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Two choices, Fillet then Groove, keyed by their enum values.
                    return new DisplayedKeyValuePair<int>[]
                               {
                                       new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                                       new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Groove, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034)
                               };
                }
            }

            [PropertyVisibleAttribute(308)]
            public bool IsVisibleLRBrace_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(308);
                }
            }

            /// <summary>
            /// The stem-to-flange weld size of the tee is another plain int, stored as given.
            /// </summary>
            [Property(309, "LABEL_SER_0000003A", typeof(LanguageStrings.AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.LRBrace_DC_EndTeeStemFlangeWeldD;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(309)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.IsActive(309);
                }
            }

            /// <summary>
            /// The clearance between the end plate weld and the brace is a Quantity with the
            /// specification string "0.3125 in".
            /// </summary>
            [Property(310, "LABEL_SER_00000032", typeof(LanguageStrings.AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.3125 in")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.LRBrace_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(310)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(310);
                }
            }

            /// <summary>
            /// Its name has no underscore after LRBrace, unlike its neighbours, and binding depends
            /// on that exact name. It carries the "8 in" specification, the largest in this group.
            /// </summary>
            [Property(311, "LABEL_JOA_00000021", typeof(LanguageStrings.AISCStrings), OrderIndex = 45, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(311)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(311);
                }
            }

            /// <summary>
            /// The claw angle section is held as a string; this property opens the claw angle
            /// settings (numbers 312 to 320).
            /// </summary>
            [Property(312, "LABEL_SCR_000000EA", typeof(LanguageStrings.AISCStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public string LRBrace_Claw_Angle
            {
                get
                {
                    return mConnection.LRBrace_Claw_Angle;
                }
                set
                {
                    if (mConnection.LRBrace_Claw_Angle == value)
                        return;
                    mConnection.LRBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(312)]
            public bool IsVisibleLRBrace_Claw_Angle
            {
                get
                {
                    return mConnection.IsActive(312);
                }
            }

            /// <summary>
            /// The claw material reuses the shared material label key LABEL_SCR_0000002D.
            /// </summary>
            [Property(313, "LABEL_SCR_0000002D", typeof(LanguageStrings.AISCStrings), OrderIndex = 47, Html = "Material", IsLeading = false)]
            public string LRBrace_Claw_Material
            {
                get
                {
                    return mConnection.LRBrace_Claw_Material;
                }
                set
                {
                    if (mConnection.LRBrace_Claw_Material == value)
                        return;
                    mConnection.LRBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(313)]
            public bool IsVisibleLRBrace_Claw_Material
            {
                get
                {
                    return mConnection.IsActive(313);
                }
            }

            /// <summary>
            /// A bool property; a true or false value from the editor is stored directly, and only
            /// a real flip raises the notification.
            /// </summary>
            [Property(314, "LABEL_SCR_00000174", typeof(LanguageStrings.AISCStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public bool LRBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.LRBrace_Claw_LSOGus;
                }
                set
                {
                    // For bools the guard means only an actual toggle reaches mConnection and
                    // notifies.
                    if (mConnection.LRBrace_Claw_LSOGus == value)
                        return;
                    mConnection.LRBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(314)]
            public bool IsVisibleLRBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.IsActive(314);
                }
            }

            /// <summary>
            /// The bolt used by the claw bolt group is held as a string.
            /// </summary>
            [Property(315, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings), OrderIndex = 49, Html = "BoltsGroup", IsLeading = false)]
            public string LRBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.LRBrace_Claw_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(315)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(315);
                }
            }

            /// <summary>
            /// The hole type is backed by HoleTypes and exposed as an int for the dropdown in
            /// LRBrace_Claw_Bolts_bolt_HTList.
            /// </summary>
            [Property(316, "LABEL_SCR_0000016D", typeof(LanguageStrings.AISCStrings), OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    // Reports the stored HoleTypes value as its number.
                    return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // The int is cast to HoleTypes without validation; the four list entries are
                    // the values offered.
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(316)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Four choices, in this order: Standard, Oversize, ShortSlot, LongSlot.
                    return new DisplayedKeyValuePair<int>[]
                               {
                                       new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                                       new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                                       new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                                       new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                               };
                }
            }

            [PropertyVisibleAttribute(316)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(316);
                }
            }

            /// <summary>
            /// The slot direction is backed by SlotDirection and shares the HoleSlotAllCodes help
            /// topic with the hole type above.
            /// </summary>
            [Property(317, "LABEL_SCR_0000016E", typeof(LanguageStrings.AISCStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    // Reports the stored SlotDirection as its number.
                    return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    // Cast back to SlotDirection with no range check.
                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(317)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices: ParallelToForce, then PerpendicularToForce.
                    return new DisplayedKeyValuePair<int>[]
                               {
                                       new DisplayedKeyValuePair<int>((int)SlotDirection.ParallelToForce, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                                       new DisplayedKeyValuePair<int>((int)SlotDirection.PerpendicularToForce, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                               };
                }
            }

            [PropertyVisibleAttribute(317)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(317);
                }
            }

            /// <summary>
            /// The row count is a plain int passed to mConnection with no bounds check here; zero
            /// or negative counts are not rejected at this level.
            /// </summary>
            [Property(318, "LABEL_SCR_00000081", typeof(LanguageStrings.AISCStrings), OrderIndex = 52, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.LRBrace_Claw_Bolts_nrow;
                }
                set
                {
                    // An unchanged row count returns early and raises no notification.
                    if (mConnection.LRBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(318)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(318);
                }
            }

            /// <summary>
            /// The claw gage is a Quantity with the specification string "5.5 in".
            /// </summary>
            [Property(319, "LABEL_SCR_00000175", typeof(LanguageStrings.AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("5.5 in")]
            public Quantity LRBrace_Claw_Gage
            {
                get
                {
                    return mConnection.LRBrace_Claw_Gage;
                }
                set
                {
                    if (mConnection.LRBrace_Claw_Gage == value)
                        return;
                    mConnection.LRBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(319)]
            public bool IsVisibleLRBrace_Claw_Gage
            {
                get
                {
                    return mConnection.IsActive(319);
                }
            }

            /// <summary>
            /// Vertical bolt spacing is the last entry in this zone, with number 320 and OrderIndex
            /// 54 (320 minus 266), and a "3.0 in" specification.
            /// </summary>
            [Property(320, "LABEL_SCR_00000083", typeof(LanguageStrings.AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Quantity LRBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.LRBrace_Claw_Bolts_spaV;
                }
                set
                {
                    // Equal spacing returns early; otherwise the value is written and the
                    // notification follows, the same as every other setter here.
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion
        }

        #endregion Sub-Classes
    }
}
