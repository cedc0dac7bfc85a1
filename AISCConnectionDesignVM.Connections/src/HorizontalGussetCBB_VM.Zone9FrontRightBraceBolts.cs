/*
 * Exposes the front right brace bolt settings of a horizontal gusset connection to a property
 * editor, inside the nested zone view model. Each setting is a group of members sharing one
 * property id: a value property that reads and writes the matching field on mConnection, a list of
 * key and label choices for combo boxes, and a visibility flag that asks the connection whether
 * that id is active. Setters compare the incoming value with the stored one and return early when
 * they match. Otherwise they write through to the connection and then call
 * NotifyPropertiesChanged. Enum-backed settings travel as ints, so combo box keys must equal the
 * enum's underlying values.
 */
using System;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : IConnectionViewModel
    {
        #region Nested class: HorizontalGussetCBB_VM_Zone9

        private partial class HorizontalGussetCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region PropertyComboBoxEditor on FrontRightBraceGussetHoleTypeList [...]  [PropertyId: 132]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Choice list for id 132 with keys 0 to 3 and localized labels. It uses the same four
            /// label keys as the list for id 134, and a new array is built on every read.
            /// </summary>
            [PropertyValuesAttribute(132)]
            #endregion

            public DisplayedKeyValuePair<int>[] FrontRightBraceGussetHoleTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Visibility is not stored here; each read asks the connection, through IConnection,
            /// whether id 132 is active, so it follows the connection's current state.
            /// </summary>
            [PropertyVisibleAttribute(132)]
            #endregion

            public bool IsVisibleFrontRightBraceGussetHoleType => ((IConnection) mConnection).IsActive(132);

            #endregion

            #region PropertyComboBoxEditor on FrontRightBraceGussetSlotDirection [LABEL_SER_0000000B]  [PropertyId: 133]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Id 133 links this property to its list and visibility members below. OrderIndex
            /// values in this file run from 2 to 10 in id order, from 133 to 141.
            /// </summary>
            [PropertyAttribute(133, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 2, Html = "HoleSlotAllCodes",
                IsLeading = false)]
            #endregion

            public int FrontRightBraceGussetSlotDirection
            {
                // Convert.ToInt32 on the enum gives its underlying integer, so the editor sees the
                // same number as the selected key in FrontRightBraceGussetSlotDirectionList.
                get { return Convert.ToInt32(mConnection.FrontRightBraceGussetSlotDirection); }
                set
                {
                    // Comparing as ints means that re-selecting the current entry neither writes
                    // nor raises change notices.
                    if ((int) mConnection.FrontRightBraceGussetSlotDirection == value) return;

                    // The int is cast straight to SlotDirection without a range check, so only the
                    // list's keys 0 and 1 keep the value to the listed choices.
                    mConnection.FrontRightBraceGussetSlotDirection = (SlotDirection) value;
                    // Notification comes after the write, so anything that reacts to it reads the
                    // new value and any visibility that IsActive now reports.
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            [PropertyValuesAttribute(133)]
            #endregion

            public DisplayedKeyValuePair<int>[] FrontRightBraceGussetSlotDirectionList
            {
                get
                {
                    // Key order matters: key 0 shows label 83 and key 1 shows label 82, and each
                    // key is cast unchanged to SlotDirection by the setter above.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Re-evaluated on each read; hiding id 133 leaves the stored slot direction on the
            /// connection untouched.
            /// </summary>
            [PropertyVisibleAttribute(133)]
            #endregion

            public bool IsVisibleFrontRightBraceGussetSlotDirection =>
                ((IConnection) mConnection).IsActive(133);

            #endregion

            #region PropertyComboBoxEditor on FrontRightBraceHoleType [LABEL_SER_00000014]  [PropertyId: 134]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Id 134 uses the same Html group as the other hole and slot settings, and OrderIndex
            /// 3 places it after the gusset slot direction.
            /// </summary>
            [PropertyAttribute(134, "LABEL_SER_00000014", typeof(AISCStrings), OrderIndex = 3, Html = "HoleSlotAllCodes",
                IsLeading = false)]
            #endregion

            public int FrontRightBraceHoleType
            {
                // Returns the HoleTypes value as its integer, to match the keys of
                // FrontRightBraceHoleTypeList.
                get { return Convert.ToInt32(mConnection.FrontRightBraceHoleType); }
                set
                {
                    // An unchanged selection returns here, before any write or notification.
                    if ((int) mConnection.FrontRightBraceHoleType == value) return;

                    // The cast to HoleTypes does no range check; the list's keys 0 to 3 are what
                    // limit the values the editor offers.
                    mConnection.FrontRightBraceHoleType = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Choice list for id 134, with each key cast directly to HoleTypes by the setter.
            /// </summary>
            [PropertyValuesAttribute(134)]
            #endregion

            public DisplayedKeyValuePair<int>[] FrontRightBraceHoleTypeList
            {
                get
                {
                    // Same keys and labels as the list for id 132, built fresh on each read.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Shown only while the connection reports id 134 active.
            /// </summary>
            [PropertyVisibleAttribute(134)]
            #endregion

            public bool IsVisibleFrontRightBraceHoleType => ((IConnection) mConnection).IsActive(134);

            #endregion

            #region PropertyComboBoxEditor on FrontRightBraceSlotDirection [LABEL_SER_00000015]  [PropertyId: 135]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Id 135 is the brace slot direction, and its value and list mirror the gusset slot
            /// direction under id 133.
            /// </summary>
            [PropertyAttribute(135, "LABEL_SER_00000015", typeof(AISCStrings), OrderIndex = 4, Html = "HoleSlotAllCodes",
                IsLeading = false)]
            #endregion

            public int FrontRightBraceSlotDirection
            {
                // Returns the SlotDirection value as an int.
                get { return Convert.ToInt32(mConnection.FrontRightBraceSlotDirection); }
                set
                {
                    // Returns early when the int already matches, so no notification is raised.
                    if ((int) mConnection.FrontRightBraceSlotDirection == value) return;

                    // Cast without a range check, like the gusset slot direction setter.
                    mConnection.FrontRightBraceSlotDirection = (SlotDirection) value;
                    // Written first, then notified.
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Keys here must stay in step with the keys of the list for id 133 if both are to mean
            /// the same direction.
            /// </summary>
            [PropertyValuesAttribute(135)]
            #endregion

            public DisplayedKeyValuePair<int>[] FrontRightBraceSlotDirectionList
            {
                get
                {
                    // Key 0 shows label 83 and key 1 shows label 82, in the same order as the list
                    // for id 133.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Visibility for id 135 comes from the connection on each read.
            /// </summary>
            [PropertyVisibleAttribute(135)]
            #endregion

            public bool IsVisibleFrontRightBraceSlotDirection => ((IConnection) mConnection).IsActive(135);

            #endregion

            #region PropertyValueEditor on FrontRightBraceNcols [LABEL_JOA_00000029]  [PropertyId: 136]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Id 136 starts the "BoltsGroup" settings, which have no choice lists and are edited
            /// as plain values.
            /// </summary>
            [PropertyAttribute(136, "LABEL_JOA_00000029", typeof(AISCStrings), OrderIndex = 5, Html = "BoltsGroup",
                IsLeading = false)]
            #endregion

            public int FrontRightBraceNcols
            {
                // The column count is passed through unchanged as an int.
                get { return mConnection.FrontRightBraceNcols; }
                set
                {
                    // No bounds are checked here; zero or a negative count is written to the
                    // connection as given.
                    if (mConnection.FrontRightBraceNcols == value) return;

                    mConnection.FrontRightBraceNcols = value;
                    // Notification follows only a real change of the column count.
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Shown while id 136 is active on the connection.
            /// </summary>
            [PropertyVisibleAttribute(136)]
            #endregion

            public bool IsVisibleFrontRightBraceNcols => ((IConnection) mConnection).IsActive(136);

            #endregion

            #region PropertyValueEditor on FrontRightBraceNrows [LABEL_JOA_0000002B]  [PropertyId: 137]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Row count under id 137, ordered right after the column count.
            /// </summary>
            [PropertyAttribute(137, "LABEL_JOA_0000002B", typeof(AISCStrings), OrderIndex = 6, Html = "BoltsGroup",
                IsLeading = false)]
            #endregion

            public int FrontRightBraceNrows
            {
                // Read straight from the connection.
                get { return mConnection.FrontRightBraceNrows; }
                set
                {
                    // Same early return as the column count. Rows and columns are written
                    // independently, so a change to one never touches the other.
                    if (mConnection.FrontRightBraceNrows == value) return;

                    mConnection.FrontRightBraceNrows = value;
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Visibility for id 137 is queried from the connection.
            /// </summary>
            [PropertyVisibleAttribute(137)]
            #endregion

            public bool IsVisibleFrontRightBraceNrows => ((IConnection) mConnection).IsActive(137);

            #endregion

            #region PropertyValueEditor on FrontRightBraceSpaV [LABEL_SCR_00000083]  [PropertyId: 138]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// The attribute carries the specification string "70 mm", the same one used for
            /// FrontRightBraceSpaH.
            /// </summary>
            [PropertyAttribute(138, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 7, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            #endregion

            public Quantity FrontRightBraceSpaV
            {
                // Returns the Quantity held by the connection, with no conversion in this view
                // model.
                get { return mConnection.FrontRightBraceSpaV; }
                set
                {
                    // Uses Quantity's own == operator, so whatever that type treats as equal skips
                    // the write and the notification.
                    if (mConnection.FrontRightBraceSpaV == value) return;

                    // Stored as given, with no check on sign or size.
                    mConnection.FrontRightBraceSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Shown while id 138 is active.
            /// </summary>
            [PropertyVisibleAttribute(138)]
            #endregion

            public bool IsVisibleFrontRightBraceSpaV => ((IConnection) mConnection).IsActive(138);

            #endregion

            #region PropertyValueEditor on FrontRightBraceSpaH [LABEL_SCR_00000082]  [PropertyId: 139]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Id 139 pairs with id 138 and uses the same "70 mm" specification string.
            /// </summary>
            [PropertyAttribute(139, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 8, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            #endregion

            public Quantity FrontRightBraceSpaH
            {
                // Read through from the connection.
                get { return mConnection.FrontRightBraceSpaH; }
                set
                {
                    // Equality is again decided by Quantity's operator.
                    if (mConnection.FrontRightBraceSpaH == value) return;

                    mConnection.FrontRightBraceSpaH = value;
                    // Raised only after the new value has been stored.
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Visibility for id 139 comes from the connection.
            /// </summary>
            [PropertyVisibleAttribute(139)]
            #endregion

            public bool IsVisibleFrontRightBraceSpaH => ((IConnection) mConnection).IsActive(139);

            #endregion

            #region PropertyValueEditor on FrontRightBraceLeV [LABEL_SCR_00000183]  [PropertyId: 140]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Id 140 carries the specification string "40 mm", the same one used for id 141.
            /// </summary>
            [PropertyAttribute(140, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 9, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            #endregion

            public Quantity FrontRightBraceLeV
            {
                // Read through from the connection.
                get { return mConnection.FrontRightBraceLeV; }
                set
                {
                    // An equal Quantity returns here without a write.
                    if (mConnection.FrontRightBraceLeV == value) return;

                    mConnection.FrontRightBraceLeV = value;
                    // Notifies after the write, like every setter in this zone.
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Shown while id 140 is active.
            /// </summary>
            [PropertyVisibleAttribute(140)]
            #endregion

            public bool IsVisibleFrontRightBraceLeV => ((IConnection) mConnection).IsActive(140);

            #endregion

            #region PropertyValueEditor on FrontRightBraceLeH [LABEL_SCR_00000182]  [PropertyId: 141]

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Id 141 has the highest OrderIndex, 10, so it is listed last among these settings.
            /// </summary>
            [PropertyAttribute(141, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            #endregion

            public Quantity FrontRightBraceLeH
            {
                // Returned as stored on the connection.
                get { return mConnection.FrontRightBraceLeH; }
                set
                {
                    // Unchanged values skip the write and the notification.
                    if (mConnection.FrontRightBraceLeH == value) return;

                    mConnection.FrontRightBraceLeH = value;
                    // Stored without validation, then NotifyPropertiesChanged follows.
                    NotifyPropertiesChanged();
                }
            }

            #region //---------------------------!!! PropertyEditor !!!-----------------------------------
            /// <summary>
            /// Visibility for the last setting, id 141, is asked of the connection on each read.
            /// </summary>
            [PropertyVisibleAttribute(141)]
            #endregion

            public bool IsVisibleFrontRightBraceLeH => ((IConnection) mConnection).IsActive(141);

            #endregion
        }

        #endregion
    }
}
