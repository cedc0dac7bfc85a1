/*
 * Passes one group of brace-connection inputs between a property editor and mConnection. Each
 * input is one public property, and no value is stored in this class. A getter reads the
 * mConnection member of the same name. A setter returns early when the new value equals the stored
 * one; otherwise it writes the value and then calls NotifyPropertiesChanged. Each input has an
 * IsVisible companion that calls mConnection.IsActive with the same number that opens the input's
 * PropertyAttribute. Inputs backed by enums are exposed as int, and a list property marked with
 * the same number through PropertyValuesAttribute supplies the integer keys and display strings.
 */
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using System;
using System.Xml.Serialization;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {
            #region Poperties

            /// <summary>
            /// The first argument, 231, ties this input to PropertyVisibleAttribute(231) and to the
            /// IsActive(231) call below. If one of the three is renumbered alone, the field's
            /// visibility follows a different input. OrderIndex runs from 36 here to 63 at the end
            /// of the group, one step per input, so it always equals the id minus 195: 231 − 195 =
            /// 36, and 258 − 195 = 63.
            /// </summary>
            [PropertyAttribute(231, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 36, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Quantity LLBrace_DC_EndPlateThickness
            {
                // Nothing is cached. Each read goes to mConnection, so a value changed there by
                // other code shows up on the next read.
                get { return mConnection.LLBrace_DC_EndPlateThickness; }
                set
                {
                    // With this guard, assigning the value that is already stored returns before
                    // the write. Setting the same Quantity twice in a row therefore calls
                    // NotifyPropertiesChanged at most once.
                    if (mConnection.LLBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_EndPlateThickness = value;
                    // Runs after the write, so anything it triggers reads the new value already
                    // held by mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsActive is asked again on every read, so visibility is not stored here and follows
            /// whatever state mConnection is in at that moment.
            /// </summary>
            [PropertyVisibleAttribute(231)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness
            { get { return mConnection.IsActive(231); } }



            /// <summary>
            /// String input. C# string == compares ordinally, so a value that differs only in
            /// letter case counts as a change and is written through with a notification.
            /// </summary>
            [PropertyAttribute(232, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 37, Html = "Material", IsLeading = false)]
            public string LLBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LLBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // A null and an empty string are different under ==, so changing one to the
                    // other passes the guard and is stored.
                    if (mConnection.LLBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LLBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same pattern as the other visibility properties, with number 232 matching the
            /// PropertyAttribute above.
            /// </summary>
            [PropertyVisibleAttribute(232)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial
            { get { return mConnection.IsActive(232); } }



            /// <summary>
            /// This input and the thickness below share the Html key BraceCoverPlates, while the
            /// end-plate thickness above uses TeeSlottedAISC.
            /// </summary>
            [PropertyAttribute(233, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 38, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.5 in")]
            public Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // The Quantity comparison uses the == that Quantity provides, so whether two
                    // quantities in different units count as equal depends on that operator.
                    if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 233 matches the gap input above.
            /// </summary>
            [PropertyVisibleAttribute(233)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap
            { get { return mConnection.IsActive(233); } }



            /// <summary>
            /// Second input under BraceCoverPlates. Its structure is identical to the gap input,
            /// and only the id, label key and mConnection member differ.
            /// </summary>
            [PropertyAttribute(234, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 39, Html = "BraceCoverPlates", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.5 in")]
            public Quantity LLBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LLBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LLBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 234 matches the cover-plate thickness input.
            /// </summary>
            [PropertyVisibleAttribute(234)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness
            { get { return mConnection.IsActive(234); } }



            /// <summary>
            /// String input shown under the FilletWeld Html key, which it shares with the three
            /// numeric weld inputs that follow.
            /// </summary>
            [PropertyAttribute(235, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 40, Html = "FilletWeld", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                get { return mConnection.LLBrace_DC_EndWeld; }
                set
                {
                    // The string is written through as given. No trimming or check against a list
                    // happens here.
                    if (mConnection.LLBrace_DC_EndWeld == value)
                        return;
                    mConnection.LLBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 235 matches LLBrace_DC_EndWeld.
            /// </summary>
            [PropertyVisibleAttribute(235)]
            public bool IsVisibleLLBrace_DC_EndWeld
            { get { return mConnection.IsActive(235); } }



            /// <summary>
            /// Plain int input. Any int, including zero or a negative number, is written through
            /// unchanged whenever it differs from the stored one.
            /// </summary>
            [PropertyAttribute(236, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_EndWeld_D
            {
                get { return mConnection.LLBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.LLBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 236 matches LLBrace_DC_EndWeld_D.
            /// </summary>
            [PropertyVisibleAttribute(236)]
            public bool IsVisibleLLBrace_DC_EndWeld_D
            { get { return mConnection.IsActive(236); } }



            /// <summary>
            /// Stored on mConnection as SteelFrameConnectionElements.WeldTypeDraw but exposed as
            /// int, so it lines up with the integer keys of LLBrace_DC_EndWeldTypeList. Unlike the
            /// inputs around it, its PropertyAttribute sets no Html key.
            /// </summary>
            [PropertyAttribute(237, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 42, IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                // Convert.ToInt32 turns the enum into its underlying number, the same number the
                // list below uses as a key.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }
                set
                {
                    // The incoming int is cast to WeldTypeDraw before the comparison, so the guard
                    // compares enum values and not ints.
                    if (mConnection.LLBrace_DC_EndWeldType == (SteelFrameConnectionElements.WeldTypeDraw)value)
                        return;
                    mConnection.LLBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new array is built on every read. It offers two choices, Fillet and Groove, each
            /// keyed by its enum number cast to int and shown with a string from AISCStrings.
            /// </summary>
            [PropertyValuesAttribute(237)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.WeldTypeDraw.Fillet), AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.WeldTypeDraw.Groove), AISCStrings.DROPDOWN_JOA_00000034)
                    };
                }
            }
            /// <summary>
            /// Number 237 ties visibility to the weld-type input and, through the same number, to
            /// its value list.
            /// </summary>
            [PropertyVisibleAttribute(237)]
            public bool IsVisibleLLBrace_DC_EndWeldType
            { get { return mConnection.IsActive(237); } }



            /// <summary>
            /// Another int weld input under FilletWeld. As with LLBrace_DC_EndWeld_D, the value is
            /// passed through without adjustment.
            /// </summary>
            [PropertyAttribute(238, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LLBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.LLBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 238 matches LLBrace_DC_EndTeeStemFlangeWeldD.
            /// </summary>
            [PropertyVisibleAttribute(238)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldD
            { get { return mConnection.IsActive(238); } }



            /// <summary>
            /// A Quantity input, also grouped under FilletWeld even though it is a distance and not
            /// a weld size.
            /// </summary>
            [PropertyAttribute(239, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.3125 in")]
            public Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LLBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 239 matches the weld clearance input.
            /// </summary>
            [PropertyVisibleAttribute(239)]
            public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance
            { get { return mConnection.IsActive(239); } }



            /// <summary>
            /// Last input in the 231–240 range. From 241 the properties move to the LLBrace_Claw_
            /// members, and from 253 to the LLBrace_Splice_ members.
            /// </summary>
            [PropertyAttribute(240, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 45, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 240 matches LLBraceDirectlyBoltedEndPlateSlottedWeldLength.
            /// </summary>
            [PropertyVisibleAttribute(240)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength
            { get { return mConnection.IsActive(240); } }





            /// <summary>
            /// First of the LLBrace_Claw_ inputs. It is a string, shown under the ClawAngles Html
            /// key, which it shares with LLBrace_Claw_LSOGus.
            /// </summary>
            [PropertyAttribute(241, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public string LLBrace_Claw_Angle
            {
                get { return mConnection.LLBrace_Claw_Angle; }
                set
                {
                    if (mConnection.LLBrace_Claw_Angle == value)
                        return;
                    mConnection.LLBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 241 matches LLBrace_Claw_Angle.
            /// </summary>
            [PropertyVisibleAttribute(241)]
            public bool IsVisibleLLBrace_Claw_Angle
            { get { return mConnection.IsActive(241); } }



            /// <summary>
            /// Uses the same label key, LABEL_SCR_0000002D, as LLBrace_Splice_Material at 253. Both
            /// show the same caption and differ only in id, order and the mConnection member they
            /// write.
            /// </summary>
            [PropertyAttribute(242, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 47, Html = "Material", IsLeading = false)]
            public string LLBrace_Claw_Material
            {
                get { return mConnection.LLBrace_Claw_Material; }
                set
                {
                    if (mConnection.LLBrace_Claw_Material == value)
                        return;
                    mConnection.LLBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 242 matches LLBrace_Claw_Material.
            /// </summary>
            [PropertyVisibleAttribute(242)]
            public bool IsVisibleLLBrace_Claw_Material
            { get { return mConnection.IsActive(242); } }



            /// <summary>
            /// Boolean input. Setting it to the value already stored returns early, so only a real
            /// toggle writes to mConnection and notifies.
            /// </summary>
            [PropertyAttribute(243, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public bool LLBrace_Claw_LSOGus
            {
                get { return mConnection.LLBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.LLBrace_Claw_LSOGus == value)
                        return;
                    mConnection.LLBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 243 matches LLBrace_Claw_LSOGus.
            /// </summary>
            [PropertyVisibleAttribute(243)]
            public bool IsVisibleLLBrace_Claw_LSOGus
            { get { return mConnection.IsActive(243); } }



            /// <summary>
            /// Shares label key LABEL_SCR_0000007F with LLBrace_Splice_Bolts_bolt at 254. The claw
            /// bolt inputs from here to 247 mirror the splice bolt inputs from 254 to 258, except
            /// that this one uses Html BoltsGroup where the splice one uses Bolt.
            /// </summary>
            [PropertyAttribute(244, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 49, Html = "BoltsGroup", IsLeading = false)]
            public string LLBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LLBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 244 matches LLBrace_Claw_Bolts_bolt.
            /// </summary>
            [PropertyVisibleAttribute(244)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt
            { get { return mConnection.IsActive(244); } }



            /// <summary>
            /// Stored on mConnection as SteelFrameConnectionElements.HoleTypes and exposed as int.
            /// The keys it expects come from LLBrace_Claw_Bolts_bolt_HTList.
            /// </summary>
            [PropertyAttribute(245, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_HT
            {
                // The enum is converted to its underlying number, matching the keys built in the
                // list below.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // Casting before comparing makes the guard work on HoleTypes values, and the
                    // same cast is reused for the write.
                    if (mConnection.LLBrace_Claw_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four choices, in the order Standard, Oversize, ShortSlot, LongSlot. The splice bolts
            /// at 255 build an identical list separately, so editing one list leaves the other
            /// unchanged.
            /// </summary>
            [PropertyValuesAttribute(245)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.Standard),  AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.Oversize),  AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.ShortSlot), AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.LongSlot),  AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            /// <summary>
            /// Number 245 matches the claw hole-type input and its list.
            /// </summary>
            [PropertyVisibleAttribute(245)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT
            { get { return mConnection.IsActive(245); } }



            /// <summary>
            /// Stored as SteelFrameConnectionElements.SlotDirection and exposed as int, using the
            /// same conversion pattern as the hole-type input above.
            /// </summary>
            [PropertyAttribute(246, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 yields the enum's underlying number, which is the key used in
                // LLBrace_Claw_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices are offered, None and PerpendicularToForce, each keyed by its enum
            /// number cast to int.
            /// </summary>
            [PropertyValuesAttribute(246)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.SlotDirection.None),  AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.SlotDirection.PerpendicularToForce),  AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }
            /// <summary>
            /// Number 246 ties visibility to the slot-direction input and its list.
            /// </summary>
            [PropertyVisibleAttribute(246)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
            { get { return mConnection.IsActive(246); } }



            /// <summary>
            /// The claw bolt group exposes a row count only, while the splice group at 257 and 258
            /// exposes both a column and a row count.
            /// </summary>
            [PropertyAttribute(247, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 52, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Claw_Bolts_nrow
            {
                get { return mConnection.LLBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 247 matches LLBrace_Claw_Bolts_nrow.
            /// </summary>
            [PropertyVisibleAttribute(247)]
            public bool IsVisibleLLBrace_Claw_Bolts_nrow
            { get { return mConnection.IsActive(247); } }



            /// <summary>
            /// Quantity input under BoltsGroup, like the spacing and edge inputs that follow
            /// through 251.
            /// </summary>
            [PropertyAttribute(248, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("5.5 in")]
            public Quantity LLBrace_Claw_Gage
            {
                get { return mConnection.LLBrace_Claw_Gage; }
                set
                {
                    if (mConnection.LLBrace_Claw_Gage == value)
                        return;
                    mConnection.LLBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 248 matches LLBrace_Claw_Gage.
            /// </summary>
            [PropertyVisibleAttribute(248)]
            public bool IsVisibleLLBrace_Claw_Gage
            { get { return mConnection.IsActive(248); } }



            /// <summary>
            /// Same read-through and guarded-write pattern as the other Quantity inputs. Only the
            /// mConnection member and id differ.
            /// </summary>
            [PropertyAttribute(249, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Quantity LLBrace_Claw_Bolts_spaV
            {
                get { return mConnection.LLBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 249 matches LLBrace_Claw_Bolts_spaV.
            /// </summary>
            [PropertyVisibleAttribute(249)]
            public bool IsVisibleLLBrace_Claw_Bolts_spaV
            { get { return mConnection.IsActive(249); } }



            /// <summary>
            /// LLBrace_Claw_Leh and LLBrace_Claw_Lev below carry the same quantity specification
            /// string and Html key, and differ only in id, label and target member.
            /// </summary>
            [PropertyAttribute(250, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Quantity LLBrace_Claw_Leh
            {
                get { return mConnection.LLBrace_Claw_Leh; }
                set
                {
                    if (mConnection.LLBrace_Claw_Leh == value)
                        return;
                    mConnection.LLBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 250 matches LLBrace_Claw_Leh.
            /// </summary>
            [PropertyVisibleAttribute(250)]
            public bool IsVisibleLLBrace_Claw_Leh
            { get { return mConnection.IsActive(250); } }



            /// <summary>
            /// Paired with LLBrace_Claw_Leh above. Each writes its own mConnection member, so
            /// setting one never changes the other here.
            /// </summary>
            [PropertyAttribute(251, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Quantity LLBrace_Claw_Lev
            {
                get { return mConnection.LLBrace_Claw_Lev; }
                set
                {
                    if (mConnection.LLBrace_Claw_Lev == value)
                        return;
                    mConnection.LLBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 251 matches LLBrace_Claw_Lev.
            /// </summary>
            [PropertyVisibleAttribute(251)]
            public bool IsVisibleLLBrace_Claw_Lev
            { get { return mConnection.IsActive(251); } }



            /// <summary>
            /// Last claw input, shown under the ConnEccCBB Html key. Its quantity specification
            /// string is zero inches.
            /// </summary>
            [PropertyAttribute(252, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 in")]
            public Quantity LLBrace_Claw_Ecc
            {
                get { return mConnection.LLBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.LLBrace_Claw_Ecc == value)
                        return;
                    mConnection.LLBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 252 matches LLBrace_Claw_Ecc.
            /// </summary>
            [PropertyVisibleAttribute(252)]
            public bool IsVisibleLLBrace_Claw_Ecc
            { get { return mConnection.IsActive(252); } }



            /// <summary>
            /// First of the LLBrace_Splice_ inputs. It shares a label with LLBrace_Claw_Material
            /// but writes a separate mConnection member.
            /// </summary>
            [PropertyAttribute(253, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 58, Html = "Material", IsLeading = false)]
            public string LLBrace_Splice_Material
            {
                get { return mConnection.LLBrace_Splice_Material; }
                set
                {
                    if (mConnection.LLBrace_Splice_Material == value)
                        return;
                    mConnection.LLBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Number 253 matches LLBrace_Splice_Material.
            /// </summary>
            [PropertyVisibleAttribute(253)]
            public bool IsVisibleLLBrace_Splice_Material
            { get { return mConnection.IsActive(253); } }




            /// <summary>
            /// Splice bolt string, shown under the Html key Bolt, while its claw counterpart uses
            /// BoltsGroup.
            /// </summary>
            [PropertyAttribute(254, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 59, Html = "Bolt", IsLeading = false)]
            public string LLBrace_Splice_Bolts_bolt
            {
                get { return mConnection.LLBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_bolt == value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 254 matches LLBrace_Splice_Bolts_bolt.
            /// </summary>
            [PropertyVisibleAttribute(254)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt
            { get { return mConnection.IsActive(254); } }



            /// <summary>
            /// Hole type for the splice bolts. It uses the same HoleTypes conversion as the claw
            /// input at 245 but stores into LLBrace_Splice_Bolts_bolt_HT.
            /// </summary>
            [PropertyAttribute(255, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_HT
            {
                // Returns the enum's underlying number so that it matches a key in
                // LLBrace_Splice_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    // The int is cast to HoleTypes before the comparison, so the guard and the
                    // write both use the enum value.
                    if (mConnection.LLBrace_Splice_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same four hole types as the claw list, rebuilt on every read as a new array.
            /// </summary>
            [PropertyValuesAttribute(255)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.Standard),  AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.Oversize),  AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.ShortSlot), AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HoleTypes.LongSlot),  AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            /// <summary>
            /// Number 255 matches the splice hole-type input and its list.
            /// </summary>
            [PropertyVisibleAttribute(255)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT
            { get { return mConnection.IsActive(255); } }



            /// <summary>
            /// Slot direction for the splice bolts, exposed as int over
            /// SteelFrameConnectionElements.SlotDirection.
            /// </summary>
            [PropertyAttribute(256, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_VertSlot
            {
                // Converts the stored enum to the integer key used by
                // LLBrace_Splice_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // The cast happens before the comparison, so no change is reported when the
                    // int maps to the enum value already stored.
                    if (mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same two choices as the claw slot list, None and PerpendicularToForce, kept as a
            /// separate array.
            /// </summary>
            [PropertyValuesAttribute(256)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.SlotDirection.None),  AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.SlotDirection.PerpendicularToForce),  AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }
            /// <summary>
            /// Number 256 matches the splice slot-direction input and its list.
            /// </summary>
            [PropertyVisibleAttribute(256)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot
            { get { return mConnection.IsActive(256); } }



            /// <summary>
            /// Column count of the splice bolt group. It is a plain int passed through unchanged,
            /// like the row count below.
            /// </summary>
            [PropertyAttribute(257, "LABEL_SCR_000001BC", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_ncol
            {
                get { return mConnection.LLBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_ncol == value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 257 matches LLBrace_Splice_Bolts_ncol.
            /// </summary>
            [PropertyVisibleAttribute(257)]
            public bool IsVisibleLLBrace_Splice_Bolts_ncol
            { get { return mConnection.IsActive(257); } }



            /// <summary>
            /// Last input in the group: id 258, OrderIndex 63. A new input added after it would
            /// continue both sequences.
            /// </summary>
            [PropertyAttribute(258, "LABEL_SCR_000001BD", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_nrow
            {
                get { return mConnection.LLBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_nrow == value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 258 closes the run of visibility properties that began at 231, one for each
            /// input in this class.
            /// </summary>
            [PropertyVisibleAttribute(258)]
            public bool IsVisibleLLBrace_Splice_Bolts_nrow
            { get { return mConnection.IsActive(258); } }




            #endregion
        }
    }
}
