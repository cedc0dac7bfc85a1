/*
 * Exposes the right beam-to-gusset angle settings of a horizontal gusset connection to a property
 * editor, in a beam-side group and a support-side group. Every editable property reads straight
 * from mConnection, and its setter writes back only when the new value differs, then calls
 * NotifyPropertiesChanged. Properties are linked by the integer id in their attributes:
 * PropertyAttribute(id) marks the field, PropertyVisibleAttribute(id) marks a getter that asks the
 * connection IsActive(id), and PropertyValuesAttribute(id) marks the dropdown choices. The zone
 * stores no values of its own, so every read recomputes values and visibility from mConnection.
 */
namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class HorizontalGussetCBB_VM_Zone7 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region RightBeamToGussetAngleBeamSide
            /// <summary>
            /// Ids in this file run from 48 to 71 and OrderIndex from 7 to 30, with OrderIndex
            /// equal to the id minus 41 throughout (48 gives 7, 71 gives 30). Inserting a field in
            /// the middle means renumbering both the ids and the OrderIndex values of the fields
            /// after it.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(48, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 7, Html = "Bolt", IsLeading = false)]
            public string RightBeamToGussetAngleBeamSideBolts
            {
                // The getter returns the connection's current value with no copy kept here. Any
                // change other code makes on mConnection therefore shows up on the next read,
                // without this view model being told.
                get { return mConnection.RightBeamToGussetAngleBeamSideBolts; }
                set
                {
                    // C# string equality compares content ordinally and is case-sensitive. "x" to
                    // "X" counts as a change and is written. Setting null when the value is
                    // already null matches and returns without notifying.
                    if (mConnection.RightBeamToGussetAngleBeamSideBolts == value)
                        return;

                    // The value is written before notifying, so anything that reads the property
                    // back during the notification sees the new value rather than the old one.
                    mConnection.RightBeamToGussetAngleBeamSideBolts = value;
                    // NotifyPropertiesChanged is passed no property name. It is reached only after
                    // a real change, so repeated writes of an equal value raise nothing.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shares id 48 with the bolt property above. The editor ties the two together by that
            /// number, not by the property names, so changing one id without the other breaks the
            /// pairing.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(48)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBolts
            {
                // IsActive is called through the IConnection interface on every read. The flag is
                // never cached, so a change in the connection's active state shows on the next
                // query.
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(48); }
            }

            /// <summary>
            /// Column count is a plain int with no range check in this view model. Values such as 0
            /// or -1 pass straight through to mConnection as given.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(49, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 8, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltNcols
            {
                // Reads the column count directly from the connection each time.
                get { return mConnection.RightBeamToGussetAngleBeamSideBoltNcols; }
                set
                {
                    // Integer equality short-circuits the write: setting 3 when the connection
                    // already holds 3 returns without touching mConnection or notifying.
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltNcols == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 49, recomputed from the connection on each read like the other
            /// visibility getters.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(49)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltNcols
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(49); }
            }

            /// <summary>
            /// Row count mirrors the column count: same BoltsGroup Html group, id 50, OrderIndex 9,
            /// and no bounds check on the int.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(50, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 9, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltNrows
            {
                get { return mConnection.RightBeamToGussetAngleBeamSideBoltNrows; }
                set
                {
                    // An unchanged row count returns early, so no notification follows.
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltNrows == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with id 50 via PropertyVisibleAttribute.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(50)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltNrows
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(50); }
            }

            /// <summary>
            /// Horizontal spacing is a Quantity rather than a bare number.
            /// QuantitySpecificationsAttribute attaches the spec string "5.5 in" to it. The same
            /// spec string appears on the support-side horizontal spacing at id 65.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(51, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("5.5 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleBeamSideBoltsSpaH
            {
                get { return mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH; }
                set
                {
                    // The comparison uses Quantity's == operator. Whatever that operator treats as
                    // equal suppresses both the write and the notification.
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH == value)
                        return;

                    // The Quantity instance received from the editor is handed to the connection
                    // as is.
                    mConnection.RightBeamToGussetAngleBeamSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(51)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsSpaH
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(51); }
            }

            /// <summary>
            /// Vertical spacing follows the same pattern as horizontal spacing, with the spec
            /// string "3 in" and id 52.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(52, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("3 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleBeamSideBoltsSpaV
            {
                get { return mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV; }
                set
                {
                    // An equal vertical spacing returns before writing, so the editor sees no
                    // change event.
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBoltsSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(52)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsSpaV
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(52); }
            }

            /// <summary>
            /// The label key here uses the LABEL_SER prefix instead of LABEL_SCR. The key is only
            /// looked up in AISCStrings, and the setter logic is identical to the spacing
            /// properties.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(53, "LABEL_SER_00000008", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get { return mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV; }
                set
                {
                    // Skips the write when the vertical value is unchanged.
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeV = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(53)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(53); }
            }

            /// <summary>
            /// The horizontal counterpart of id 53 carries the same "1.25 in" spec string. Ids 53
            /// and 54 differ only in the connection member they read and write.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(54, "LABEL_SER_00000009", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get { return mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH; }
                set
                {
                    // An unchanged horizontal value returns early.
                    if (mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleLeH = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(54)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(54); }
            }

            /// <summary>
            /// The hole type is stored on the connection as SteelFrameConnectionElements.HoleTypes
            /// but exposed as int. The dropdown entries for id 55 are keyed by int, so the editor
            /// can match the current value against those keys.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(55, "LABEL_SCR_00000088", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                // Convert.ToInt32 turns the enum into its underlying numeric value. That number is
                // what the editor compares with the keys in the list property below.
                get { return System.Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType); }
                set
                {
                    // Casting the stored enum to int lets the incoming int be compared directly.
                    // Picking the already-selected entry returns early.
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType == value)
                        return;

                    // Casting an int to an enum in C# performs no range check. A value such as 7,
                    // outside the listed keys 0 to 3, is stored as (HoleTypes)7 without error.
                    mConnection.RightBeamToGussetAngleBeamSideBoltsMemberHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the dropdown choices for id 55. A new array is built on every read, so
            /// callers never share or mutate one list.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(55)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsMemberHoleTypeList
            {
                get
                {
                    // Each pair holds the int key the setter receives and the localized text the
                    // editor shows. Keys 0, 1, 2 and 3 appear in ascending order.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(55)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(55); }
            }

            /// <summary>
            /// Slot direction uses the same int-over-enum pattern as hole type, here with
            /// SteelFrameConnectionElements.SlotDirection and id 56.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(56, "LABEL_SCR_00000089", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get { return System.Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection); }
                set
                {
                    // The comparison uses the enum's int value, so an unchanged selection does not
                    // notify.
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection == value)
                        return;

                    // The int is cast to SlotDirection without checking that it is 0 or 1.
                    mConnection.RightBeamToGussetAngleBeamSideBoltsMemberSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Choices for id 56, rebuilt on each read.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(56)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsMemberSlotDirectionList
            {
                get
                {
                    // Key 1 is listed before key 0, so the display order is not numeric order. The
                    // selection maps by key, not by position, so reordering these entries changes
                    // only what the user sees first.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(56)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(56); }
            }

            /// <summary>
            /// The angle's own hole type uses the same label key as its support-side counterpart at
            /// id 71. It stores a separate HoleTypes value from the member hole type at id 55.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(57, "LABEL_SCR_000000C6", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get { return System.Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType); }
                set
                {
                    // An unchanged angle hole type returns before any write.
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType == value)
                        return;

                    // Cast without a range check, as with the member hole type.
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers the same four keys and texts as the member hole type list. Editing one list
            /// does not affect the other, since each getter builds its own array.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(57)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsAngleHoleTypeList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(57)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(57); }
            }

            /// <summary>
            /// Angle slot direction at id 58 follows the member slot direction pattern, with its
            /// own connection field.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(58, "LABEL_SCR_000000C7", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get { return System.Convert.ToInt32(mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection); }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection == value)
                        return;

                    // The int from the editor becomes a SlotDirection by a plain cast.
                    mConnection.RightBeamToGussetAngleBeamSideBoltsAngleSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(58)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetAngleBeamSideBoltsAngleSlotDirectionList
            {
                get
                {
                    // Key 1 again comes before key 0, matching the member slot direction list.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(58)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(58); }
            }

            /// <summary>
            /// The weld is held as a string on the connection. The same content-based,
            /// case-sensitive equality check as the bolt string applies.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(59, "LABEL_SCR_0000008D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public string RightBeamToGussetAngleBeamSideWeld
            {
                get { return mConnection.RightBeamToGussetAngleBeamSideWeld; }
                set
                {
                    // Equal strings, including both null, skip the write and the notification.
                    if (mConnection.RightBeamToGussetAngleBeamSideWeld == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(59)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideWeld
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(59); }
            }

            /// <summary>
            /// Weld size is a plain int, unlike the spacings and edge distances, which are
            /// Quantity. It carries no QuantitySpecificationsAttribute, and no range check is made
            /// before writing.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(60, "LABEL_SCR_0000008E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 19, Html = "FilletWeld", IsLeading = false)]
            public int RightBeamToGussetAngleBeamSideWeldD
            {
                get { return mConnection.RightBeamToGussetAngleBeamSideWeldD; }
                set
                {
                    // An unchanged weld size returns early.
                    if (mConnection.RightBeamToGussetAngleBeamSideWeldD == value)
                        return;

                    mConnection.RightBeamToGussetAngleBeamSideWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 60, the last field of the beam-side group.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(60)]
            public bool IsVisibleRightBeamToGussetAngleBeamSideWeldD
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(60); }
            }
            #endregion

            #region RightBeamToGussetAngleSupportSide

            /// <summary>
            /// Starts the support-side group at id 61, OrderIndex 20. The connection type is stored
            /// as SteelFrameConnectionElements.ConnectionTypes and exposed as int for the dropdown.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(61, "LABEL_SCR_00000030", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 20, Html = "boltedWelded", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideConnectionType
            {
                // Returns the enum's numeric value. If the connection holds a value other than 1
                // or 2, that number is still returned and matches no entry in the list below.
                get { return System.Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideConnectionType); }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideConnectionType == value)
                        return;

                    // Casting the int to ConnectionTypes performs no check against the two listed
                    // keys.
                    mConnection.RightBeamToGussetAngleSupportSideConnectionType = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(61)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideConnectionTypeList
            {
                get
                {
                    // Only keys 1 and 2 are offered, with no entry for 0. The editor can therefore
                    // set only these two values through this list.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)};
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(61)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideConnectionType
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(61); }
            }

            /// <summary>
            /// The support-side bolt fields repeat the beam-side shape for ids 62 to 71. They reuse
            /// the same label keys as their beam-side counterparts, except the member hole type and
            /// slot direction, which use LABEL_MAR keys.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(62, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 21, Html = "Bolt", IsLeading = false)]
            public string RightBeamToGussetAngleSupportSideBolts
            {
                get { return mConnection.RightBeamToGussetAngleSupportSideBolts; }
                set
                {
                    // String comparison is case-sensitive, so a change in letter case alone is
                    // written and notified.
                    if (mConnection.RightBeamToGussetAngleSupportSideBolts == value)
                        return;

                    mConnection.RightBeamToGussetAngleSupportSideBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(62)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBolts
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(62); }
            }

            /// <summary>
            /// Support-side column count, id 63, with no bounds check on the int.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(63, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltNcols
            {
                get { return mConnection.RightBeamToGussetAngleSupportSideBoltNcols; }
                set
                {
                    // An unchanged column count skips the write.
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltNcols == value)
                        return;

                    mConnection.RightBeamToGussetAngleSupportSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(63)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltNcols
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(63); }
            }

            /// <summary>
            /// Support-side row count, id 64, following the same pattern as the beam-side row
            /// count.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(64, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltNrows
            {
                get { return mConnection.RightBeamToGussetAngleSupportSideBoltNrows; }
                set
                {
                    // An equal row count returns without notifying.
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltNrows == value)
                        return;

                    mConnection.RightBeamToGussetAngleSupportSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(64)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltNrows
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(64); }
            }

            /// <summary>
            /// Carries the "5.5 in" spec string, like the beam-side horizontal spacing at id 51.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(65, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("5.5 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleSupportSideBoltsSpaH
            {
                get { return mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH; }
                set
                {
                    // Equality is whatever Quantity's == operator reports. Equal quantities cause
                    // no write.
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH == value)
                        return;

                    mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(65)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsSpaH
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(65); }
            }

            /// <summary>
            /// Vertical spacing on the support side carries "3 in", matching the beam-side value at
            /// id 52.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(66, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("3 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleSupportSideBoltsSpaV
            {
                get { return mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV; }
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV == value)
                        return;

                    mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(66)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsSpaV
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(66); }
            }

            /// <summary>
            /// The support-side vertical edge distance, id 67, reuses the LABEL_SER key and "1.25
            /// in" spec of its beam-side counterpart at id 53.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(67, "LABEL_SER_00000008", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get { return mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV; }
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV == value)
                        return;

                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(67)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(67); }
            }

            /// <summary>
            /// The horizontal edge distance at id 68 mirrors id 54.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(68, "LABEL_SER_00000009", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("1.25 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get { return mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH; }
                set
                {
                    if (mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH == value)
                        return;

                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH = value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(68)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(68); }
            }

            /// <summary>
            /// The member hole type at id 69 uses a LABEL_MAR key rather than the LABEL_SCR key of
            /// the beam-side field at id 55. The conversion and setter logic are the same.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(69, "LABEL_MAR_0000003C", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get { return System.Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType); }
                set
                {
                    // The int comparison makes reselecting the current entry a no-op.
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType == value)
                        return;

                    // Any int is accepted by the cast, including keys outside 0 to 3.
                    mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(69)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsMemberHoleTypeList
            {
                get
                {
                    // Provides the same four hole-type choices as the beam-side lists, rebuilt on
                    // each read.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new General.Core.DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new General.Core.DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(69)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(69); }
            }

            /// <summary>
            /// The member slot direction at id 70 uses a LABEL_MAR key, with the same int-over-enum
            /// handling as id 56.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(70, "LABEL_MAR_0000003D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get { return System.Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection); }
                set
                {
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection == value)
                        return;

                    mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute(70)]
            public General.Core.DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsMemberSlotDirectionList
            {
                get
                {
                    // Key 1 is listed first, then key 0, as in the beam-side slot direction lists.
                    return new General.Core.DisplayedKeyValuePair<int>[] {
                        new General.Core.DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                        new General.Core.DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute(70)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get { return (mConnection as ConnectionDesignFramework.Framework.IConnection).IsActive(70); }
            }

            /// <summary>
            /// The angle hole type at id 71, OrderIndex 30, is the last field here. It shares label
            /// key LABEL_SCR_000000C6 with the beam-side angle hole type at id 57.
            /// </summary>
            [Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute(71, "LABEL_SCR_000000C6", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get { return System.Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType); }
                set
                {
                    // Comparing via the enum's int value lets an unchanged selection return early.
                    if ((int)mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType == value)
                        return;

                    // The incoming int becomes HoleTypes by a plain cast and is then announced
                    // through NotifyPropertiesChanged.
                    mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
    }
}
