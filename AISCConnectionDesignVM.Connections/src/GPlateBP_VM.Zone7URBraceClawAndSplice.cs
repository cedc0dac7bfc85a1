/*
 * Adds to the nested zone view model GPlateBP_VM_Zone7 a run of editable inputs for the URBrace
 * double-channel end, directly bolted end plate, claw angle and splice plate, each a thin
 * pass-through to the member of mConnection with the same name. Every input carries a numeric id
 * as the first argument of its Property attribute. The matching PropertyVisible flag asks
 * mConnection.IsActive with that same id, and each enum-backed input also has a PropertyValues
 * array with that id listing its choices. Setters write only when the value differs and then call
 * NotifyPropertiesChanged. No fields are declared here, so every read reflects mConnection.
 * Property ids run 188 to 217 and OrderIndex 37 to 66 in step.
 */
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Zones
        partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        {
            //URBrace - Double Channel.EndPlateThickness_min
            [PropertyVisible(187)]
            public Boolean IsVisibleURBrace_DC_EndPlateThickness => mConnection.IsActive(187);
            //URBrace - Double Channel.CoverPlatesMaterial
            [Property(188, "LABEL_SER_00000035", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "MaterialAS", IsLeading =false, OrderIndex = 37)]
            public String URBrace_DC_CoverPlatesMaterial
            {
                // Reads straight from mConnection on every call, so a value changed there by other
                // code appears on the next read with no cached copy to refresh.
                get { return mConnection.URBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // The early return skips both the write and NotifyPropertiesChanged when
                    // nothing changes; == on strings compares contents, so setting the same text
                    // again, or null over null, raises no notification.
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    // Runs only after the write, so anything that re-reads properties in response
                    // sees the new value; no property name is passed, so this setter does not pick
                    // which properties are announced.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The id given to IsActive matches the Property id 188 on
            /// URBrace_DC_CoverPlatesMaterial; changing one number without the other would tie this
            /// flag to a different input.
            /// </summary>
            [PropertyVisible(188)]
            public Boolean IsVisibleURBrace_DC_CoverPlatesMaterial => mConnection.IsActive(188);
            //URBrace - Double Channel.CoverPlatesSpliceGap
            [Property(189, "LABEL_SER_00000036", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BraceCoverPlates", IsLeading = false, OrderIndex = 38)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                // Quantity values pass through as they are, so any unit the value carries comes
                // from mConnection, not from this getter.
                get { return mConnection.URBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // Equality here uses the == that Quantity defines, so whether two values in
                    // different units count as the same, and so skip the notification, is decided
                    // by that operator.
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same pattern as the other IsVisible flags: id 189 here equals the Property id of
            /// URBrace_DC_CoverPlatesSpliceGap.
            /// </summary>
            [PropertyVisible(189)]
            public Boolean IsVisibleURBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(189);
            //URBrace - Double Channel.CoverPlatesThickness
            [Property(190, "LABEL_SER_00000037", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BraceCoverPlates", IsLeading = false, OrderIndex = 39)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                // Cover plate thickness uses the same Html key "BraceCoverPlates" as the splice
                // gap, so the two are grouped under one help topic by that key.
                get { return mConnection.URBrace_DC_CoverPlatesThickness; }
                set
                {
                    // Same guard as the other Quantity setters: an equal value returns before
                    // touching mConnection.
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(190)]
            public Boolean IsVisibleURBrace_DC_CoverPlatesThickness => mConnection.IsActive(190);
            //URBrace - Double Channel.EndWeld
            [Property(191, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 40)]
            public String URBrace_DC_EndWeld
            {
                // The end weld is held as a String on mConnection and passed through unchanged;
                // this property does no parsing or checking of the text.
                get { return mConnection.URBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(191)]
            public Boolean IsVisibleURBrace_DC_EndWeld => mConnection.IsActive(191);
            //URBrace - Double Channel.EndWeld_D
            [Property(192, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 41)]
            public Int32 URBrace_DC_EndWeld_D
            {
                // A plain Int32 with no range check here, so zero or negative numbers reach
                // mConnection exactly as given.
                get { return mConnection.URBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld_D == value) return;
                    // Written before the notification, following the same write-then-notify order
                    // as every setter in this class.
                    mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(192)]
            public Boolean IsVisibleURBrace_DC_EndWeld_D => mConnection.IsActive(192);
            //URBrace - Double Channel.EndWeldType
            [Property(193, "LABEL_SER_00000039", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "boltedWeldedDC", IsLeading = false, OrderIndex = 42)]
            public Int32 URBrace_DC_EndWeldType
            {
                // mConnection stores a WeldTypeDraw enum; Convert.ToInt32 turns it into its
                // underlying number so the value can be matched against the integer keys in
                // URBrace_DC_EndWeldTypeList.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType); }
                set
                {
                    // Casting the incoming Int32 to WeldTypeDraw lets both the comparison and the
                    // store work on the enum; C# accepts any integer in this cast, so a number
                    // other than the list keys 0 and 1 is stored as given.
                    if (mConnection.URBrace_DC_EndWeldType == (WeldTypeDraw)value) return;
                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 193 links this list to URBrace_DC_EndWeldType. Keys 0 and 1 are the integers the
            /// setter casts to WeldTypeDraw, each paired with a localized string from AISCStrings.
            /// Because the body is expression-bodied, every read builds a fresh two-element array.
            /// </summary>
            [PropertyValues(193)]
            public DisplayedKeyValuePair<Int32>[] URBrace_DC_EndWeldTypeList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                new DisplayedKeyValuePair<Int32>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034)
            };
            /// <summary>
            /// Visibility for the weld-type choice uses id 193, the same number shared by its
            /// Property and PropertyValues attributes.
            /// </summary>
            [PropertyVisible(193)]
            public Boolean IsVisibleURBrace_DC_EndWeldType => mConnection.IsActive(193);
            //URBrace - Double Channel.EndTeeStemFlangeWeldD
            [Property(194, "LABEL_SER_0000003A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 43)]
            public Int32 URBrace_DC_EndTeeStemFlangeWeldD
            {
                // Another Int32 pass-through with the "FilletWeld" Html key, like
                // URBrace_DC_EndWeld_D; no conversion happens between this property and
                // mConnection.
                get { return mConnection.URBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    // Equal integers return early, so re-selecting the current value causes no
                    // change notification.
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(194)]
            public Boolean IsVisibleURBrace_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(194);
            //URBrace - Double Channel.EndPlateBraceWeldClearance
            [Property(195, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 44)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                // Read and written as a Quantity like the cover plate inputs, but grouped under
                // the "FilletWeld" Html key with the weld inputs.
                get { return mConnection.URBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 195 ties this flag to the weld clearance input and to nothing else in this class.
            /// </summary>
            [PropertyVisible(195)]
            public Boolean IsVisibleURBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(195);
            //URBrace - Directly Bolted End Plate.SlottedWeldLength
            [Property(196, "LABEL_JOA_00000034", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "SlottedWeldLength", IsLeading = false, OrderIndex = 45)]
            [QuantitySpecifications("6 in")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Belongs to the directly bolted end plate, yet sits in this zone right after the
                // double-channel inputs, with OrderIndex 45 following 44.
                get { return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the slotted weld length depends only on IsActive(196).
            /// </summary>
            [PropertyVisible(196)]
            public Boolean IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(196);
            //URBrace - Claw Angle.Angle
            [Property(197, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "ClawAngles", IsLeading = false, OrderIndex = 46)]
            public String URBrace_Claw_Angle
            {
                // The claw angle section is passed through as a String; choosing or validating the
                // section is left to mConnection.
                get { return mConnection.URBrace_Claw_Angle; }
                set
                {
                    if (mConnection.URBrace_Claw_Angle == value) return;
                    // Stores the new section only after the equality check above has shown it
                    // differs from the current one.
                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(197)]
            public Boolean IsVisibleURBrace_Claw_Angle => mConnection.IsActive(197);
            //URBrace - Claw Angle.Material
            [Property(198, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 47)]
            public String URBrace_Claw_Material
            {
                // Uses label key LABEL_SCR_0000002D, which URBrace_Splice_Material reuses, so the
                // two inputs share a caption but keep separate ids, 198 and 209.
                get { return mConnection.URBrace_Claw_Material; }
                set
                {
                    if (mConnection.URBrace_Claw_Material == value) return;
                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(198)]
            public Boolean IsVisibleURBrace_Claw_Material => mConnection.IsActive(198);
            //URBrace - Claw Angle.SlotHoleForVertGus
            [Property(199, "LABEL_SCR_00000174", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "ClawAngles", IsLeading = false, OrderIndex = 48)]
            public Boolean URBrace_Claw_LSOGus
            {
                // Boolean pass-through; setting it to its current state hits the early return and
                // raises nothing.
                get { return mConnection.URBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.URBrace_Claw_LSOGus == value) return;
                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(199)]
            public Boolean IsVisibleURBrace_Claw_LSOGus => mConnection.IsActive(199);
            //URBrace - Claw Angle.Bolts_Group.nrow
            [Property(200, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 49)]
            public Int32 URBrace_Claw_Bolts_nrow
            {
                // Row count for the claw angle bolts, passed as an Int32 with no bounds applied
                // here.
                get { return mConnection.URBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_nrow == value) return;
                    mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(200)]
            public Boolean IsVisibleURBrace_Claw_Bolts_nrow => mConnection.IsActive(200);
            //URBrace - Claw Angle.Bolts_Group.gage
            [Property(201, "LABEL_SCR_00000175", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 50)]
            [QuantitySpecifications("5.5 in")]
            public Quantity URBrace_Claw_Gage
            {
                // Gage is a Quantity, unlike the row count above, so it moves between the editor
                // and mConnection with whatever unit the Quantity holds.
                get { return mConnection.URBrace_Claw_Gage; }
                set
                {
                    if (mConnection.URBrace_Claw_Gage == value) return;
                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(201)]
            public Boolean IsVisibleURBrace_Claw_Gage => mConnection.IsActive(201);
            //URBrace - Claw Angle.Bolts_Group.spaV
            [Property(202, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 51)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Claw_Bolts_spaV
            {
                // Shares label key LABEL_SCR_00000083 with URBrace_Splice_Bolts_spaH, so both
                // inputs show the same caption under different ids, 202 and 212.
                get { return mConnection.URBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_spaV == value) return;
                    mConnection.URBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(202)]
            public Boolean IsVisibleURBrace_Claw_Bolts_spaV => mConnection.IsActive(202);
            //URBrace - Claw Angle.Bolts_Group.bolt
            [Property(203, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 52)]
            public String URBrace_Claw_Bolts_bolt
            {
                // Uses label key LABEL_SCR_0000007F, as URBrace_Splice_Bolts_bolt does, but with
                // the Html key "BoltsGroup" rather than "Bolt".
                get { return mConnection.URBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt == value) return;
                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(203)]
            public Boolean IsVisibleURBrace_Claw_Bolts_bolt => mConnection.IsActive(203);
            //URBrace - Claw Angle.Bolts_Group.bolt_HT
            [Property(204, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 53)]
            public Int32 URBrace_Claw_Bolts_bolt_HT
            {
                // mConnection holds a HoleTypes enum; its underlying number is returned so it can
                // match the keys 0 to 3 in URBrace_Claw_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // The cast to HoleTypes does not restrict the number, so any integer passed in
                    // is compared and stored as that enum value.
                    if (mConnection.URBrace_Claw_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four choices, keys 0 through 3, each a localized AISCStrings entry; like the other
            /// lists, a new array is built on every read.
            /// </summary>
            [PropertyValues(204)]
            public DisplayedKeyValuePair<Int32>[] URBrace_Claw_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<Int32>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<Int32>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<Int32>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
            };
            [PropertyVisible(204)]
            public Boolean IsVisibleURBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(204);
            //URBrace - Claw Angle.Bolts_Group.bolt_VertSlot
            [Property(205, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 54)]
            public Int32 URBrace_Claw_Bolts_bolt_VertSlot
            {
                // Same enum-to-integer bridge as the hole type, here for a SlotDirection stored on
                // mConnection.
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // Casting to SlotDirection before comparing keeps the check on the stored
                    // enum, not on an integer copy.
                    if (mConnection.URBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices, keys 0 and 1, for the slot direction; id 205 links this list to
            /// URBrace_Claw_Bolts_bolt_VertSlot.
            /// </summary>
            [PropertyValues(205)]
            public DisplayedKeyValuePair<Int32>[] URBrace_Claw_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<Int32>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
            };
            [PropertyVisible(205)]
            public Boolean IsVisibleURBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(205);
            //URBrace - Claw Angle.LehCBB
            [Property(206, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 55)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_Claw_Leh
            {
                // Shares label key LABEL_SCR_000000DA with URBrace_Splice_Leh; the ids 206 and 214
                // keep their visibility separate.
                get { return mConnection.URBrace_Claw_Leh; }
                set
                {
                    if (mConnection.URBrace_Claw_Leh == value) return;
                    mConnection.URBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(206)]
            public Boolean IsVisibleURBrace_Claw_Leh => mConnection.IsActive(206);
            //URBrace - Claw Angle.LevCBB
            [Property(207, "LABEL_SCR_00000176", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 56)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_Claw_Lev
            {
                // Pass-through Quantity with the same write-then-notify setter as
                // URBrace_Claw_Leh.
                get { return mConnection.URBrace_Claw_Lev; }
                set
                {
                    if (mConnection.URBrace_Claw_Lev == value) return;
                    mConnection.URBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(207)]
            public Boolean IsVisibleURBrace_Claw_Lev => mConnection.IsActive(207);
            //URBrace - Claw Angle.EccCBB
            [Property(208, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "ConnEccCBB", IsLeading = false, OrderIndex = 57)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Claw_Ecc
            {
                // The eccentricity has its own Html key, "ConnEccCBB", unlike the "BoltsGroup" key
                // of the claw edge distances around it.
                get { return mConnection.URBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.URBrace_Claw_Ecc == value) return;
                    mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(208)]
            public Boolean IsVisibleURBrace_Claw_Ecc => mConnection.IsActive(208);

            //URBrace - Splice Plate.Material
            [Property(209, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 58)]
            public String URBrace_Splice_Material
            {
                // Starts the splice plate inputs at id 209 and OrderIndex 58, continuing straight
                // on from the claw angle inputs.
                get { return mConnection.URBrace_Splice_Material; }
                set
                {
                    if (mConnection.URBrace_Splice_Material == value) return;
                    mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(209)]
            public Boolean IsVisibleURBrace_Splice_Material => mConnection.IsActive(209);
            //URBrace - Splice Plate.Bolts_Group.ncol
            [Property(210, "LABEL_SCR_00000178", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 59)]
            public Int32 URBrace_Splice_Bolts_ncol
            {
                // Column count of the splice bolts; this and the row count below are separate
                // Int32 values stored independently on mConnection.
                get { return mConnection.URBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_ncol == value) return;
                    mConnection.URBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(210)]
            public Boolean IsVisibleURBrace_Splice_Bolts_ncol => mConnection.IsActive(210);
            //URBrace - Splice Plate.Bolts_Group.nrow
            [Property(211, "LABEL_SCR_00000179", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 60)]
            public Int32 URBrace_Splice_Bolts_nrow
            {
                // Row count for the splice bolts, with no bounds applied in this view model.
                get { return mConnection.URBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_nrow == value) return;
                    mConnection.URBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(211)]
            public Boolean IsVisibleURBrace_Splice_Bolts_nrow => mConnection.IsActive(211);
            //URBrace - Splice Plate.Bolts_Group.spaH
            [Property(212, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 61)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                // Horizontal spacing, paired with the vertical spacing below; each one is guarded
                // and notified on its own.
                get { return mConnection.URBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaH == value) return;
                    mConnection.URBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(212)]
            public Boolean IsVisibleURBrace_Splice_Bolts_spaH => mConnection.IsActive(212);
            //URBrace - Splice Plate.Bolts_Group.spaV
            [Property(213, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 62)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                // Vertical spacing for the splice bolts; an equal Quantity returns before any
                // write.
                get { return mConnection.URBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaV == value) return;
                    mConnection.URBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(213)]
            public Boolean IsVisibleURBrace_Splice_Bolts_spaV => mConnection.IsActive(213);
            //URBrace - Splice Plate.LehCBB
            [Property(214, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 63)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Leh
            {
                // Edge distance for the splice plate, read and written through mConnection like
                // the claw edge distances.
                get { return mConnection.URBrace_Splice_Leh; }
                set
                {
                    if (mConnection.URBrace_Splice_Leh == value) return;
                    mConnection.URBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(214)]
            public Boolean IsVisibleURBrace_Splice_Leh => mConnection.IsActive(214);
            //URBrace - Splice Plate.LevCBB
            [Property(215, "LABEL_SCR_000000D9", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 64)]
            [QuantitySpecifications("1.25 in")]
            public Quantity URBrace_Splice_Lev
            {
                // Same setter pattern as URBrace_Splice_Leh: compare, write, then notify.
                get { return mConnection.URBrace_Splice_Lev; }
                set
                {
                    if (mConnection.URBrace_Splice_Lev == value) return;
                    mConnection.URBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(215)]
            public Boolean IsVisibleURBrace_Splice_Lev => mConnection.IsActive(215);
            //URBrace - Splice Plate.t
            [Property(216, "LABEL_SCR_0000007B", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "splatebs", IsLeading = false, OrderIndex = 65)]
            [QuantitySpecifications("0.375 in")]
            public Quantity URBrace_Splice_t
            {
                // Plate thickness uses the Html key "splatebs", unlike the "BoltsGroup" key of the
                // splice bolt inputs.
                get { return mConnection.URBrace_Splice_t; }
                set
                {
                    if (mConnection.URBrace_Splice_t == value) return;
                    mConnection.URBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(216)]
            public Boolean IsVisibleURBrace_Splice_t => mConnection.IsActive(216);
            //URBrace - Splice Plate.Bolts_Group.bolt
            [Property(217, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), Html = "Bolt", IsLeading = false, OrderIndex = 66)]
            public String URBrace_Splice_Bolts_bolt
            {
                // Splice bolt designation passed through as a String with the same guard used by
                // every other setter here.
                get { return mConnection.URBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_bolt == value) return;
                    mConnection.URBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Last flag in this zone, id 217, matching the final Property id in the run.
            /// </summary>
            [PropertyVisible(217)]
            public Boolean IsVisibleURBrace_Splice_Bolts_bolt => mConnection.IsActive(217);
        }
        #endregion
    }
}
