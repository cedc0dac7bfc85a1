/*
 * Exposes the front-beam-to-gusset-angle settings held by mConnection as editor properties, first
 * for the beam side (ids 92 to 99) and then for the support side (ids 100 to 113). Each editable
 * property reads straight from mConnection and writes back to it. A setter returns early when the
 * value is unchanged; otherwise it stores the value and then calls NotifyPropertiesChanged. A
 * matching IsVisible property asks mConnection.IsActive with the same numeric id, and enum-backed
 * fields also get a list of int keys with captions from LanguageStrings.AISCStrings. No state is
 * kept here beyond what mConnection holds, so every read reflects the connection's current values.
 */
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using LanguageStrings = AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    partial class HorizontalGussetBBB_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_SER_00000016", typeof(LanguageStrings.AISCStrings), 0, 5)]
        [PropertyGroup("LABEL_MAR_0000001C", typeof(LanguageStrings.AISCStrings), 6, 19)]
        [PropertyGroup("LABEL_MAR_00000020", typeof(LanguageStrings.AISCStrings), 20, 33)]
        [PropertyGroup("LABEL_SER_00000018", typeof(LanguageStrings.AISCStrings), 34, 44)]
        private partial class HorizontalGussetBBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// The id 92 in PropertyAttribute is the key that ties this value to
            /// PropertyVisible(92) below. Throughout this zone OrderIndex equals the id minus 80,
            /// so 92 gives 12. Orders 12 to 19 fall inside the 6–19 range of the second
            /// PropertyGroup on the class. The QuantitySpecifications attribute carries the string
            /// "1.25 in" for this Quantity.
            /// </summary>
            [PropertyAttribute(92, "LABEL_SER_00000008", typeof(LanguageStrings.AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get
                {
                    // Nothing is cached here, so each read returns whatever mConnection holds at
                    // that moment, including changes made through other paths.
                    return mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV;
                }
                set
                {
                    // The early return means assigning an equal value writes nothing and raises no
                    // notification. Equality is decided by Quantity's == operator.
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV == value) return;
                    // The value is stored before NotifyPropertiesChanged runs, so anything that
                    // re-reads properties in response already sees the new value.
                    // NotifyPropertiesChanged is called with no property name.
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyVisible(92) pairs this flag with the property carrying id 92 above. Changing
            /// one number without the other would break that pairing.
            /// </summary>
            [PropertyVisible(92)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get
                {
                    // IsActive is asked afresh on every read. Whether field 92 shows can therefore
                    // change as other settings on mConnection change, with no state kept here.
                    return mConnection.IsActive(92);
                }
            }

            /// <summary>
            /// Same pattern as the LeV property above, with id 93 and OrderIndex 93 − 80 = 13. It
            /// uses the same "1.25 in" quantity string.
            /// </summary>
            [PropertyAttribute(93, "LABEL_SER_00000009", typeof(LanguageStrings.AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH;
                }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(93)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.IsActive(93);
                }
            }

            /// <summary>
            /// The HoleTypes enum on mConnection is exposed as an int, so the editor can match it
            /// against the integer keys of the list carrying PropertyValues(94). The Html key
            /// "HoleSlotAllCodes" is shared by all eight hole-type and slot-direction fields in
            /// this zone.
            /// </summary>
            [PropertyAttribute(94, "LABEL_SCR_00000088", typeof(LanguageStrings.AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying number. A member whose
                    // value is 2 therefore reads as 2, which is key 2 in the list below.
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType);
                }
                set
                {
                    // The incoming int is cast to HoleTypes before the comparison, so the check is
                    // between enum values. A key of 3 chosen from the list becomes the HoleTypes
                    // member whose underlying value is 3.
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType == ((HoleTypes)value)) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = (HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(94) links this list to the hole-type property with id 94. The getter
            /// builds a new array on every read, offering keys 0 to 3. The same four captions
            /// appear in the lists for ids 96, 108 and 110.
            /// </summary>
            [PropertyValues(94)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleBeamSideBoltsMemberHoleTypeList
            { 
                get
                {
                    // Each pair couples the int key sent back through the setter with a localized
                    // caption. The key must line up with a HoleTypes underlying value for the cast
                    // in the setter to pick the intended member.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<Int32>(3, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),

                    };
                }
            }

            /// <summary>
            /// The same IsActive lookup as the other flags, keyed by 94.
            /// </summary>
            [PropertyVisible(94)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get
                {
                    return mConnection.IsActive(94);
                }
            }

            /// <summary>
            /// Slot direction works like the hole type above, but over the SlotDirection enum.
            /// Reads go through Convert.ToInt32, and writes cast the int back to SlotDirection.
            /// </summary>
            [PropertyAttribute(95, "LABEL_SCR_00000089", typeof(LanguageStrings.AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection);
                }
                set
                {
                    // The cast turns the chosen list key back into SlotDirection. For example,
                    // picking key 1 compares and stores the member whose underlying value is 1.
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection == ((SlotDirection)value)) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The array puts key 1 ahead of key 0, so the entries are not in numeric order. The
            /// same two captions in the same order are used for ids 97, 109 and 111.
            /// </summary>
            [PropertyValues(95)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirectionList
            { 
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<Int32>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),

                    };
                }
            }

            /// <summary>
            /// This flag is keyed by 95, matching the slot-direction property above.
            /// </summary>
            [PropertyVisible(95)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get
                {
                    return mConnection.IsActive(95);
                }
            }

            /// <summary>
            /// This hole type describes the angle's bolts, as opposed to the member hole type at id
            /// 94. Its label key LABEL_SCR_000000C6 is reused on the support side at id 110.
            /// </summary>
            [PropertyAttribute(96, "LABEL_SCR_000000C6", typeof(LanguageStrings.AISCStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType);
                }
                set
                {
                    // Same compare-then-store flow as the member hole type. Only a real change
                    // reaches mConnection and triggers a notification.
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType == ((HoleTypes)value)) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = (HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list is identical to the one for id 94. It is tied to the angle hole type by
            /// PropertyValues(96).
            /// </summary>
            [PropertyValues(96)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleBeamSideBoltsAngleHoleTypeList
            { 
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<Int32>(3, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),

                    };
                }
            }

            /// <summary>
            /// Visibility for id 96, again read from mConnection on every access.
            /// </summary>
            [PropertyVisible(96)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get
                {
                    return mConnection.IsActive(96);
                }
            }

            /// <summary>
            /// Angle slot direction has id 97 and OrderIndex 17. It shares label key
            /// LABEL_SCR_000000C7 with the support-side field at id 111.
            /// </summary>
            [PropertyAttribute(97, "LABEL_SCR_000000C7", typeof(LanguageStrings.AISCStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection);
                }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection == ((SlotDirection)value)) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two-entry list puts key 1 first, mirroring the member slot-direction list at id
            /// 95.
            /// </summary>
            [PropertyValues(97)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirectionList
            { 
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<Int32>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),

                    };
                }
            }

            /// <summary>
            /// Visibility for id 97.
            /// </summary>
            [PropertyVisible(97)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get
                {
                    return mConnection.IsActive(97);
                }
            }

            /// <summary>
            /// The weld is held as a string rather than an enum, so no conversion is needed. The
            /// Html key "FilletWeld" is shared with the WeldD property that follows.
            /// </summary>
            [PropertyAttribute(98, "LABEL_SCR_0000008D", typeof(LanguageStrings.AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public string FrontBeamToGussetAngleBeamSideWeld
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleBeamSideWeld;
                }
                set
                {
                    // String == in C# compares contents, so an equal string held in a different
                    // instance still returns early. Assigning null when null is already stored
                    // does too.
                    if (mConnection.FrontBeamToGussetAngleBeamSideWeld == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideWeld = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 98.
            /// </summary>
            [PropertyVisible(98)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideWeld
            {
                get
                {
                    return mConnection.IsActive(98);
                }
            }

            /// <summary>
            /// WeldD is a plain int, read and written without conversion. OrderIndex 19 makes it
            /// the last beam-side entry inside the 6–19 group range.
            /// </summary>
            [PropertyAttribute(99, "LABEL_SCR_0000008E", typeof(LanguageStrings.AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideWeldD
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleBeamSideWeldD;
                }
                set
                {
                    // Integer equality skips the write and the notification when the number is
                    // unchanged.
                    if (mConnection.FrontBeamToGussetAngleBeamSideWeldD == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideWeldD = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 99 closes the beam-side block.
            /// </summary>
            [PropertyVisible(99)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideWeldD
            {
                get
                {
                    return mConnection.IsActive(99);
                }
            }

            /// <summary>
            /// OrderIndex 20 opens the 6–33 span's upper part, the third PropertyGroup's 20–33
            /// range, where the support-side fields begin. The ConnectionTypes enum is exposed as
            /// an int matched against the list that follows. Its Html key is "boltedWelded".
            /// </summary>
            [PropertyAttribute(100, "LABEL_SCR_00000030", typeof(LanguageStrings.AISCStrings), OrderIndex = 20, Html = "boltedWelded", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideConnectionType
            {
                get
                {
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideConnectionType);
                }
                set
                {
                    // The int is cast to ConnectionTypes before comparing, in the same way as the
                    // hole-type setters.
                    if (mConnection.FrontBeamToGussetAngleSupportSideConnectionType == ((ConnectionTypes)value)) return;
                    mConnection.FrontBeamToGussetAngleSupportSideConnectionType = (ConnectionTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Unlike the hole-type lists, this one offers only keys 1 and 2. Key 0 is not among
            /// the choices shown.
            /// </summary>
            [PropertyValues(100)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleSupportSideConnectionTypeList
            { 
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<Int32>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F),

                    };
                }
            }

            /// <summary>
            /// IsActive(100) decides whether the connection-type choice appears. The other
            /// support-side flags may also depend on this choice inside mConnection.
            /// </summary>
            [PropertyVisible(100)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideConnectionType
            {
                get
                {
                    return mConnection.IsActive(100);
                }
            }

            /// <summary>
            /// The bolt description is a string with Html key "Bolt", forwarded unchanged to and
            /// from mConnection.
            /// </summary>
            [PropertyAttribute(101, "LABEL_SCR_0000007F", typeof(LanguageStrings.AISCStrings), OrderIndex = 21, Html = "Bolt", IsLeading = false)]
            public string FrontBeamToGussetAngleSupportSideBolts
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideBolts;
                }
                set
                {
                    // String content comparison means only an actual text change reaches
                    // mConnection.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBolts == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBolts = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 101.
            /// </summary>
            [PropertyVisible(101)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBolts
            {
                get
                {
                    return mConnection.IsActive(101);
                }
            }

            /// <summary>
            /// The column count is an int passed straight through to mConnection. This code applies
            /// no bounds, so any limits come from whatever mConnection does with the value.
            /// </summary>
            [PropertyAttribute(102, "LABEL_SCR_00000080", typeof(LanguageStrings.AISCStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltNcols
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideBoltNcols;
                }
                set
                {
                    // Setting the same count again changes nothing and raises no notification.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltNcols == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltNcols = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 102.
            /// </summary>
            [PropertyVisible(102)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltNcols
            {
                get
                {
                    return mConnection.IsActive(102);
                }
            }

            /// <summary>
            /// The row count follows the same pass-through pattern as the column count, with id 103
            /// and OrderIndex 23.
            /// </summary>
            [PropertyAttribute(103, "LABEL_SCR_00000081", typeof(LanguageStrings.AISCStrings), OrderIndex = 23, Html = "BoltsGroup", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltNrows
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideBoltNrows;
                }
                set
                {
                    // Same early return on an unchanged int as the column count.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltNrows == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltNrows = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 103.
            /// </summary>
            [PropertyVisible(103)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltNrows
            {
                get
                {
                    return mConnection.IsActive(103);
                }
            }

            /// <summary>
            /// Spacing is a Quantity, like the LeV and LeH values. Its QuantitySpecifications
            /// string is "5.5 in" rather than "1.25 in".
            /// </summary>
            [PropertyAttribute(104, "LABEL_SCR_00000082", typeof(LanguageStrings.AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaH
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH;
                }
                set
                {
                    // Change detection relies on Quantity's == operator, as in the other Quantity
                    // setters.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 104.
            /// </summary>
            [PropertyVisible(104)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaH
            {
                get
                {
                    return mConnection.IsActive(104);
                }
            }

            /// <summary>
            /// The second spacing value carries the quantity string "3 in". Its id is 105, giving
            /// OrderIndex 25.
            /// </summary>
            [PropertyAttribute(105, "LABEL_SCR_00000083", typeof(LanguageStrings.AISCStrings), OrderIndex = 25, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaV
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV;
                }
                set
                {
                    // The write and notification happen only when Quantity's == reports a
                    // difference.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 105.
            /// </summary>
            [PropertyVisible(105)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaV
            {
                get
                {
                    return mConnection.IsActive(105);
                }
            }

            /// <summary>
            /// This property reuses label key LABEL_SER_00000008 from the beam-side LeV at id 92.
            /// The two therefore share a caption and differ only by their group range and id, 106
            /// versus 92.
            /// </summary>
            [PropertyAttribute(106, "LABEL_SER_00000008", typeof(LanguageStrings.AISCStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV;
                }
                set
                {
                    // Same compare, store and notify sequence as the beam-side LeV.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 106.
            /// </summary>
            [PropertyVisible(106)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.IsActive(106);
                }
            }

            /// <summary>
            /// This one reuses LABEL_SER_00000009 and the "1.25 in" string from the beam-side LeH
            /// at id 93. Here the id is 107 and OrderIndex is 27.
            /// </summary>
            [PropertyAttribute(107, "LABEL_SER_00000009", typeof(LanguageStrings.AISCStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH;
                }
                set
                {
                    // Change detection again uses Quantity's == operator.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 107.
            /// </summary>
            [PropertyVisible(107)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.IsActive(107);
                }
            }

            /// <summary>
            /// The support-side member hole type uses label key LABEL_MAR_0000003C, whereas the
            /// beam side at id 94 uses LABEL_SCR_00000088. Its list and cast behave the same way.
            /// </summary>
            [PropertyAttribute(108, "LABEL_MAR_0000003C", typeof(LanguageStrings.AISCStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType);
                }
                set
                {
                    // Casting to HoleTypes before comparing keeps the check between enum values,
                    // as at id 94.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType == ((HoleTypes)value)) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = (HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the same four-key list, bound to id 108.
            /// </summary>
            [PropertyValues(108)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleSupportSideBoltsMemberHoleTypeList
            { 
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<Int32>(3, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),

                    };
                }
            }

            /// <summary>
            /// Visibility for id 108.
            /// </summary>
            [PropertyVisible(108)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get
                {
                    return mConnection.IsActive(108);
                }
            }

            /// <summary>
            /// The support-side member slot direction uses label key LABEL_MAR_0000003D and
            /// otherwise mirrors id 95.
            /// </summary>
            [PropertyAttribute(109, "LABEL_MAR_0000003D", typeof(LanguageStrings.AISCStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection);
                }
                set
                {
                    // The list key is cast to SlotDirection before the comparison and the store.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection == ((SlotDirection)value)) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 1 again comes first in this two-entry list.
            /// </summary>
            [PropertyValues(109)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirectionList
            { 
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<Int32>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),

                    };
                }
            }

            /// <summary>
            /// Visibility for id 109.
            /// </summary>
            [PropertyVisible(109)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get
                {
                    return mConnection.IsActive(109);
                }
            }

            /// <summary>
            /// The support-side angle hole type shares label key LABEL_SCR_000000C6 with id 96.
            /// </summary>
            [PropertyAttribute(110, "LABEL_SCR_000000C6", typeof(LanguageStrings.AISCStrings), OrderIndex = 30, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType);
                }
                set
                {
                    // Same enum cast and early return as the other hole-type setters.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType == ((HoleTypes)value)) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = (HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the same four-key list, bound to id 110.
            /// </summary>
            [PropertyValues(110)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleSupportSideBoltsAngleHoleTypeList
            { 
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>(2, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<Int32>(3, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),

                    };
                }
            }

            /// <summary>
            /// Visibility for id 110.
            /// </summary>
            [PropertyVisible(110)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get
                {
                    return mConnection.IsActive(110);
                }
            }

            /// <summary>
            /// The support-side angle slot direction shares label key LABEL_SCR_000000C7 with id
            /// 97.
            /// </summary>
            [PropertyAttribute(111, "LABEL_SCR_000000C7", typeof(LanguageStrings.AISCStrings), OrderIndex = 31, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection);
                }
                set
                {
                    // Same SlotDirection cast and compare as the other slot-direction setters.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection == ((SlotDirection)value)) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two-entry list for id 111 again has key 1 first.
            /// </summary>
            [PropertyValues(111)]
            public DisplayedKeyValuePair<Int32>[] FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirectionList
            { 
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(1, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<Int32>(0, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),

                    };
                }
            }

            /// <summary>
            /// Visibility for id 111.
            /// </summary>
            [PropertyVisible(111)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get
                {
                    return mConnection.IsActive(111);
                }
            }

            /// <summary>
            /// The support-side weld string uses label key LABEL_MAR_0000003E, whereas the
            /// beam-side weld at id 98 uses LABEL_SCR_0000008D.
            /// </summary>
            [PropertyAttribute(112, "LABEL_MAR_0000003E", typeof(LanguageStrings.AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public string FrontBeamToGussetAngleSupportSideWeld
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideWeld;
                }
                set
                {
                    // Content comparison of strings decides whether the write and notification
                    // happen.
                    if (mConnection.FrontBeamToGussetAngleSupportSideWeld == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideWeld = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 112.
            /// </summary>
            [PropertyVisible(112)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideWeld
            {
                get
                {
                    return mConnection.IsActive(112);
                }
            }

            /// <summary>
            /// Id 113 with OrderIndex 33 is the last entry, sitting at the upper bound of the third
            /// PropertyGroup's 20–33 range.
            /// </summary>
            [PropertyAttribute(113, "LABEL_MAR_0000003F", typeof(LanguageStrings.AISCStrings), OrderIndex = 33, Html = "FilletWeld", IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideWeldD
            {
                get
                {
                    return mConnection.FrontBeamToGussetAngleSupportSideWeldD;
                }
                set
                {
                    // Same early return on an unchanged int as the beam-side WeldD.
                    if (mConnection.FrontBeamToGussetAngleSupportSideWeldD == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideWeldD = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(113)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideWeldD
            {
                get
                {
                    // IsActive(113) is the final visibility check in this zone. The id matches the
                    // property directly above, as every flag in this class does.
                    return mConnection.IsActive(113);
                }
            }
        }
    }
}
