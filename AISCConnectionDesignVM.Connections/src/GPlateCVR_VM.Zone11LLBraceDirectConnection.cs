/*
 * Exposes one group of connection settings to a property-editor UI, mapping each editable property
 * directly onto a same-named member of mConnection. Each setting is tied to its companions by a
 * shared numeric id. The PropertyAttribute member holds the value. The PropertyVisible member asks
 * mConnection.IsActive(id) on every read whether to show it. A PropertyValues member, where
 * present, supplies the dropdown choices. Every setter follows one path: compare with the stored
 * value, return early if equal, otherwise store it and call NotifyPropertiesChanged. Enum-typed
 * fields reach the editor as ints and are cast back to their enum on write.
 */
using System;
using AISCConnectionDesign;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls; 
using PropertyAttribute = Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyAttribute; 
using PropertyValuesAttribute = Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyValuesAttribute; 
using PropertyVisibleAttribute = Bentley.LorneRia.DesktopControls.PropertyEditor.PropertyVisibleAttribute; 


namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        private partial class GPlateCVR_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility query for id 348, answered live by mConnection.IsActive; the id is what
            /// pairs this flag with the setting it governs.
            /// </summary>
            [PropertyVisible(348)]
            public bool IsVisibleLLBrace_WithAngles { get { return mConnection.IsActive(348); } }

            /// <summary>
            /// Id 349 ties this checkbox to IsVisibleLLBrace_WithPlates below. OrderIndex runs as
            /// id minus 340 throughout this class (349 gives 9, 374 gives 34). A setting inserted
            /// between others keeps that sequence only if the later OrderIndex values are shifted
            /// as well.
            /// </summary>
            [PropertyAttribute(349, nameof(AISCStrings.LABEL_SCR_0000016C), typeof(AISCStrings), OrderIndex = 9, Html = "CnxType", IsLeading = false)]
            public bool LLBrace_WithPlates
            {
                get { return mConnection.LLBrace_WithPlates; }
                set
                {
                    // Returning early on an unchanged value means the editor writing back what it
                    // just read raises no change notification.
                    if (mConnection.LLBrace_WithPlates == value)
                        return;
                    mConnection.LLBrace_WithPlates = value;
                    // The notification comes only after the new value is stored, so anything it
                    // triggers, including re-reading the IsActive-based visibility flags, sees the
                    // updated connection.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(349)]
            public bool IsVisibleLLBrace_WithPlates { get { return mConnection.IsActive(349); } }

            /// <summary>
            /// Exposed as int so the value matches the int keys offered by the PropertyValues(350)
            /// list. Keys there and values here must be the same enum numbers.
            /// </summary>
            [PropertyAttribute(350, nameof(AISCStrings.LABEL_SCR_00000030), typeof(AISCStrings), OrderIndex = 10, Html = "boltedWeldedDC", IsLeading = false)]
            public int LLBrace_DC_Welded
            {
                // Convert.ToInt32 on the enum yields its numeric value. For example, with Welded
                // stored, the getter returns (int)ConnectionTypes.Welded, the same key the list
                // uses for that entry, so the dropdown shows it as selected.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Welded); }
                set
                {
                    // The comparison is made on the numeric values, so choosing the entry already
                    // selected returns without storing or notifying.
                    if ((int)mConnection.LLBrace_DC_Welded == value)
                        return;
                    // The int-to-enum cast performs no range check. The incoming value is expected
                    // to be one of the keys from LLBrace_DC_WeldedList.
                    mConnection.LLBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(350)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList
            {
                get
                {

                    // A new array is built on each read. Entry order sets the order shown, Bolted
                    // first and then Welded, while each key stays the enum's number.
                    return new DisplayedKeyValuePair<int>[]
                       {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F),
                       };
                }
            }
            /// <summary>
            /// Visibility for id 350 is independent of the flag for id 349; each is its own
            /// IsActive query.
            /// </summary>
            [PropertyVisible(350)]
            public bool IsVisibleLLBrace_DC_Welded { get { return mConnection.IsActive(350); } }

            /// <summary>
            /// The bolt is held as a string and passed through unchanged. No parsing or checking
            /// happens at this layer.
            /// </summary>
            [PropertyAttribute(351, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 11, Html = "Bolt", IsLeading = false)]
            public string LLBrace_DC_Bolts_bolt
            {
                get { return mConnection.LLBrace_DC_Bolts_bolt; }
                set
                {
                    // String == compares contents, so re-entering identical text does not notify.
                    // Null and an empty string count as different values here.
                    if (mConnection.LLBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(351)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt { get { return mConnection.IsActive(351); } }

            /// <summary>
            /// Hole type for the brace bolts, stored as HoleTypes and chosen from the four-entry
            /// list at id 352.
            /// </summary>
            [PropertyAttribute(352, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 12, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // Same int-versus-enum comparison as the welded setting. An unchanged
                    // selection stops here before the cast below.
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // Any int is cast and stored as given, including one that is not among the
                    // four listed keys.
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(352)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {

                    // Lists the same four hole types and labels as LLGusset_DC_Bolts_bolt_HTList.
                    // The two are separate arrays built on each read, so editing one list leaves
                    // the other as it is.
                    return new DisplayedKeyValuePair<int>[]
                       {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),
                       };
                }
            }
            [PropertyVisible(352)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(352); } }

            /// <summary>
            /// Slot direction for the brace bolts, kept as SlotDirection in the connection and
            /// carried as int through the editor.
            /// </summary>
            [PropertyAttribute(353, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The cast back to SlotDirection mirrors the Convert.ToInt32 in the getter, so
                    // a key read from the list round-trips to the same enum member.
                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(353)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {

                    // Horizontal is listed before Vertical. Each entry's key is the enum's numeric
                    // value, not its position in this array.
                    return new DisplayedKeyValuePair<int>[]
                       {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                       };
                }
            }
            [PropertyVisible(353)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(353); } }

            /// <summary>
            /// Id 354 begins the LLGusset settings, which map to mConnection's LLGusset_ members
            /// but otherwise work like the brace hole type at id 352.
            /// </summary>
            [PropertyAttribute(354, nameof(AISCStrings.LABEL_MAR_0000003C), typeof(AISCStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // Only the gusset field is written. The brace hole type at id 352 keeps its
                    // own value.
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(354)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {

                    // Built fresh on each read with the same four HoleTypes keys as the brace
                    // list. A selection made here is stored only in the gusset field.
                    return new DisplayedKeyValuePair<int>[]
                       {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F),
                       };
                }
            }
            [PropertyVisible(354)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(354); } }

            /// <summary>
            /// Slot direction for the gusset bolts, with its own visibility id 355, so it can be
            /// shown or hidden apart from id 353.
            /// </summary>
            [PropertyAttribute(355, nameof(AISCStrings.LABEL_MAR_0000003D), typeof(AISCStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(355)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {

                    // Same two directions as the brace slot list, in the same order.
                    return new DisplayedKeyValuePair<int>[]
                       {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                       };
                }
            }
            [PropertyVisible(355)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(355); } }

            /// <summary>
            /// Bolt column count. The getter casts mConnection's value to int, and the setter
            /// assigns the int directly.
            /// </summary>
            [PropertyAttribute(356, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                get { return (int)mConnection.LLBrace_DC_Bolts_ncol; }
                set
                {
                    // Both sides compare as int, so writing 3 when the connection already holds 3
                    // returns without notifying.
                    if ((int)mConnection.LLBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(356)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol { get { return mConnection.IsActive(356); } }

            /// <summary>
            /// Bolt row count, handled exactly like the column count at id 356, with the next
            /// OrderIndex, 17.
            /// </summary>
            [PropertyAttribute(357, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 17, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_DC_Bolts_nrow
            {
                get { return (int)mConnection.LLBrace_DC_Bolts_nrow; }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(357)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow { get { return mConnection.IsActive(357); } }

            /// <summary>
            /// From here the Quantity settings carry a QuantitySpecifications attribute whose text
            /// is in inches, here 3.0 in. The property itself passes Quantity values through
            /// unchanged.
            /// </summary>
            [PropertyAttribute(358, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 18, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaH
            {
                get { return mConnection.LLBrace_DC_Bolts_spaH; }
                set
                {
                    // The check uses the Quantity == operator, so the outcome depends on how
                    // Quantity defines equality, not on reference identity alone.
                    if ((Bentley.Structural.Units.Quantity)mConnection.LLBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(358)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH { get { return mConnection.IsActive(358); } }

            /// <summary>
            /// Companion spacing to spaH at id 358, with the same 3.0 in specification text and the
            /// same BoltsGroup Html value.
            /// </summary>
            [PropertyAttribute(359, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 19, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaV
            {
                get { return mConnection.LLBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(359)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV { get { return mConnection.IsActive(359); } }

            /// <summary>
            /// Leh and Lev carry 1.5 in where the spacings carry 3.0 in. Both share the BoltsGroup
            /// Html value used by ids 356 to 361.
            /// </summary>
            [PropertyAttribute(360, nameof(AISCStrings.LABEL_SCR_000000DA), typeof(AISCStrings), OrderIndex = 20, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Leh
            {
                get { return mConnection.LLBrace_DC_Leh; }
                set
                {
                    if ((Bentley.Structural.Units.Quantity)mConnection.LLBrace_DC_Leh == value)
                        return;
                    mConnection.LLBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(360)]
            public bool IsVisibleLLBrace_DC_Leh { get { return mConnection.IsActive(360); } }

            /// <summary>
            /// Twin of LLBrace_DC_Leh with id 361, storing to mConnection.LLBrace_DC_Lev.
            /// </summary>
            [PropertyAttribute(361, nameof(AISCStrings.LABEL_SCR_000000D9), typeof(AISCStrings), OrderIndex = 21, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Lev
            {
                get { return mConnection.LLBrace_DC_Lev; }
                set
                {
                    if (mConnection.LLBrace_DC_Lev == value)
                        return;
                    mConnection.LLBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(361)]
            public bool IsVisibleLLBrace_DC_Lev { get { return mConnection.IsActive(361); } }

            /// <summary>
            /// Ids 362 to 368 share the Html value TieRodBrace. This one holds a plate material as
            /// free text.
            /// </summary>
            [PropertyAttribute(362, nameof(AISCStrings.LABEL_SCR_000000A6), typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LLBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    // The string cast does not change the comparison, which is the content-based
                    // string ==.
                    if ((string)mConnection.LLBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(362)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(362); } }

            /// <summary>
            /// Plate thickness as a Quantity, with specification text 0.5 in.
            /// </summary>
            [PropertyAttribute(363, nameof(AISCStrings.LABEL_SCR_00000037), typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.LLBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(363)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(363); } }

            /// <summary>
            /// Setback Quantity with specification text 0.75 in. The store-then-notify order
            /// matches the other setters.
            /// </summary>
            [PropertyAttribute(364, nameof(AISCStrings.LABEL_SER_00000001), typeof(AISCStrings), OrderIndex = 24, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_Setback
            {
                get { return mConnection.LLBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(364)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback { get { return mConnection.IsActive(364); } }

            /// <summary>
            /// Weld held as text, like the plate material at id 362, and compared by content before
            /// storing.
            /// </summary>
            [PropertyAttribute(365, nameof(AISCStrings.LABEL_SCR_00000153), typeof(AISCStrings), OrderIndex = 25, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_Weld
            {
                get { return mConnection.LLBrace_DC_TieRod_Weld; }
                set
                {
                    if ((string)mConnection.LLBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(365)]
            public bool IsVisibleLLBrace_DC_TieRod_Weld { get { return mConnection.IsActive(365); } }

            /// <summary>
            /// WeldD is an int, unlike the weld string at id 365. The getter casts the stored value
            /// to int and the setter assigns the int as is.
            /// </summary>
            [PropertyAttribute(366, nameof(AISCStrings.LABEL_SER_00000030), typeof(AISCStrings), OrderIndex = 26, Html = "TieRodBrace", IsLeading = false)]
            public int LLBrace_DC_TieRod_WeldD
            {
                get { return (int)mConnection.LLBrace_DC_TieRod_WeldD; }
                set
                {
                    if ((int)mConnection.LLBrace_DC_TieRod_WeldD == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(366)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldD { get { return mConnection.IsActive(366); } }

            /// <summary>
            /// Weld length Quantity, specification text 8 in.
            /// </summary>
            [PropertyAttribute(367, nameof(AISCStrings.LABEL_SER_00000031), typeof(AISCStrings), OrderIndex = 27, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(367)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(367); } }

            /// <summary>
            /// Weld clearance Quantity, specification text 0.25 in. It is the last of the
            /// TieRodBrace group at OrderIndex 28.
            /// </summary>
            [PropertyAttribute(368, nameof(AISCStrings.LABEL_SER_00000032), typeof(AISCStrings), OrderIndex = 28, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.LLBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(368)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(368); } }

            /// <summary>
            /// Ids 369 to 372 share the Html value FilletWeld. Toe and heel lengths both carry 10.0
            /// in.
            /// </summary>
            [PropertyAttribute(369, nameof(AISCStrings.LABEL_SCR_0000016F), typeof(AISCStrings), OrderIndex = 29, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Toe_L
            {
                get { return mConnection.LLBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.LLBrace_DC_Toe_L == value)
                        return;
                    mConnection.LLBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(369)]
            public bool IsVisibleLLBrace_DC_Toe_L { get { return mConnection.IsActive(369); } }

            /// <summary>
            /// Heel length, stored in its own field, so it can differ from the toe length at id
            /// 369.
            /// </summary>
            [PropertyAttribute(370, nameof(AISCStrings.LABEL_SCR_00000170), typeof(AISCStrings), OrderIndex = 30, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Heel_L
            {
                get { return mConnection.LLBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.LLBrace_DC_Heel_L == value)
                        return;
                    mConnection.LLBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(370)]
            public bool IsVisibleLLBrace_DC_Heel_L { get { return mConnection.IsActive(370); } }

            /// <summary>
            /// Fillet weld as text. A null in the connection equals a null written back, so that
            /// case does not notify.
            /// </summary>
            [PropertyAttribute(371, nameof(AISCStrings.LABEL_SCR_00000171), typeof(AISCStrings), OrderIndex = 31, Html = "FilletWeld", IsLeading = false)]
            public string LLBrace_DC_Weld
            {
                get { return mConnection.LLBrace_DC_Weld; }
                set
                {
                    if ((string)mConnection.LLBrace_DC_Weld == value)
                        return;
                    mConnection.LLBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(371)]
            public bool IsVisibleLLBrace_DC_Weld { get { return mConnection.IsActive(371); } }

            /// <summary>
            /// Integer weld value paired with the weld text at id 371, each with its own visibility
            /// id.
            /// </summary>
            [PropertyAttribute(372, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_Weld_D
            {
                get { return (int)mConnection.LLBrace_DC_Weld_D; }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Weld_D == value)
                        return;
                    mConnection.LLBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(372)]
            public bool IsVisibleLLBrace_DC_Weld_D { get { return mConnection.IsActive(372); } }

            /// <summary>
            /// Uses its own Html value with specification text 1.0 in, stored directly in
            /// mConnection.LLBrace_DC_s.
            /// </summary>
            [PropertyAttribute(373, nameof(AISCStrings.LABEL_SCR_00000173), typeof(AISCStrings), OrderIndex = 33, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_s
            {
                get { return mConnection.LLBrace_DC_s; }
                set
                {
                    if (mConnection.LLBrace_DC_s == value)
                        return;
                    mConnection.LLBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(373)]
            public bool IsVisibleLLBrace_DC_s { get { return mConnection.IsActive(373); } }

            /// <summary>
            /// End connection type for a hollow section, held as HollowSectionEndConnectionType. Id
            /// 374 is the last setting here, with OrderIndex 34.
            /// </summary>
            [PropertyAttribute(374, nameof(AISCStrings.LABEL_JOA_0000001E), typeof(AISCStrings), OrderIndex = 34, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LLBrace_DC_EndConnectionType
            {
                // Boxing to object routes the call through Convert.ToInt32(object), which reads
                // the enum's numeric value through IConvertible. The setter goes the other way
                // with a plain cast.
                get { return Convert.ToInt32((object)mConnection.LLBrace_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndConnectionType == value)
                        return;
                    // The cast accepts any int. The expected inputs are the seven keys in
                    // LLBrace_DC_EndConnectionTypeList.
                    mConnection.LLBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(374)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
            {
                get
                {

                    // Seven choices, with labels drawn from two resource families. Each key is the
                    // enum member's number, so reordering entries changes only the order shown,
                    // not what gets stored.
                    return new DisplayedKeyValuePair<int>[]
                       {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.EndWelded, AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted1Side, AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.FlattenedSqueezed1Side, AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted2Sides, AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted2SidesflangesPinned, AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.FlattenedSqueezed2Sides, AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HollowSectionEndConnectionType.FlattenedSqueezedOnFlange, AISCStrings.DROPDOWN_SER_00000007),
                       };
                }
            }
            /// <summary>
            /// The last visibility flag. Like every other flag here, it is computed by IsActive on
            /// each read and not cached.
            /// </summary>
            [PropertyVisible(374)]
            public bool IsVisibleLLBrace_DC_EndConnectionType { get { return mConnection.IsActive(374); } }
        }
    }
}
