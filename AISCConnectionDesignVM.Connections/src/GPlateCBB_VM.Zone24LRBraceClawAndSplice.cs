/*
 * A nested view model exposes one zone of a connection's input to a property editor: end-plate and
 * cover-plate settings, then claw-angle settings, then splice settings. Every editable property
 * reads and writes the matching member of mConnection and keeps no value of its own. Its setter
 * returns early when the value is unchanged; otherwise it stores the value and calls
 * NotifyPropertiesChanged. Each property has a companion IsVisible property, and the two are
 * paired only by the number they share across PropertyAttribute and PropertyVisible. Enum-backed
 * inputs are shown as ints, and their dropdown choices come from PropertyValues arrays with the
 * same number.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region View Model
#pragma warning disable 1591
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// The number 843 links this attribute to PropertyVisible(843) below and to
            /// IsActive(843). Across this zone the numbers run 843 to 871 and OrderIndex runs 36 to
            /// 64, so OrderIndex is always the number minus 807 (843 gives 36, 871 gives 64). Keep
            /// that step if a property is inserted.
            /// </summary>
            [PropertyAttribute(843, "LABEL_JOA_00000020", typeof(AISCStrings),
                OrderIndex = 36, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                // The getter reads mConnection directly, so the editor always shows the
                // connection's current value even if something else changed it.
                get { return mConnection.LRBrace_DC_EndPlateThickness; }

                set
                {
                    // On an equal value the setter returns before writing, so no notification is
                    // raised and editor refreshes do not loop through an unchanged value.
                    if (mConnection.LRBrace_DC_EndPlateThickness == value) return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    // The notification comes after the write, so anything it triggers reads the
                    // new value back through the getter.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(843)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness
            {
                get
                {
                    // Visibility is decided by the connection for id 843. If the number here
                    // differs from the one in PropertyAttribute, the property would be shown or
                    // hidden by another input's state.
                    return mConnection.IsActive(843);
                }
            }

            [PropertyAttribute(844, "LABEL_SER_00000035", typeof(AISCStrings),
                OrderIndex = 37, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                // The comparison uses C# string equality, which compares contents and treats two
                // nulls as equal, so assigning null when the value is already null does nothing.
                get { return mConnection.LRBrace_DC_CoverPlatesMaterial; }

                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(844)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(844);
                }
            }

            /// <summary>
            /// Editable cover-plate splice gap in inches. Its getter, setter and visibility follow
            /// the same pattern as the end-plate thickness above.
            /// </summary>
            [PropertyAttribute(845, "LABEL_SER_00000036", typeof(AISCStrings),
                OrderIndex = 38, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LRBrace_DC_CoverPlatesSpliceGap; }

                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(845)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(845);
                }
            }

            /// <summary>
            /// Editable cover-plate thickness in inches. Id 846 ties this property to its
            /// visibility check below.
            /// </summary>
            [PropertyAttribute(846, "LABEL_SER_00000037", typeof(AISCStrings),
                OrderIndex = 39, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LRBrace_DC_CoverPlatesThickness; }

                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(846)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(846);
                }
            }

            /// <summary>
            /// The weld is held as a string and passed through unchanged. Any value the editor
            /// sends, including an empty string, reaches mConnection.
            /// </summary>
            [PropertyAttribute(847, "LABEL_SCR_00000153", typeof(AISCStrings),
                OrderIndex = 40, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_EndWeld
            {
                get { return mConnection.LRBrace_DC_EndWeld; }

                set
                {
                    if (mConnection.LRBrace_DC_EndWeld == value) return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(847)]
            public bool IsVisibleLRBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(847);
                }
            }

            [PropertyAttribute(848, "LABEL_SCR_00000172", typeof(AISCStrings),
                OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndWeld_D
            {
                // Weld size is a plain int stored without conversion or range check, so zero or
                // negative values are forwarded as given.
                get { return mConnection.LRBrace_DC_EndWeld_D; }

                set
                {
                    if (mConnection.LRBrace_DC_EndWeld_D == value) return;
                    mConnection.LRBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(848)]
            public bool IsVisibleLRBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.IsActive(848);
                }
            }

            [PropertyAttribute(849, "LABEL_SER_00000039", typeof(AISCStrings),
                OrderIndex = 42, IsLeading = false)]
            public int LRBrace_DC_EndWeldType
            {
                // The stored enum is exposed to the editor as its underlying integer. For example,
                // a member whose value is 1 is shown as key 1 in the list below.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType); }

                set
                {
                    // The stored enum is cast to int so it can be compared with the incoming key.
                    // The cast back to WeldTypeDraw on the next line does not check that the
                    // integer is a defined member. Only the list supplies 0 and 1 as choices.
                    if ((int)mConnection.LRBrace_DC_EndWeldType == value) return;
                    mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(849) ties this list to the int property with the same number, which
            /// makes that property a dropdown.
            /// </summary>
            [PropertyValues(849)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList
            {
                get
                {
                    // A new array is built on every read. Key 0 maps to the first label and key 1
                    // to the second, and the order here is the order of the dropdown entries. Each
                    // key must match the integer value of the intended WeldTypeDraw member.
                    DisplayedKeyValuePair<int>[] result =
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)
                    };
                    return result;
                }
            }

            [PropertyVisible(849)]
            public bool IsVisibleLRBrace_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(849);
                }
            }

            [PropertyAttribute(850, "LABEL_SER_0000003A", typeof(AISCStrings),
                OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndTeeStemFlangeWeldD
            {
                // Stem-to-flange weld size is a plain int forwarded unchanged, like the end weld
                // size above.
                get { return mConnection.LRBrace_DC_EndTeeStemFlangeWeldD; }

                set
                {
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(850)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.IsActive(850);
                }
            }

            [PropertyAttribute(851, "LABEL_SER_00000032", typeof(AISCStrings),
                OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                // Editable clearance in inches, carried on the connection like the other end-plate
                // inputs and toggled by id 851.
                get { return mConnection.LRBrace_DC_EndPlateBraceWeldClearance; }

                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(851)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(851);
                }
            }

            /// <summary>
            /// Editable weld length in inches. Unlike its neighbours its name has no underscores,
            /// but it follows the same id 852 and OrderIndex 45 pairing as the rest of the zone.
            /// </summary>
            [PropertyAttribute(852, "LABEL_JOA_00000021", typeof(AISCStrings),
                OrderIndex = 45, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }

                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(852)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(852);
                }
            }

            #endregion
            #region Claw

            /// <summary>
            /// Claw inputs continue the same numbering: id 853 with OrderIndex 46.
            /// </summary>
            [PropertyAttribute(853, "LABEL_SCR_000000EA", typeof(AISCStrings),
                OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public string LRBrace_Claw_Angle
            {
                get { return mConnection.LRBrace_Claw_Angle; }

                set
                {
                    if (mConnection.LRBrace_Claw_Angle == value) return;
                    mConnection.LRBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(853)]
            public bool IsVisibleLRBrace_Claw_Angle
            {
                get
                {
                    return mConnection.IsActive(853);
                }
            }

            /// <summary>
            /// This label resource is also used by the splice material property further down, so
            /// both show the same caption. They stay distinct through ids 854 and 865.
            /// </summary>
            [PropertyAttribute(854, "LABEL_SCR_0000002D", typeof(AISCStrings),
                OrderIndex = 47, Html = "Material", IsLeading = false)]
            public string LRBrace_Claw_Material
            {
                get { return mConnection.LRBrace_Claw_Material; }

                set
                {
                    if (mConnection.LRBrace_Claw_Material == value) return;
                    mConnection.LRBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(854)]
            public bool IsVisibleLRBrace_Claw_Material
            {
                get
                {
                    return mConnection.IsActive(854);
                }
            }

            [PropertyAttribute(855, "LABEL_SCR_00000174", typeof(AISCStrings),
                OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public bool LRBrace_Claw_LSOGus
            {
                // For a bool, the early return means re-sending the current state does not raise a
                // notification. Only a real toggle writes and notifies.
                get { return mConnection.LRBrace_Claw_LSOGus; }

                set
                {
                    if (mConnection.LRBrace_Claw_LSOGus == value) return;
                    mConnection.LRBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(855)]
            public bool IsVisibleLRBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.IsActive(855);
                }
            }

            [PropertyAttribute(856, "LABEL_SCR_0000007F", typeof(AISCStrings),
                OrderIndex = 49, Html = "BoltsGroup", IsLeading = false)]
            public string LRBrace_Claw_Bolts_bolt
            {
                // The claw bolt is a string passed straight through. The editor supplies the
                // value, and this view model checks nothing about it.
                get { return mConnection.LRBrace_Claw_Bolts_bolt; }

                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt == value) return;
                    mConnection.LRBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(856)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(856);
                }
            }

            [PropertyAttribute(857, "LABEL_SCR_0000016D", typeof(AISCStrings),
                OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                // Hole type is stored as a HoleTypes enum and shown as its integer. Keys 0 to 3 in
                // the list below are the only choices offered.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT); }

                set
                {
                    // The comparison is done in ints because the editor supplies an int key. The
                    // assignment then casts that key to HoleTypes, with no check that it is a
                    // defined member.
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_HT == value) return;
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(857)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Four hole-type options with keys 0 to 3, built fresh on each read. The
                    // splice section builds an identical list of its own.
                    DisplayedKeyValuePair<int>[] result =
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                    return result;
                }
            }

            [PropertyVisible(857)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(857);
                }
            }

            [PropertyAttribute(858, "LABEL_SCR_00000081", typeof(AISCStrings),
                OrderIndex = 51, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Claw_Bolts_nrow
            {
                // The row count is an int forwarded without bounds, so a value such as 0 reaches
                // mConnection unchanged.
                get { return mConnection.LRBrace_Claw_Bolts_nrow; }

                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_nrow == value) return;
                    mConnection.LRBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(858)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(858);
                }
            }

            [PropertyAttribute(859, "LABEL_SCR_00000175", typeof(AISCStrings),
                OrderIndex = 52, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LRBrace_Claw_Gage
            {
                // Editable claw gage in inches, shown while id 859 is active.
                get { return mConnection.LRBrace_Claw_Gage; }

                set
                {
                    if (mConnection.LRBrace_Claw_Gage == value) return;
                    mConnection.LRBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(859)]
            public bool IsVisibleLRBrace_Claw_Gage
            {
                get
                {
                    return mConnection.IsActive(859);
                }
            }

            [PropertyAttribute(860, "LABEL_SCR_00000083", typeof(AISCStrings),
                OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Claw_Bolts_spaV
            {
                // Editable claw vertical bolt spacing in inches, toggled by id 860.
                get { return mConnection.LRBrace_Claw_Bolts_spaV; }

                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value) return;
                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(860)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(860);
                }
            }

            [PropertyAttribute(861, "LABEL_SCR_0000016E", typeof(AISCStrings),
                OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                // Slot direction uses the same int-to-enum pattern as the hole type. Here the
                // values are cast to and from SlotDirection.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot); }

                set
                {
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == value) return;
                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(861)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 is labelled with resource ...83 and key 1 with ...82. The key, not the
                    // order of the resources, is what gets cast to SlotDirection on selection.
                    DisplayedKeyValuePair<int>[] result =
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                    return result;
                }
            }

            [PropertyVisible(861)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(861);
                }
            }

            [PropertyAttribute(862, "LABEL_SCR_000000DA", typeof(AISCStrings),
                OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_Claw_Leh
            {
                // Editable claw edge distance in inches, toggled by id 862.
                get { return mConnection.LRBrace_Claw_Leh; }

                set
                {
                    if (mConnection.LRBrace_Claw_Leh == value) return;
                    mConnection.LRBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(862)]
            public bool IsVisibleLRBrace_Claw_Leh
            {
                get
                {
                    return mConnection.IsActive(862);
                }
            }

            [PropertyAttribute(863, "LABEL_SCR_00000176", typeof(AISCStrings),
                OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_Claw_Lev
            {
                // Editable claw edge distance in inches, toggled by id 863. Its id and OrderIndex,
                // 863 and 56, are one step past the property above.
                get { return mConnection.LRBrace_Claw_Lev; }

                set
                {
                    if (mConnection.LRBrace_Claw_Lev == value) return;
                    mConnection.LRBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(863)]
            public bool IsVisibleLRBrace_Claw_Lev
            {
                get
                {
                    return mConnection.IsActive(863);
                }
            }

            [PropertyAttribute(864, "LABEL_SCR_00000177", typeof(AISCStrings),
                OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBrace_Claw_Ecc
            {
                // Editable claw eccentricity in inches, carrying the specification "0.0 in". Like
                // every Quantity here, it is compared with == before being stored.
                get { return mConnection.LRBrace_Claw_Ecc; }

                set
                {
                    if (mConnection.LRBrace_Claw_Ecc == value) return;
                    mConnection.LRBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(864)]
            public bool IsVisibleLRBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.IsActive(864);
                }
            }

            #endregion
            #region Splice

            /// <summary>
            /// The splice section continues at id 865 and OrderIndex 58, keeping the offset of 807.
            /// </summary>
            [PropertyAttribute(865, "LABEL_SCR_0000002D", typeof(AISCStrings),
                OrderIndex = 58, Html = "Material", IsLeading = false)]
            public string LRBrace_Splice_Material
            {
                get { return mConnection.LRBrace_Splice_Material; }

                set
                {
                    if (mConnection.LRBrace_Splice_Material == value) return;
                    mConnection.LRBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(865)]
            public bool IsVisibleLRBrace_Splice_Material
            {
                get
                {
                    return mConnection.IsActive(865);
                }
            }

            [PropertyAttribute(866, "LABEL_SCR_0000007F", typeof(AISCStrings),
                OrderIndex = 59, Html = "Bolt", IsLeading = false)]
            public string LRBrace_Splice_Bolts_bolt
            {
                // The splice bolt is held separately from the claw bolt, so the two connections
                // can use different bolts.
                get { return mConnection.LRBrace_Splice_Bolts_bolt; }

                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_bolt == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(866)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(866);
                }
            }

            [PropertyAttribute(867, "LABEL_SCR_0000016D", typeof(AISCStrings),
                OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_HT
            {
                // Same int-to-HoleTypes pattern as the claw hole type, but bound to the splice's
                // own field and to id 867.
                get { return Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT); }

                set
                {
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_HT == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(867)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Rebuilt on every read with the same four keys and labels as the claw list. A
                    // change to the options has to be made in both places.
                    DisplayedKeyValuePair<int>[] result =
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                    return result;
                }
            }

            [PropertyVisible(867)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(867);
                }
            }

            [PropertyAttribute(868, "LABEL_SCR_00000178", typeof(AISCStrings),
                OrderIndex = 61, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Splice_Bolts_ncol
            {
                // The column count is a plain int forwarded without bounds, like the row count
                // below.
                get { return mConnection.LRBrace_Splice_Bolts_ncol; }

                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_ncol == value) return;
                    mConnection.LRBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(868)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(868);
                }
            }

            [PropertyAttribute(869, "LABEL_SCR_00000179", typeof(AISCStrings),
                OrderIndex = 62, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Splice_Bolts_nrow
            {
                // The row count uses id 869. Its visibility is decided separately from the column
                // count by IsActive(869).
                get { return mConnection.LRBrace_Splice_Bolts_nrow; }

                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_nrow == value) return;
                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(869)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(869);
                }
            }

            [PropertyAttribute(870, "LABEL_SCR_00000083", typeof(AISCStrings),
                OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaH
            {
                // Editable horizontal spacing in inches, toggled by id 870.
                get { return mConnection.LRBrace_Splice_Bolts_spaH; }

                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(870)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(870);
                }
            }

            [PropertyAttribute(871, "LABEL_SCR_00000082", typeof(AISCStrings),
                OrderIndex = 64, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaV
            {
                // The last property of the zone, id 871 with OrderIndex 64. A property added after
                // it would continue at 872 and 65.
                get { return mConnection.LRBrace_Splice_Bolts_spaV; }

                set
                {
                    // As elsewhere, an unchanged value returns early, so setting the same spacing
                    // twice raises a single notification.
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(871)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV
            {
                get
                {
                    // Hides or shows the splice vertical spacing through the connection's state
                    // for id 871.
                    return mConnection.IsActive(871);
                }
            }
        }
#pragma warning restore 1591

        #endregion
    }
}
