/*
 * Exposes one block of the GPlateCBB connection's settings to a property editor as bindable
 * properties, each forwarding to the same-named member of mConnection, so the view model keeps no
 * copy of any value. Every editable field follows one pattern: a Property attribute with a numeric
 * id, a label key and an OrderIndex; a getter that reads the connection; and a setter that writes
 * and calls NotifyPropertiesChanged only when the incoming value differs. A companion IsVisible
 * property, tagged PropertyVisible with the same id, asks mConnection.IsActive(id) whether the
 * field currently applies. Enum-backed fields are exposed as int, with a PropertyValues list that
 * pairs integer keys with localized dropdown strings. The ids run from 664 to 692 and the
 * OrderIndex values from 36 to 64, always 628 apart.
 */
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// End Plate Thickness (in)
            /// </summary>		
            [Property(664, "LABEL_JOA_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36 , Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateThickness
            {
                // Writes to the connection only when the Quantity differs from the stored one, so
                // assigning the current thickness again leaves the connection untouched and raises
                // no notification. NotifyPropertiesChanged runs after the write, so any listener
                // that re-reads sees the new value.
                set { if (mConnection.LLBrace_DC_EndPlateThickness != value) { mConnection.LLBrace_DC_EndPlateThickness = value; NotifyPropertiesChanged(); } }
                // Reads straight from the connection, so a thickness changed on the connection by
                // other code appears on the next read without any notification from this class.
                get { return mConnection.LLBrace_DC_EndPlateThickness; }
            }

            /// <summary>
            /// The id 664 matches the Property attribute above and pairs this flag with the
            /// thickness field; the same id pairing repeats for every field below.
            /// </summary>
            [PropertyVisible(664)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness
            {
                // Visibility is not stored here. Each read asks the connection whether id 664 is
                // active, so the answer follows the connection's state at that moment.
                get { return mConnection.IsActive(664); }
            }


            /// <summary>
            /// Cover Plates Material
            /// </summary>		
            [Property(665, "LABEL_SER_00000035", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37 , Html = "Material", IsLeading = false)]
            public string LLBrace_DC_CoverPlatesMaterial
            {
                // Strings compare by value, so setting the same material name again does nothing.
                // A null input when null is already stored also compares equal and skips both the
                // write and the notification.
                set { if (mConnection.LLBrace_DC_CoverPlatesMaterial != value) { mConnection.LLBrace_DC_CoverPlatesMaterial = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_DC_CoverPlatesMaterial; }
            }

            /// <summary>
            /// Shares id 665 with the material Property; if only one of the two numbers were
            /// changed, this flag would control a different field.
            /// </summary>
            [PropertyVisible(665)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial
            {
                // Queried on every read, like the other IsActive checks in this zone.
                get { return mConnection.IsActive(665); }
            }


            /// <summary>
            /// Cover Plates Splice Gap (in)
            /// </summary>		
            [Property(666, "LABEL_SER_00000036", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38 , Html = null, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                // The QuantitySpecifications attribute on this property carries "0.5 in", but the
                // setter applies no default or range check. Any differing Quantity is stored as
                // given, including zero or a negative value.
                set { if (mConnection.LLBrace_DC_CoverPlatesSpliceGap != value) { mConnection.LLBrace_DC_CoverPlatesSpliceGap = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_DC_CoverPlatesSpliceGap; }
            }

            /// <summary>
            /// Pairs with id 666 and OrderIndex 38 above.
            /// </summary>
            [PropertyVisible(666)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap
            {
                // Returns whatever IsActive reports for 666. A hidden field keeps its stored gap,
                // because nothing here clears it.
                get { return mConnection.IsActive(666); }
            }


            /// <summary>
            /// Cover Plates Thickness (in)
            /// </summary>		
            [Property(667, "LABEL_SER_00000037", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39 , Html = null, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesThickness
            {
                // Uses the same compare-then-write order as the other setters: the value is
                // compared before it is assigned, so notification fires only on a real change.
                set { if (mConnection.LLBrace_DC_CoverPlatesThickness != value) { mConnection.LLBrace_DC_CoverPlatesThickness = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_DC_CoverPlatesThickness; }
            }

            /// <summary>
            /// Pairs with id 667.
            /// </summary>
            [PropertyVisible(667)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(667); }
            }


            /// <summary>
            /// End Weld Type
            /// </summary>		
            [Property(668, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40 , Html = "FilletWeld", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                // The weld is held as a string here, while the weld size below is an int and the
                // weld type is an enum exposed as int. Each is compared in its own type before the
                // write.
                set { if (mConnection.LLBrace_DC_EndWeld != value) { mConnection.LLBrace_DC_EndWeld = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_DC_EndWeld; }
            }

            /// <summary>
            /// Pairs with id 668.
            /// </summary>
            [PropertyVisible(668)]
            public bool IsVisibleLLBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(668); }
            }


            /// <summary>
            /// End Weld Size (in)
            /// </summary>		
            [Property(669, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41 , Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_EndWeld_D
            {
                // Integer equality guards the write, so entering the stored size again does
                // nothing. No bound is checked here, so zero or negative sizes pass straight to
                // the connection.
                set { if (mConnection.LLBrace_DC_EndWeld_D != value) { mConnection.LLBrace_DC_EndWeld_D = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_DC_EndWeld_D; }
            }

            /// <summary>
            /// Pairs with id 669.
            /// </summary>
            [PropertyVisible(669)]
            public bool IsVisibleLLBrace_DC_EndWeld_D
            {
                get { return mConnection.IsActive(669); }
            }


            /// <summary>
            /// End Weld Type
            /// </summary>		
            [Property(670, "LABEL_SER_00000039", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                // The editor supplies an int, which is cast to WeldTypeDraw for both the
                // comparison and the store. For example, choosing key 1 sends 1: if the connection
                // already holds (WeldTypeDraw)1, nothing happens; otherwise it is stored and a
                // notification follows. The cast does not check that 1 is a defined member.
                set { if (mConnection.LLBrace_DC_EndWeldType != (WeldTypeDraw) value) { mConnection.LLBrace_DC_EndWeldType = (WeldTypeDraw) value; NotifyPropertiesChanged(); } }
                // Convert.ToInt32 turns the stored enum back into its underlying number, so the
                // getter returns the same integer keys that the list below offers.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }
            }

            /// <summary>
            /// Id 670 links this list to the weld-type property, giving the editor the allowed keys
            /// and their display text.
            /// </summary>
            [PropertyValues(670)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
            {
                // A new array is built on every read. Only keys 0 and 1 are offered, matching the
                // enum values 0 and 1 that the setter's cast produces.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_00000033), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_00000034)};}
            }

            /// <summary>
            /// Pairs with id 670.
            /// </summary>
            [PropertyVisible(670)]
            public bool IsVisibleLLBrace_DC_EndWeldType
            {
                get { return mConnection.IsActive(670); }
            }


            /// <summary>
            /// End Tee Flange Weld Size (in)
            /// </summary>		
            [Property(671, "LABEL_SER_0000003A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43 , Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_EndTeeStemFlangeWeldD
            {
                // Same guarded integer write as the end weld size, applied to a separate member of
                // the connection.
                set { if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldD != value) { mConnection.LLBrace_DC_EndTeeStemFlangeWeldD = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_DC_EndTeeStemFlangeWeldD; }
            }

            /// <summary>
            /// Pairs with id 671.
            /// </summary>
            [PropertyVisible(671)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.IsActive(671); }
            }


            /// <summary>
            /// End Plate Brace Weld Clearance (in)
            /// </summary>		
            [Property(672, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44 , Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                // The QuantitySpecifications attribute on this property carries "0.3125 in"; the
                // setter enforces no minimum.
                set { if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance != value) { mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_DC_EndPlateBraceWeldClearance; }
            }

            /// <summary>
            /// Pairs with id 672.
            /// </summary>
            [PropertyVisible(672)]
            public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(672); }
            }


            /// <summary>
            /// End Plate Slotted Weld Length (in)
            /// </summary>		
            [Property(673, "LABEL_JOA_00000021", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45 , Html = null, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Uses the same forwarding pattern even though the member name does not follow the
                // LLBrace_DC_ naming of its neighbours; the property and connection member names
                // still match exactly.
                set { if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength != value) { mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }
            }

            /// <summary>
            /// Pairs with id 673.
            /// </summary>
            [PropertyVisible(673)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(673); }
            }


            /// <summary>
            /// Claw Angles Section
            /// </summary>		
            [Property(674, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46 , Html = "ClawAngles", IsLeading = false)]
            public string LLBrace_Claw_Angle
            {
                // The angle section is stored as a plain string. No lookup or validation happens
                // here, so an unknown section name is passed to the connection as given.
                set { if (mConnection.LLBrace_Claw_Angle != value) { mConnection.LLBrace_Claw_Angle = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Angle; }
            }

            /// <summary>
            /// Pairs with id 674.
            /// </summary>
            [PropertyVisible(674)]
            public bool IsVisibleLLBrace_Claw_Angle
            {
                get { return mConnection.IsActive(674); }
            }


            /// <summary>
            /// Claw Angles Material
            /// </summary>		
            [Property(675, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47 , Html = "Material", IsLeading = false)]
            public string LLBrace_Claw_Material
            {
                // Uses label key LABEL_SCR_0000002D, which the splice material field also uses, so
                // both show the same caption text.
                set { if (mConnection.LLBrace_Claw_Material != value) { mConnection.LLBrace_Claw_Material = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Material; }
            }

            /// <summary>
            /// Pairs with id 675.
            /// </summary>
            [PropertyVisible(675)]
            public bool IsVisibleLLBrace_Claw_Material
            {
                get { return mConnection.IsActive(675); }
            }


            /// <summary>
            /// Claw LSO Gus
            /// </summary>		
            [Property(676, "LABEL_SCR_00000174", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48 , Html = "ClawAngles", IsLeading = false)]
            public bool LLBrace_Claw_LSOGus
            {
                // For a bool, only a real toggle passes the inequality test, so setting true over
                // true raises nothing.
                set { if (mConnection.LLBrace_Claw_LSOGus != value) { mConnection.LLBrace_Claw_LSOGus = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_LSOGus; }
            }

            /// <summary>
            /// Pairs with id 676.
            /// </summary>
            [PropertyVisible(676)]
            public bool IsVisibleLLBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(676); }
            }


            /// <summary>
            /// Bolts
            /// </summary>		
            [Property(677, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 49 , Html = "BoltsGroup", IsLeading = false)]
            public string LLBrace_Claw_Bolts_bolt
            {
                // The bolt is kept as a string. Its label key LABEL_SCR_0000007F is shared with
                // the splice bolt field.
                set { if (mConnection.LLBrace_Claw_Bolts_bolt != value) { mConnection.LLBrace_Claw_Bolts_bolt = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Bolts_bolt; }
            }

            /// <summary>
            /// Pairs with id 677.
            /// </summary>
            [PropertyVisible(677)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(677); }
            }


            /// <summary>
            /// Bolt Hole Type
            /// </summary>		
            [Property(678, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_HT
            {
                // Casts the int to HoleTypes before comparing and storing, exactly as the
                // weld-type setter does with its own enum. For example, key 3 becomes
                // (HoleTypes)3.
                set { if (mConnection.LLBrace_Claw_Bolts_bolt_HT != (HoleTypes) value) { mConnection.LLBrace_Claw_Bolts_bolt_HT = (HoleTypes) value; NotifyPropertiesChanged(); } }
                // Returns the enum's underlying value, which the editor matches against the keys 0
                // to 3 in the list below.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }
            }

            /// <summary>
            /// Id 678 links these choices to the claw bolt hole type.
            /// </summary>
            [PropertyValues(678)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
            {
                // Offers four keys, 0 to 3, and rebuilds the array on each read. The splice hole
                // type list at id 688 holds the same four keys and strings.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_0000009F)};}
            }

            /// <summary>
            /// Pairs with id 678.
            /// </summary>
            [PropertyVisible(678)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(678); }
            }


            /// <summary>
            /// Number of Rows
            /// </summary>		
            [Property(679, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 51, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Claw_Bolts_nrow
            {
                // Row count is stored as given; zero or a negative number is not rejected here.
                set { if (mConnection.LLBrace_Claw_Bolts_nrow != value) { mConnection.LLBrace_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Bolts_nrow; }
            }

            /// <summary>
            /// Pairs with id 679.
            /// </summary>
            [PropertyVisible(679)]
            public bool IsVisibleLLBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(679); }
            }


            /// <summary>
            /// Gage (in)
            /// </summary>		
            [Property(680, "LABEL_SCR_00000175", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 52, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Gage
            {
                // The QuantitySpecifications attribute on this property carries "5.5 in".
                set { if (mConnection.LLBrace_Claw_Gage != value) { mConnection.LLBrace_Claw_Gage = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Gage; }
            }

            /// <summary>
            /// Pairs with id 680.
            /// </summary>
            [PropertyVisible(680)]
            public bool IsVisibleLLBrace_Claw_Gage
            {
                get { return mConnection.IsActive(680); }
            }


            /// <summary>
            /// Spacing 1 to 2 (in)
            /// </summary>		
            [Property(681, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Bolts_spaV
            {
                // Shares label key LABEL_SCR_00000083 with the splice spaH field at id 691, so
                // both show the same caption.
                set { if (mConnection.LLBrace_Claw_Bolts_spaV != value) { mConnection.LLBrace_Claw_Bolts_spaV = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Bolts_spaV; }
            }

            /// <summary>
            /// Pairs with id 681.
            /// </summary>
            [PropertyVisible(681)]
            public bool IsVisibleLLBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(681); }
            }


            /// <summary>
            /// Bolt Slot Orientation
            /// </summary>		
            [Property(682, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_VertSlot
            {
                // Casts the int to SlotDirection before comparing and storing, following the same
                // pattern as the other enum-backed setters.
                set { if (mConnection.LLBrace_Claw_Bolts_bolt_VertSlot != (SlotDirection) value) { mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection) value; NotifyPropertiesChanged(); } }
                // Returns 0 or 1 for the defined entries, which are the keys in the list below.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }
            }

            /// <summary>
            /// Id 682 links these choices to the slot orientation property.
            /// </summary>
            [PropertyValues(682)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
            {
                // Key 0 is listed first and key 1 second. The stored enum depends on the integer
                // key, not on the position of the string.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_00000082)};}
            }

            /// <summary>
            /// Pairs with id 682.
            /// </summary>
            [PropertyVisible(682)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(682); }
            }


            /// <summary>
            /// Top Clearance (in)
            /// </summary>		
            [Property(683, "LABEL_SCR_000000DA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Leh
            {
                // The QuantitySpecifications attribute on this property carries "1.5 in"; the
                // setter stores any differing Quantity unchanged.
                set { if (mConnection.LLBrace_Claw_Leh != value) { mConnection.LLBrace_Claw_Leh = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Leh; }
            }

            /// <summary>
            /// Pairs with id 683.
            /// </summary>
            [PropertyVisible(683)]
            public bool IsVisibleLLBrace_Claw_Leh
            {
                get { return mConnection.IsActive(683); }
            }


            /// <summary>
            /// Bottom Clearance (in)
            /// </summary>		
            [Property(684, "LABEL_SCR_00000176", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Lev
            {
                // Mirrors the property above on a separate connection member, and carries the same
                // "1.5 in" in its QuantitySpecifications.
                set { if (mConnection.LLBrace_Claw_Lev != value) { mConnection.LLBrace_Claw_Lev = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Lev; }
            }

            /// <summary>
            /// Pairs with id 684.
            /// </summary>
            [PropertyVisible(684)]
            public bool IsVisibleLLBrace_Claw_Lev
            {
                get { return mConnection.IsActive(684); }
            }


            /// <summary>
            /// Connection Eccentricity
            /// </summary>		
            [Property(685, "LABEL_SCR_00000177", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Ecc
            {
                // The QuantitySpecifications attribute on this property carries "0.0 in", so zero
                // is an expected value here rather than an empty one. The setter compares and
                // stores it like any other Quantity.
                set { if (mConnection.LLBrace_Claw_Ecc != value) { mConnection.LLBrace_Claw_Ecc = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Claw_Ecc; }
            }

            /// <summary>
            /// Pairs with id 685.
            /// </summary>
            [PropertyVisible(685)]
            public bool IsVisibleLLBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(685); }
            }


            /// <summary>
            /// Splice Plate Material
            /// </summary>		
            [Property(686, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 58 , Html = "Material", IsLeading = false)]
            public string LLBrace_Splice_Material
            {
                // A string property with label key LABEL_SCR_0000002D, the same key used by the
                // claw angle material.
                set { if (mConnection.LLBrace_Splice_Material != value) { mConnection.LLBrace_Splice_Material = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Splice_Material; }
            }

            /// <summary>
            /// Pairs with id 686.
            /// </summary>
            [PropertyVisible(686)]
            public bool IsVisibleLLBrace_Splice_Material
            {
                get { return mConnection.IsActive(686); }
            }


            /// <summary>
            /// Bolt
            /// </summary>		
            [Property(687, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 59 , Html = "Bolt", IsLeading = false)]
            public string LLBrace_Splice_Bolts_bolt
            {
                // Same guarded string write as the claw bolt, but it targets the splice bolt
                // member, so the two bolts are set independently.
                set { if (mConnection.LLBrace_Splice_Bolts_bolt != value) { mConnection.LLBrace_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Splice_Bolts_bolt; }
            }

            /// <summary>
            /// Pairs with id 687.
            /// </summary>
            [PropertyVisible(687)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(687); }
            }


            /// <summary>
            /// Hole Type
            /// </summary>		
            [Property(688, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_HT
            {
                // The same int-to-HoleTypes cast as the claw bolt hole type, applied to the splice
                // member.
                set { if (mConnection.LLBrace_Splice_Bolts_bolt_HT != (HoleTypes) value) { mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes) value; NotifyPropertiesChanged(); } }
                // Returns the enum's underlying value, matching the keys 0 to 3 in the list below.
                get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT); }
            }

            /// <summary>
            /// Id 688 links this list to the splice hole type.
            /// </summary>
            [PropertyValues(688)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
            {
                // Lists the same four keys and strings as the claw bolt list, in a separate array
                // rebuilt on every read.
                get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings .DROPDOWN_JOA_0000009F)};}
            }

            /// <summary>
            /// Pairs with id 688.
            /// </summary>
            [PropertyVisible(688)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(688); }
            }


            /// <summary>
            /// Number of Columns
            /// </summary>		
            [Property(689, "LABEL_SCR_00000178", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_ncol
            {
                // Column count is stored as given, with no check for zero or a negative number.
                set { if (mConnection.LLBrace_Splice_Bolts_ncol != value) { mConnection.LLBrace_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Splice_Bolts_ncol; }
            }

            /// <summary>
            /// Pairs with id 689.
            /// </summary>
            [PropertyVisible(689)]
            public bool IsVisibleLLBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(689); }
            }


            /// <summary>
            /// Number of Rows
            /// </summary>		
            [Property(690, "LABEL_SCR_00000179", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_nrow
            {
                // Writes to LLBrace_Splice_Bolts_nrow, a separate member from the claw row count
                // at id 679.
                set { if (mConnection.LLBrace_Splice_Bolts_nrow != value) { mConnection.LLBrace_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Splice_Bolts_nrow; }
            }

            /// <summary>
            /// Pairs with id 690.
            /// </summary>
            [PropertyVisible(690)]
            public bool IsVisibleLLBrace_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(690); }
            }


            /// <summary>
            /// Spacing 1 to 2 (in)
            /// </summary>		
            [Property(691, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaH
            {
                // Both splice spacings carry "3.0 in" in their QuantitySpecifications but use
                // different label keys; this one uses LABEL_SCR_00000083.
                set { if (mConnection.LLBrace_Splice_Bolts_spaH != value) { mConnection.LLBrace_Splice_Bolts_spaH = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Splice_Bolts_spaH; }
            }

            /// <summary>
            /// Pairs with id 691.
            /// </summary>
            [PropertyVisible(691)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(691); }
            }


            /// <summary>
            /// Spacing 1 to 2 (in)
            /// </summary>		
            [Property(692, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_Splice_Bolts_spaV
            {
                // The last field in this zone, with id 692 and OrderIndex 64; it uses label key
                // LABEL_SCR_00000082.
                set { if (mConnection.LLBrace_Splice_Bolts_spaV != value) { mConnection.LLBrace_Splice_Bolts_spaV = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LLBrace_Splice_Bolts_spaV; }
            }

            /// <summary>
            /// Pairs with id 692.
            /// </summary>
            [PropertyVisible(692)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaV
            {
                // Asks IsActive(692) on every read, like every other visibility flag in this zone.
                get { return mConnection.IsActive(692); }
            }

        }
    }
}
