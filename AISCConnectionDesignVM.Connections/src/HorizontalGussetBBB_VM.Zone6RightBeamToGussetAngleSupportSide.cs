/*
 * Exposes one zone of a connection to a property editor: bolt, weld, hole and slot settings for
 * the right beam's gusset angle on its beam and support sides, and for the right beam's bolts into
 * the gusset. Every property reads and writes straight through to the connection object held in
 * mConnection, so these members keep no state of their own. A numeric id in each Property
 * attribute links the value to its PropertyValues dropdown and its PropertyVisible flag, and the
 * same id is passed to mConnection.IsActive to decide whether the field shows. Enum-backed
 * settings are exposed as int so the dropdown keys and the stored value share one form. Each
 * setter returns early on an unchanged value, otherwise assigns and then calls
 * NotifyPropertiesChanged.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM : IConnectionViewModel
    {
        private partial class HorizontalGussetBBB_VM_Zone6 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 52 ties this property to the PropertyValues and PropertyVisible members below
            /// that carry the same number. Throughout this zone the OrderIndex is the id minus 35:
            /// id 52 gives 17, and each later id adds one, up to id 74 with OrderIndex 39.
            /// </summary>
            [Property(52, nameof(AISCStrings.LABEL_SCR_000000C7), typeof(AISCStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                // Convert.ToInt32 yields the enum's numeric value, the same number used as a key
                // in the list below, so the editor sees the stored choice as one of the listed
                // keys.
                get => Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection);
                set
                {
                    // Comparing before assigning means writing back the current value raises no
                    // change notification; without this check every such write would call
                    // NotifyPropertiesChanged.
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection == value) return;
                    // C# does not range-check the cast from int, so an int that matches no
                    // SlotDirection member is stored as that raw number. The notification comes
                    // after the assignment, so anything reacting to it reads the new value.
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown for id 52: each key is a SlotDirection member cast to int, and each label
            /// is a string from AISCStrings. The array is built afresh on every read.
            /// </summary>
            [PropertyValues(52)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsAngleSlotDirectionList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongLongerLegs, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongShorterLegs, AISCStrings.DROPDOWN_JOA_00000082),
            };

            /// <summary>
            /// Visibility is not stored here. It is asked of mConnection.IsActive with the same id
            /// 52 on each read, so it follows the connection's current state.
            /// </summary>
            [PropertyVisible(52)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleSlotDirection => mConnection.IsActive(52);
            
            /// <summary>
            /// The weld setting is a string compared with string equality, so setting equal text,
            /// or null over null, counts as no change and notifies nothing.
            /// </summary>
            [Property(53, nameof(AISCStrings.LABEL_SCR_0000008D), typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public string RightBeamToGussetAngleBeamSideWeld
            {
                get => mConnection.RightBeamToGussetAngleBeamSideWeld;
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideWeld == value) return;
                    mConnection.RightBeamToGussetAngleBeamSideWeld = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(53)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideWeld => mConnection.IsActive(53);

            /// <summary>
            /// The value is a plain int passed through unchanged; zero or a negative number reaches
            /// the connection without any check in this class.
            /// </summary>
            [Property(54, nameof(AISCStrings.LABEL_SCR_0000008E), typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideWeldD
            {
                get => mConnection.RightBeamToGussetAngleBeamSideWeldD;
                set
                {
                    if (mConnection.RightBeamToGussetAngleBeamSideWeldD == value) return;
                    mConnection.RightBeamToGussetAngleBeamSideWeldD = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(54)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideWeldD => mConnection.IsActive(54);            
            
            /// <summary>
            /// Choice between the two ConnectionTypes members listed below for the angle's support
            /// side. It is stored as the enum and shown as its int value.
            /// </summary>
            [Property(55, nameof(AISCStrings.LABEL_SCR_00000030), typeof(AISCStrings), OrderIndex = 20, Html = "boltedWelded", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideConnectionType
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideConnectionType);
                set
                {
                    // Both sides of this comparison are the enum's numeric value, matching what
                    // the getter returns through Convert.ToInt32.
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideConnectionType == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideConnectionType = (ConnectionTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only Bolted and Welded are offered, keyed by their int values, which the setter
            /// above casts back to ConnectionTypes.
            /// </summary>
            [PropertyValues(55)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideConnectionTypeList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F),
            };

            /// <summary>
            /// Whether this choice shows depends only on mConnection.IsActive(55), read fresh each
            /// time the flag is queried.
            /// </summary>
            [PropertyVisible(55)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideConnectionType => mConnection.IsActive(55);

            /// <summary>
            /// The label key LABEL_SCR_0000007F is reused by id 69 further down, so the two fields
            /// are told apart by their ids, not by their labels.
            /// </summary>
            [Property(56, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 21, Html = "Bolt", IsLeading = false)]
            public string RightBeamToGussetAngleSupportSideBolts
            {
                get => mConnection.RightBeamToGussetAngleSupportSideBolts;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBolts == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBolts = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(56)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBolts => mConnection.IsActive(56);

            /// <summary>
            /// RightBeamToGussetAngleSupportSideBoltNcols is stored as an int with no bounds
            /// applied here, so zero is written like any other number.
            /// </summary>
            [Property(57, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltNcols
            {
                get => mConnection.RightBeamToGussetAngleSupportSideBoltNcols;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltNcols == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltNcols = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(57)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltNcols => mConnection.IsActive(57);

            /// <summary>
            /// Handled the same way as RightBeamToGussetAngleSupportSideBoltNcols above: the int
            /// goes to the connection unchanged, and notification happens only when it differs.
            /// </summary>
            [Property(58, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 23, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltNrows
            {
                get => mConnection.RightBeamToGussetAngleSupportSideBoltNrows;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltNrows == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltNrows = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(58)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltNrows => mConnection.IsActive(58);            
            
            /// <summary>
            /// Quantity values go to the connection as given. The QuantitySpecifications attribute
            /// attaches the length text "5.5 in" to this property, and the == check below uses
            /// whatever equality Quantity defines.
            /// </summary>
            [Property(59, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity RightBeamToGussetAngleSupportSideBoltsSpaH
            {
                // The getter returns the connection's own Quantity, so what the editor shows
                // always reflects the value last stored there.
                get => mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(59)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsSpaH => mConnection.IsActive(59);

            /// <summary>
            /// Counterpart of SpaH above, with its own length text "3 in" on the attribute and the
            /// same compare-then-notify setter.
            /// </summary>
            [Property(60, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 25, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity RightBeamToGussetAngleSupportSideBoltsSpaV
            {
                get => mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(60)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsSpaV => mConnection.IsActive(60);            
            
            /// <summary>
            /// Uses a LABEL_SER key rather than a LABEL_SCR one. Like the other Quantity fields, it
            /// compares with == before writing.
            /// </summary>
            [Property(61, nameof(AISCStrings.LABEL_SER_00000008), typeof(AISCStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get => mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(61)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleLeV => mConnection.IsActive(61);

            /// <summary>
            /// Pairs with LeV above and carries the same length text "1.25 in"; the two are stored
            /// in separate fields on the connection.
            /// </summary>
            [Property(62, nameof(AISCStrings.LABEL_SER_00000009), typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get => mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(62)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleLeH => mConnection.IsActive(62);            
            
            /// <summary>
            /// Member-side hole type, chosen from the four HoleTypes members listed below and
            /// stored as the enum.
            /// </summary>
            [Property(63, nameof(AISCStrings.LABEL_MAR_0000003C), typeof(AISCStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType);
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType = (HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four entries, Standard through LongSlot. The same four-entry list is repeated for
            /// ids 65, 70 and 72, and each list is rebuilt on every read.
            /// </summary>
            [PropertyValues(63)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsMemberHoleTypeList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),
            };

            /// <summary>
            /// Shown only while mConnection.IsActive(63) is true; the visibility flag does not
            /// consult the chosen hole type itself.
            /// </summary>
            [PropertyVisible(63)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsMemberHoleType => mConnection.IsActive(63);

            /// <summary>
            /// Slot direction for the member holes. It is stored as SlotDirection and read back
            /// with Convert.ToInt32, so it lines up with the list keys.
            /// </summary>
            [Property(64, nameof(AISCStrings.LABEL_MAR_0000003D), typeof(AISCStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection);
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same two SlotDirection entries as the list for id 52, in the same key-to-label
            /// pairing.
            /// </summary>
            [PropertyValues(64)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsMemberSlotDirectionList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongLongerLegs, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongShorterLegs, AISCStrings.DROPDOWN_JOA_00000082),
            };

            [PropertyVisible(64)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsMemberSlotDirection => mConnection.IsActive(64);            
            
            /// <summary>
            /// Hole type for the angle on the support side. It follows the same int-to-HoleTypes
            /// cast as id 63 but is stored in a separate connection field.
            /// </summary>
            [Property(65, nameof(AISCStrings.LABEL_SCR_000000C6), typeof(AISCStrings), OrderIndex = 30, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType);
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType = (HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys are HoleTypes values as int; choosing one sends that int through the setter
            /// above, which casts it back to HoleTypes.
            /// </summary>
            [PropertyValues(65)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsAngleHoleTypeList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),
            };

            [PropertyVisible(65)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleHoleType => mConnection.IsActive(65);

            /// <summary>
            /// Reuses the label key of id 52, the beam-side counterpart, so both slot-direction
            /// fields carry the same label text under different ids.
            /// </summary>
            [Property(66, nameof(AISCStrings.LABEL_SCR_000000C7), typeof(AISCStrings), OrderIndex = 31, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection);
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The list offers two directions keyed by their SlotDirection int values. A key chosen
            /// here is compared and stored by the setter above.
            /// </summary>
            [PropertyValues(66)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsAngleSlotDirectionList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongLongerLegs, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongShorterLegs, AISCStrings.DROPDOWN_JOA_00000082),
            };

            [PropertyVisible(66)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleSlotDirection => mConnection.IsActive(66);            
            
            /// <summary>
            /// Support-side weld string; it behaves as the beam-side weld at id 53 does, with
            /// string equality deciding whether to notify.
            /// </summary>
            [Property(67, nameof(AISCStrings.LABEL_MAR_0000003E), typeof(AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public string RightBeamToGussetAngleSupportSideWeld
            {
                get => mConnection.RightBeamToGussetAngleSupportSideWeld;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideWeld == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideWeld = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(67)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideWeld => mConnection.IsActive(67);            
            
            /// <summary>
            /// The int goes to the connection unchanged; no range check is made in this class, so
            /// zero passes through.
            /// </summary>
            [Property(68, nameof(AISCStrings.LABEL_MAR_0000003F), typeof(AISCStrings), OrderIndex = 33, Html = "FilletWeld", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideWeldD
            {
                get => mConnection.RightBeamToGussetAngleSupportSideWeldD;
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideWeldD == value) return;
                    mConnection.RightBeamToGussetAngleSupportSideWeldD = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(68)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideWeldD => mConnection.IsActive(68);            
            
            /// <summary>
            /// First of the RightBeamToGusset settings that follow the angle fields. Its label key
            /// matches the one used at id 56.
            /// </summary>
            [Property(69, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 34, Html = "Bolt", IsLeading = false)]
            public string RightBeamToGussetBolts
            {
                get => mConnection.RightBeamToGussetBolts;
                set
                {
                    if (mConnection.RightBeamToGussetBolts == value) return;
                    mConnection.RightBeamToGussetBolts = value; NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(69)]
            public bool IsVisibleRightBeamToGussetBolts => mConnection.IsActive(69);

            /// <summary>
            /// Hole type for the gusset side of the right beam's bolts, stored as HoleTypes after
            /// the int cast in the setter.
            /// </summary>
            [Property(70, nameof(AISCStrings.LABEL_SER_0000000A), typeof(AISCStrings), OrderIndex = 35, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetGussetHoleType
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetGussetHoleType);
                set
                {
                    if ((int)mConnection.RightBeamToGussetGussetHoleType == value) return;
                    mConnection.RightBeamToGussetGussetHoleType = (HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            [PropertyValues(70)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetGussetHoleTypeList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),
            };

            [PropertyVisible(70)]
            public bool IsVisibleRightBeamToGussetGussetHoleType => mConnection.IsActive(70);

            /// <summary>
            /// Slot direction for the gusset holes, read through Convert.ToInt32 and written back
            /// through a SlotDirection cast.
            /// </summary>
            [Property(71, nameof(AISCStrings.LABEL_SER_0000000B), typeof(AISCStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetGussetSlotDirection
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetGussetSlotDirection);
                set
                {
                    if ((int)mConnection.RightBeamToGussetGussetSlotDirection == value) return;
                    mConnection.RightBeamToGussetGussetSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two slot directions for the gusset holes, each keyed by its SlotDirection int value.
            /// A chosen key is cast back to SlotDirection in the setter above.
            /// </summary>
            [PropertyValues(71)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetGussetSlotDirectionList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongShorterLegs, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongLongerLegs, AISCStrings.DROPDOWN_JOA_00000082),
            };

            [PropertyVisible(71)]
            public bool IsVisibleRightBeamToGussetGussetSlotDirection => mConnection.IsActive(71);            
            
            /// <summary>
            /// Hole type for the RightBeamToGusset bolts, handled like id 70 but stored in its own
            /// connection field.
            /// </summary>
            [Property(72, nameof(AISCStrings.LABEL_SER_0000000C), typeof(AISCStrings), OrderIndex = 37, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetHoleType
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetHoleType);
                set
                {
                    if ((int)mConnection.RightBeamToGussetHoleType == value) return;
                    mConnection.RightBeamToGussetHoleType = (HoleTypes)value; NotifyPropertiesChanged();
                }
            }

            [PropertyValues(72)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetHoleTypeList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),
            };

            [PropertyVisible(72)]
            public bool IsVisibleRightBeamToGussetHoleType => mConnection.IsActive(72);

            /// <summary>
            /// Like id 71, the int is compared as a number and only a differing value is cast to
            /// SlotDirection and stored.
            /// </summary>
            [Property(73, nameof(AISCStrings.LABEL_SER_0000000D), typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetSlotDirection
            {
                get => Convert.ToInt32(mConnection.RightBeamToGussetSlotDirection);
                set
                {
                    if ((int)mConnection.RightBeamToGussetSlotDirection == value) return;
                    mConnection.RightBeamToGussetSlotDirection = (SlotDirection)value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers the two SlotDirection members keyed by their int values, and is rebuilt each
            /// time the editor reads it.
            /// </summary>
            [PropertyValues(73)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetSlotDirectionList => new DisplayedKeyValuePair<int>[]{
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongShorterLegs, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>((int)SlotDirection.AlongLongerLegs, AISCStrings.DROPDOWN_JOA_00000082),
            };

            [PropertyVisible(73)]
            public bool IsVisibleRightBeamToGussetSlotDirection => mConnection.IsActive(73);            
            
            /// <summary>
            /// Last field of this zone, at id 74 and OrderIndex 39. It shares its label key with id
            /// 57.
            /// </summary>
            [Property(74, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetNcols
            {
                get => mConnection.RightBeamToGussetNcols;
                set
                {
                    if (mConnection.RightBeamToGussetNcols == value) return;
                    mConnection.RightBeamToGussetNcols = value; NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 74 again comes only from mConnection.IsActive, so this zone's
            /// flags all follow the connection's own rules.
            /// </summary>
            [PropertyVisible(74)]
            public bool IsVisibleRightBeamToGussetNcols => mConnection.IsActive(74);
            
        }
    }
}
