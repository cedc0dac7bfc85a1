/*
 * Exposes the claw-angle, splice and brace end-plate inputs of one design zone of the GPlateVXB
 * connection as editable view-model properties for a property editor. Each value property forwards
 * its getter and setter to the matching member of mConnection, so the view-model keeps no copy of
 * its own. Setters write only when the value differs, then call NotifyPropertiesChanged.
 * Attributes pair each property with a numeric id: a companion IsVisible property asks
 * mConnection.IsActive with that same id, and enum-backed inputs get a PropertyValues list of
 * integer keys and localized labels for a dropdown.
 */
#region Usings
using System;

using Bentley.Structural.Units;

using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;

using SteelFrameConnectionElements;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

#endregion

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {

         #region Zone6

        private partial class GPlateVXB_VM_Zone6 : RegionZoneViewModel
        {

            /// <summary>
            /// Property attribute arguments are the property id, the resource key of its label, its
            /// position in the editor (OrderIndex) and an Html key; in this zone the id is always
            /// OrderIndex plus 53, e.g. id 86 with OrderIndex 33 and id 114 with OrderIndex 61, so
            /// inserting a property means keeping both sequences in step.
            /// </summary>
            [Property(86, nameof(DetailStrings.LABEL_SER_00000034), typeof(AISCStrings), OrderIndex = 33, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                // Reads straight through to mConnection each time, with no cached value, so the
                // editor always shows whatever the connection currently holds, including changes
                // made elsewhere.
                get { return mConnection.URBrace_DC_EndFlangePlateThickness; }
                set
                {
                    // Equality guard: if the stored thickness already equals the new value the
                    // setter returns before storing or notifying, so writing back an unchanged
                    // value raises no change notification.
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;

                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    // Notification comes after the store so that any listener re-reading
                    // properties sees the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is tied to the same id 86 as the Property attribute and passed to
            /// IsActive(86); renumbering a property means changing the Property id, the
            /// PropertyVisible id and the IsActive argument together, or the row would show or hide
            /// according to another input.
            /// </summary>
            [PropertyVisible(86)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(86); }
            }

            /// <summary>
            /// Carries the same "0.75 in" quantity specification text as the end flange plate
            /// thickness above; each attribute belongs to its own property, so editing one leaves
            /// the other unchanged.
            /// </summary>
            [Property(87, nameof(DetailStrings.LABEL_SER_00000033), typeof(AISCStrings), OrderIndex = 34, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_FlattenedEndClearance
            {
                get { return mConnection.URBrace_FlattenedEndClearance; }
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value) return;

                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(87)]
            public bool IsVisibleURBrace_FlattenedEndClearance
            {
                get { return mConnection.IsActive(87); }
            }

            /// <summary>
            /// Uses the label key LABEL_SCR_0000002D, which the claw and splice material properties
            /// also use, so the three rows show the same label text and are told apart only by id,
            /// order and Html key.
            /// </summary>
            [Property(88, nameof(DetailStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 35, Html = "Material", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                get { return mConnection.URBrace_DC_EndPlateMaterial; }
                set
                {
                    // String == compares contents, not references, so a value that differs only in
                    // letter case counts as a change and is stored; two null values count as equal
                    // and return early.
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;

                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(88)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(88); }
            }

            /// <summary>
            /// Quantity specification is "8 in", the same text as the slotted weld length further
            /// down.
            /// </summary>
            [Property(89, nameof(DetailStrings.LABEL_JOA_00000020), typeof(AISCStrings), OrderIndex = 36, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get { return mConnection.URBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;

                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while mConnection reports id 89 as active.
            /// </summary>
            [PropertyVisible(89)]
            public bool IsVisibleURBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(89); }
            }

            [Property(90, nameof(DetailStrings.LABEL_SER_00000035), typeof(AISCStrings), OrderIndex = 37, Html = "Material", IsLeading = false)]
            public string URBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.URBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;

                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(90)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(90); }
            }

            /// <summary>
            /// Splice gap and cover plate thickness below share the Html key "BraceCoverPlates" and
            /// the specification "0.5 in".
            /// </summary>
            [Property(91, nameof(DetailStrings.LABEL_SER_00000036), typeof(AISCStrings), OrderIndex = 38, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.URBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;

                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(91)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(91); }
            }

            [Property(92, nameof(DetailStrings.LABEL_SER_00000037), typeof(AISCStrings), OrderIndex = 39, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.URBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;

                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(92)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(92); }
            }

            /// <summary>
            /// Weld is held as a string and passed through unchanged; its size follows as a
            /// separate int property.
            /// </summary>
            [Property(93, nameof(DetailStrings.LABEL_SCR_00000153), typeof(AISCStrings), OrderIndex = 40, Html = "FilletWeld", IsLeading = false)]
            public string URBrace_DC_EndWeld
            {
                get { return mConnection.URBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;

                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(93)]
            public bool IsVisibleURBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(93); }
            }

            /// <summary>
            /// Plain int passes straight to mConnection with no unit conversion, unlike the
            /// Quantity-typed inputs in this zone.
            /// </summary>
            [Property(94, nameof(DetailStrings.LABEL_SCR_00000172), typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndWeld_D
            {
                get { return mConnection.URBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld_D == value) return;

                    mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(94)]
            public bool IsVisibleURBrace_DC_EndWeld_D
            {
                get { return mConnection.IsActive(94); }
            }

            /// <summary>
            /// Enum-backed input exposed as int so the editor can match it against the integer keys
            /// of URBrace_DC_EndWeldTypeList; this attribute gives no Html key, unlike the rows
            /// around it.
            /// </summary>
            [Property(95, nameof(DetailStrings.LABEL_SER_00000039), typeof(AISCStrings), OrderIndex = 42, IsLeading = false)]
            public int URBrace_DC_EndWeldType
            {
                // Convert.ToInt32 on the WeldTypeDraw value yields its underlying number, the same
                // number the dropdown list uses as a key.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType); }
                set
                {
                    // Comparison is made on the underlying int, the same form the getter returns,
                    // so selecting the entry already shown returns without a notification.
                    if ((int)mConnection.URBrace_DC_EndWeldType == value) return;

                    // A cast from int to an enum accepts any number, so the choices are limited to
                    // 0 and 1 only by the dropdown list offered with id 95.
                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 must match the underlying values of WeldTypeDraw: picking the second
            /// entry sends 1 to the setter, which stores (WeldTypeDraw)1, and the getter then
            /// returns 1 so the editor shows DROPDOWN_JOA_00000034 as selected.
            /// </summary>
            [PropertyValues(95)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Builds a new array on each read, so a caller that changes the returned array
                    // does not affect what later reads return.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                        };
                }
            }

            [PropertyVisible(95)]
            public bool IsVisibleURBrace_DC_EndWeldType
            {
                get { return mConnection.IsActive(95); }
            }

            /// <summary>
            /// Tee stem to flange weld size is an int stored without conversion, matching
            /// URBrace_DC_EndWeld_D.
            /// </summary>
            [Property(96, nameof(DetailStrings.LABEL_SER_0000003A), typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.URBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldD == value) return;

                    mConnection.URBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(96)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.IsActive(96); }
            }

            /// <summary>
            /// Clearance uses the "0.3125 in" specification and shares the "FilletWeld" Html key
            /// with the end weld rows.
            /// </summary>
            [Property(97, nameof(DetailStrings.LABEL_SER_00000032), typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.URBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value) return;

                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(97)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(97); }
            }

            /// <summary>
            /// Follows the same read-through and guarded-write pattern; its Html key
            /// "SlottedWeldLength" is used by no other row in this zone.
            /// </summary>
            [Property(98, nameof(DetailStrings.LABEL_JOA_00000021), typeof(AISCStrings), OrderIndex = 45, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;

                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(98)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(98); }
            }

            /// <summary>
            /// Claw angle inputs run from id 99 to id 110 (OrderIndex 46 to 57); the angle itself
            /// is a string passed through unchanged.
            /// </summary>
            [Property(99, nameof(DetailStrings.LABEL_SCR_000000EA), typeof(AISCStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public string URBrace_Claw_Angle
            {
                get { return mConnection.URBrace_Claw_Angle; }
                set
                {
                    if (mConnection.URBrace_Claw_Angle == value) return;

                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(99)]
            public bool IsVisibleURBrace_Claw_Angle
            {
                get { return mConnection.IsActive(99); }
            }

            [Property(100, nameof(DetailStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 47, Html = "Material", IsLeading = false)]
            public string URBrace_Claw_Material
            {
                get { return mConnection.URBrace_Claw_Material; }
                set
                {
                    if (mConnection.URBrace_Claw_Material == value) return;

                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(100)]
            public bool IsVisibleURBrace_Claw_Material
            {
                get { return mConnection.IsActive(100); }
            }

            /// <summary>
            /// Boolean input: the guard means a toggle notifies once per real change, e.g. setting
            /// true twice in a row stores and notifies only the first time.
            /// </summary>
            [Property(101, nameof(DetailStrings.LABEL_SCR_00000174), typeof(AISCStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public bool URBrace_Claw_LSOGus
            {
                get { return mConnection.URBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.URBrace_Claw_LSOGus == value) return;

                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(101)]
            public bool IsVisibleURBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(101); }
            }

            /// <summary>
            /// Claw bolt is a string; the claw bolt group rows share the "BoltsGroup" Html key,
            /// while the hole-type and slot rows use "HoleSlotAllCodes".
            /// </summary>
            [Property(102, nameof(DetailStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 49, Html = "BoltsGroup", IsLeading = false)]
            public string URBrace_Claw_Bolts_bolt
            {
                get { return mConnection.URBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt == value) return;

                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(102)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(102); }
            }

            /// <summary>
            /// Same int-to-enum pattern as the weld type, here converting to and from HoleTypes;
            /// the value list for id 103 offers keys 0 to 3.
            /// </summary>
            [Property(103, nameof(DetailStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value) return;

                    mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same four keys and labels as URBrace_Splice_Bolts_bolt_HTList; both are meant to
            /// describe HoleTypes, so a change to the hole type values needs both lists updated.
            /// </summary>
            [PropertyValues(103)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                        };
                }
            }

            [PropertyVisible(103)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(103); }
            }

            /// <summary>
            /// Converts between int and SlotDirection; only keys 0 and 1 are offered by the list
            /// for id 104.
            /// </summary>
            [Property(104, nameof(DetailStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value) return;

                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 carries DROPDOWN_JOA_00000083 and key 1 DROPDOWN_JOA_00000082; the labels are
            /// listed in reverse key order, so the displayed text follows the key, not the resource
            /// number.
            /// </summary>
            [PropertyValues(104)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                        };
                }
            }

            [PropertyVisible(104)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(104); }
            }

            /// <summary>
            /// Row count is a plain int; setting 4 when 3 is stored writes 4 and notifies, while
            /// setting 3 again returns at the guard.
            /// </summary>
            [Property(105, nameof(DetailStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 52, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_Claw_Bolts_nrow
            {
                get { return mConnection.URBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_nrow == value) return;

                    mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(105)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(105); }
            }

            /// <summary>
            /// Gage carries the "5.5 in" specification and the "BoltsGroup" Html key.
            /// </summary>
            [Property(106, nameof(DetailStrings.LABEL_SCR_00000175), typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity URBrace_Claw_Gage
            {
                get { return mConnection.URBrace_Claw_Gage; }
                set
                {
                    if (mConnection.URBrace_Claw_Gage == value) return;

                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(106)]
            public bool IsVisibleURBrace_Claw_Gage
            {
                get { return mConnection.IsActive(106); }
            }

            /// <summary>
            /// Spacing carries the "3.0 in" specification.
            /// </summary>
            [Property(107, nameof(DetailStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Claw_Bolts_spaV
            {
                get { return mConnection.URBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_spaV == value) return;

                    mConnection.URBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(107)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(107); }
            }

            /// <summary>
            /// URBrace_Claw_Leh and URBrace_Claw_Lev below both carry "1.5 in" and differ only in
            /// id, label key and backing member.
            /// </summary>
            [Property(108, nameof(DetailStrings.LABEL_SCR_000000DA), typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_Claw_Leh
            {
                get { return mConnection.URBrace_Claw_Leh; }
                set
                {
                    if (mConnection.URBrace_Claw_Leh == value) return;

                    mConnection.URBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(108)]
            public bool IsVisibleURBrace_Claw_Leh
            {
                get { return mConnection.IsActive(108); }
            }

            [Property(109, nameof(DetailStrings.LABEL_SCR_00000176), typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_Claw_Lev
            {
                get { return mConnection.URBrace_Claw_Lev; }
                set
                {
                    if (mConnection.URBrace_Claw_Lev == value) return;

                    mConnection.URBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(109)]
            public bool IsVisibleURBrace_Claw_Lev
            {
                get { return mConnection.IsActive(109); }
            }

            /// <summary>
            /// Eccentricity carries "0.0 in" and is the only row in this zone with the "ConnEccCBB"
            /// Html key.
            /// </summary>
            [Property(110, nameof(DetailStrings.LABEL_SCR_00000177), typeof(AISCStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Claw_Ecc
            {
                get { return mConnection.URBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.URBrace_Claw_Ecc == value) return;

                    mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(110)]
            public bool IsVisibleURBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(110); }
            }

            /// <summary>
            /// Splice inputs start here at id 111 (OrderIndex 58); this is the third material row
            /// labelled with LABEL_SCR_0000002D.
            /// </summary>
            [Property(111, nameof(DetailStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 58, Html = "Material", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                get { return mConnection.URBrace_Splice_Material; }
                set
                {
                    if (mConnection.URBrace_Splice_Material == value) return;

                    mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(111)]
            public bool IsVisibleURBrace_Splice_Material
            {
                get { return mConnection.IsActive(111); }
            }

            /// <summary>
            /// Shares the bolt label key with URBrace_Claw_Bolts_bolt but uses the Html key "Bolt"
            /// where the claw bolt uses "BoltsGroup".
            /// </summary>
            [Property(112, nameof(DetailStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 59, Html = "Bolt", IsLeading = false)]
            public string URBrace_Splice_Bolts_bolt
            {
                get { return mConnection.URBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_bolt == value) return;

                    mConnection.URBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(112)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(112); }
            }

            /// <summary>
            /// Uses the same label keys and the same HoleTypes conversion as the claw bolt hole
            /// type, but writes a separate member of mConnection, so claw and splice holes are set
            /// on their own.
            /// </summary>
            [Property(113, nameof(DetailStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value) return;

                    mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(113)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                        };
                }
            }

            [PropertyVisible(113)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(113); }
            }

            /// <summary>
            /// Splice slot direction, converted between int and SlotDirection as for the claw
            /// bolts.
            /// </summary>
            [Property(114, nameof(DetailStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value) return;

                    mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers the same two keys and labels as the claw slot list; the setter depends on
            /// these keys matching SlotDirection's underlying values.
            /// </summary>
            [PropertyValues(114)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                        };
                }
            }

        }

        #endregion
    }
}
