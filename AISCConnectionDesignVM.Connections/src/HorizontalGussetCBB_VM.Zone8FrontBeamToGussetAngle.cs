/*
 * Exposes the settings of the angle joining the front beam to the gusset to an attribute-driven
 * property editor: the angle's section, material, orientation and length, then a beam-side and a
 * support-side group covering connection type, bolts, bolt grid, spacing, edge distances, hole
 * types, slot directions and weld. Every property reads and writes straight through to
 * mConnection, so the view model keeps no copy of its own. Each editable property carries an
 * integer id in its Property attribute. A PropertyVisible property with the same id reports
 * mConnection.IsActive(id), and a PropertyValues property with the same id supplies dropdown
 * entries. Setters return early on an unchanged value; otherwise they write to mConnection and
 * then call NotifyPropertiesChanged, so the connection is already updated when listeners re-read
 * it.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM
    {

        // ALL REGION - FRONT BEAM TO GUSSET BOLTS
        private partial class HorizontalGussetCBB_VM_Zone8: RegionZoneViewModel
        {
            #region Properties
            /// <summary>
            /// Builds the bolt choices for id 120 by choosing a CreateCollection overload from how
            /// many criteria arrive. A null or empty array calls the overload with no arguments,
            /// one element passes Criteria[0], and two or more pass Criteria[0] and Criteria[1].
            /// For a three-element array the third entry is never read. The label key matches the
            /// one on the beam-side and support-side bolt properties.
            /// </summary>
            [PropertyArticleItemsValues(120, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings))]
            public NameImagePair[] FrontBeamToGussetBoltsArticleContent(string[] Criteria)
            {
                // The null test comes before the Length test, and the || operator stops at the
                // first true operand, so a null array never has its Length read.
                if (Criteria == null || Criteria.Length == 0) { return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(); }
                // Empty arrays were handled above, so "<= 1" can only be true here for exactly one
                // element, and Criteria[0] is in range.
                if (Criteria.Length <= 1) { return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryFrontBeamToGussetBolts.CreateCollection(Criteria[0], Criteria[1]); }

            }
            /// <summary>
            /// Id 86 links this value to IsVisibleFrontBeamToGussetAngleSection below. OrderIndex 0
            /// places it first among this zone's properties, and the indexes rise by one through to
            /// 24 at the end of the region.
            /// </summary>
            [Property(86, nameof(AISCStrings.LABEL_SCR_000000EA), typeof(AISCStrings), OrderIndex = 0, Html = "AnglesG")]
            public string FrontBeamToGussetAngleSection
            {
                get { return mConnection.FrontBeamToGussetAngleSection; }
                set
                {
                    // String == compares by ordinal value and is case sensitive. Writing back the
                    // same text therefore causes no write and no change notification, but a value
                    // that differs only in letter case counts as a change.
                    if (mConnection.FrontBeamToGussetAngleSection == value) return;
                    mConnection.FrontBeamToGussetAngleSection = value;
                    // Notification happens only after the new value has been stored in
                    // mConnection. Any visibility getter that is re-queried then calls IsActive
                    // against the updated connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not cached. Every read calls mConnection.IsActive(86) again, so a
            /// change made through another property appears the next time the editor asks.
            /// </summary>
            [PropertyVisible(86)]
            public bool IsVisibleFrontBeamToGussetAngleSection { get { return mConnection.IsActive(86); } }
            [Property(87, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 1, Html = "Material")]
            public string FrontBeamToGussetAngleMaterial
            {
                get { return mConnection.FrontBeamToGussetAngleMaterial; }
                set
                {
                    // Same early return as the section setter: an identical string leaves
                    // mConnection untouched and raises no notification.
                    if (mConnection.FrontBeamToGussetAngleMaterial == value) return;
                    mConnection.FrontBeamToGussetAngleMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(87)]
            public bool IsVisibleFrontBeamToGussetAngleMaterial { get { return mConnection.IsActive(87); } }
            /// <summary>
            /// Id 88 is a yes/no flag for which leg of the angle sits on the beam. It is stored as
            /// a plain bool, so the editor sees exactly true or false.
            /// </summary>
            [Property(88, nameof(AISCStrings.LABEL_SCR_000000C1), typeof(AISCStrings), OrderIndex = 2, Html = "AnglesG")]
            public bool FrontBeamToGussetAngleShortLegOnBeam
            {
                get { return mConnection.FrontBeamToGussetAngleShortLegOnBeam; }
                set
                {
                    // For bools the guard means that toggling from a value to the same value does
                    // nothing. Only a real flip writes to mConnection and notifies.
                    if (mConnection.FrontBeamToGussetAngleShortLegOnBeam == value) return;
                    mConnection.FrontBeamToGussetAngleShortLegOnBeam = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(88)]
            public bool IsVisibleFrontBeamToGussetAngleShortLegOnBeam { get { return mConnection.IsActive(88) ; } }
            /// <summary>
            /// Id 89 switches between a single and a double angle. It is stored as given and passed
            /// on to mConnection without any further logic here.
            /// </summary>
            [Property(89, nameof(AISCStrings.LABEL_MAR_00000029), typeof(AISCStrings), OrderIndex = 3, Html = "AnglesG")]
            public bool FrontBeamToGussetIsDoubleAngle
            {
                get { return mConnection.FrontBeamToGussetIsDoubleAngle; }
                set
                {
                    if (mConnection.FrontBeamToGussetIsDoubleAngle == value) return;
                    mConnection.FrontBeamToGussetIsDoubleAngle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(89)]
            public bool IsVisibleFrontBeamToGussetIsDoubleAngle { get { return mConnection.IsActive(89) ; } }
            /// <summary>
            /// Id 90 holds the top/bottom placement of the angle relative to the gusset as a bool.
            /// </summary>
            [Property(90, nameof(AISCStrings.LABEL_MAR_00000022), typeof(AISCStrings), OrderIndex = 4, Html = "AngleAboveGusset")]
            public bool FrontBeamToGussetAngleLocatedAtTop
            {
                get { return mConnection.FrontBeamToGussetAngleLocatedAtTop; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleLocatedAtTop == value) return;
                    mConnection.FrontBeamToGussetAngleLocatedAtTop = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(90)]
            public bool IsVisibleFrontBeamToGussetAngleLocatedAtTop { get { return mConnection.IsActive(90) ; } }
            /// <summary>
            /// The length is a Quantity, so units travel with the value. The attribute below adds a
            /// quantity string to it, and the same pattern repeats on the spacing and edge-distance
            /// properties.
            /// </summary>
            [Property(91, nameof(AISCStrings.LABEL_SCR_000000EC), typeof(AISCStrings), OrderIndex = 5, Html = "AnglesG")]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleLength
            {
                get { return mConnection.FrontBeamToGussetAngleLength; }
                set
                {
                    // The equality test uses whatever == means for Quantity. Only when it reports
                    // equal does the setter skip the write and the notification.
                    if (mConnection.FrontBeamToGussetAngleLength == value) return;
                    mConnection.FrontBeamToGussetAngleLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(91)]
            public bool IsVisibleFrontBeamToGussetAngleLength { get { return mConnection.IsActive(91) ; } }
            /// <summary>
            /// The connection stores a ConnectionTypes enum but the editor works in int. The getter
            /// converts outward with Convert.ToInt32, and the setter casts the int back, so both
            /// directions use the enum's underlying numeric value.
            /// </summary>
            [Property(92, nameof(AISCStrings.LABEL_SCR_00000030), typeof(AISCStrings), OrderIndex = 6, Html = "boltedWelded")]
            public int FrontBeamToGussetAngleBeamSideConnectionType
            {
                // Convert.ToInt32 on an enum yields its numeric value. For example, if
                // ConnectionTypes.Welded had value 1, the editor would receive 1, and the dropdown
                // key for Welded is built the same way.
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideConnectionType); }
                set
                {
                    // An int-to-enum cast in C# does not check that the number names a defined
                    // member. What the editor can offer is limited by the list supplied for id 92.
                    if (mConnection.FrontBeamToGussetAngleBeamSideConnectionType == (ConnectionTypes)value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideConnectionType = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the dropdown for id 92. Keys are the enum values cast to int, matching the
            /// getter's conversion, so the entry shown as selected is the one whose key equals the
            /// stored value. A new array is created on every read.
            /// </summary>
            [PropertyValues(92)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideConnectionTypeList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted,AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded,AISCStrings.DROPDOWN_JOA_0000000F),
                            };
                }
            }
            [PropertyVisible(92)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideConnectionType { get { return mConnection.IsActive(92) ; } }
            /// <summary>
            /// Beam-side bolt choice as a string, id 93. It shares its label key with the bolt
            /// article content at id 120.
            /// </summary>
            [Property(93, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 7, Html = "Bolt")]
            public string FrontBeamToGussetAngleBeamSideBolts
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBolts; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBolts == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(93)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBolts { get { return mConnection.IsActive(93) ; } }
            /// <summary>
            /// Number of bolt columns on the beam side. It is an int that is passed to mConnection
            /// as entered, with no range check in this setter.
            /// </summary>
            [Property(94, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 8, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleBeamSideBoltNcols
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltNcols; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltNcols == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(94)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltNcols { get { return mConnection.IsActive(94) ; } }
            /// <summary>
            /// Number of bolt rows on the beam side. Like the column count, it is taken as entered,
            /// and the guard only skips unchanged values.
            /// </summary>
            [Property(95, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 9, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleBeamSideBoltNrows
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltNrows; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltNrows == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(95)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltNrows { get { return mConnection.IsActive(95) ; } }
            /// <summary>
            /// Horizontal bolt spacing on the beam side, id 96. Its quantity string matches the one
            /// on the angle length.
            /// </summary>
            [Property(96, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup")]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaH
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(96)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsSpaH { get { return mConnection.IsActive(96) ; } }
            /// <summary>
            /// Vertical bolt spacing on the beam side, id 97. It carries its own quantity string,
            /// which differs from the horizontal spacing.
            /// </summary>
            [Property(97, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup")]
            [QuantitySpecifications("3 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaV
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(97)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsSpaV { get { return mConnection.IsActive(97) ; } }
            /// <summary>
            /// Vertical edge distance on the angle for the beam-side bolts, id 98. The horizontal
            /// counterpart follows at id 99 with the same quantity string.
            /// </summary>
            [Property(98, nameof(AISCStrings.LABEL_SER_00000008), typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(98)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleLeV { get { return mConnection.IsActive(98) ; } }
            [Property(99, nameof(AISCStrings.LABEL_SER_00000009), typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(99)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleLeH { get { return mConnection.IsActive(99) ; } }
            /// <summary>
            /// Hole type in the member for beam-side bolts, id 100. It follows the same
            /// int-to-HoleTypes round trip as the connection type, so the stored enum value is what
            /// the editor sees.
            /// </summary>
            [Property(100, nameof(AISCStrings.LABEL_SCR_00000088), typeof(AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType); }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType == (HoleTypes)value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four choices for id 100, in the order Standard, Oversize, ShortSlot, LongSlot. The
            /// array order decides the order of the dropdown entries.
            /// </summary>
            [PropertyValues(100)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsMemberHoleTypeList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,AISCStrings.DROPDOWN_JOA_0000009F),
                            };
                }
            }
            [PropertyVisible(100)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsMemberHoleType { get { return mConnection.IsActive(100) ; } }
            /// <summary>
            /// Slot direction in the member, id 101. It is converted between int and SlotDirection
            /// in the same way as the hole type.
            /// </summary>
            [Property(101, nameof(AISCStrings.LABEL_SCR_00000089), typeof(AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection); }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection == (SlotDirection)value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Vertical is listed before Horizontal. Each key is the numeric enum value, so the
            /// order of entries does not change which value is stored.
            /// </summary>
            [PropertyValues(101)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirectionList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,AISCStrings.DROPDOWN_JOA_00000082),
                            };
                }
            }
            [PropertyVisible(101)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection { get { return mConnection.IsActive(101) ; } }
            /// <summary>
            /// Hole type in the angle itself for beam-side bolts. It has its own id 102, so its
            /// value and its visibility are independent of the member hole type, even though it
            /// offers the same four choices.
            /// </summary>
            [Property(102, nameof(AISCStrings.LABEL_SCR_000000C6), typeof(AISCStrings), OrderIndex = 16, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType); }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType == (HoleTypes)value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A separate array with the same four entries as the member hole list. Editing one
            /// list does not affect the other.
            /// </summary>
            [PropertyValues(102)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsAngleHoleTypeList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,AISCStrings.DROPDOWN_JOA_0000009F),
                            };
                }
            }
            [PropertyVisible(102)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleHoleType { get { return mConnection.IsActive(102) ; } }
            /// <summary>
            /// Slot direction in the angle for beam-side bolts, id 103, with its own visibility
            /// check and dropdown.
            /// </summary>
            [Property(103, nameof(AISCStrings.LABEL_SCR_000000C7), typeof(AISCStrings), OrderIndex = 17, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection); }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection == (SlotDirection)value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(103)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirectionList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,AISCStrings.DROPDOWN_JOA_00000082),
                            };
                }
            }
            [PropertyVisible(103)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection { get { return mConnection.IsActive(103) ; } }
            /// <summary>
            /// Beam-side weld choice as a string, id 104. Whether it or the bolt group is shown is
            /// decided by IsActive for each id, not by any test in this class.
            /// </summary>
            [Property(104, nameof(AISCStrings.LABEL_SCR_0000008D), typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld")]
            public string FrontBeamToGussetAngleBeamSideWeld
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideWeld; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideWeld == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(104)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideWeld { get { return mConnection.IsActive(104) ; } }
            /// <summary>
            /// Beam-side weld size as an int, id 105. Unlike the lengths it is not a Quantity, so
            /// no units travel with it here.
            /// </summary>
            [Property(105, nameof(AISCStrings.LABEL_SCR_0000008E), typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld")]
            public int FrontBeamToGussetAngleBeamSideWeldD
            {
                get { return mConnection.FrontBeamToGussetAngleBeamSideWeldD; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleBeamSideWeldD == value) return;
                    mConnection.FrontBeamToGussetAngleBeamSideWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(105)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideWeldD { get { return mConnection.IsActive(105) ; } }
            /// <summary>
            /// The support-side group starts here. It repeats the beam-side pattern with ids 106
            /// onward, starting with a connection type that uses the same int-to-ConnectionTypes
            /// conversion.
            /// </summary>
            [Property(106, nameof(AISCStrings.LABEL_SCR_00000030), typeof(AISCStrings), OrderIndex = 20, Html = "boltedWelded")]
            public int FrontBeamToGussetAngleSupportSideConnectionType
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideConnectionType); }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideConnectionType == (ConnectionTypes)value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideConnectionType = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same two entries as the beam-side list, but bound to id 106, so each side keeps its
            /// own selection.
            /// </summary>
            [PropertyValues(106)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideConnectionTypeList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted,AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded,AISCStrings.DROPDOWN_JOA_0000000F),
                            };
                }
            }
            [PropertyVisible(106)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideConnectionType { get { return mConnection.IsActive(106) ; } }
            /// <summary>
            /// Support-side bolt choice, id 107. It shares its label key with the beam-side bolts
            /// and the article content.
            /// </summary>
            [Property(107, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 21, Html = "Bolt")]
            public string FrontBeamToGussetAngleSupportSideBolts
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBolts; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBolts == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(107)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBolts { get { return mConnection.IsActive(107) ; } }
            /// <summary>
            /// Support-side bolt columns, id 108. Like the beam-side count, it is written to
            /// mConnection as entered.
            /// </summary>
            [Property(108, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 22, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleSupportSideBoltNcols
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltNcols; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltNcols == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(108)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltNcols { get { return mConnection.IsActive(108) ; } }
            /// <summary>
            /// Support-side bolt rows, id 109. It uses the same unchanged-value guard before
            /// writing and notifying.
            /// </summary>
            [Property(109, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 23, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleSupportSideBoltNrows
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltNrows; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltNrows == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(109)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltNrows { get { return mConnection.IsActive(109) ; } }
            /// <summary>
            /// Support-side horizontal bolt spacing, id 110 with OrderIndex 24. It is the last
            /// property in this region and uses the same quantity string as the beam-side
            /// horizontal spacing.
            /// </summary>
            [Property(110, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup")]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaH
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 110, read live from mConnection.IsActive like every other
            /// visibility property in this zone.
            /// </summary>
            [PropertyVisible(110)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaH { get { return mConnection.IsActive(110) ; } }
            #endregion


        }

    }

}
