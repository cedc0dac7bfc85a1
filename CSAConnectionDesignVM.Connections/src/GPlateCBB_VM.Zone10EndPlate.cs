/*
 * Exposes the left-column weld, bolt, hole and spacing settings of one zone of a connection as
 * editable properties for a property editor, each a thin pass-through to the shared mConnection
 * object. Each entry is keyed by a numeric id from 210 to 234: PropertyAttribute marks the value,
 * PropertyValuesAttribute marks the dropdown choices for the same id, and PropertyVisibleAttribute
 * marks the visibility flag, which asks mConnection.IsActive with that id. Setters write straight
 * into mConnection and then call NotifyPropertiesChanged, skipping both when the new value equals
 * the stored one. Enum-backed settings are shown as ints and cast back on write, so dropdown keys
 * must match the enum values.
 */
using System;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign;
using General.Core;
using Bentley.LorneRia.DesktopControls;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM : IConnectionViewModel
    {

        #region modeWith10


        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region CONNECTION PROPERTIES

            #region Properties of LeftColumn


            /// <summary>
            /// Id 210 ties this value to LeftColumnBeamTopFlangeWeldTypeList and
            /// IsVisibleLeftColumnBeamTopFlangeWeldType below. OrderIndex 51 places it, and the
            /// entries that follow step by one up to 75 for id 234. The value is exposed as an int
            /// rather than as WeldTypeDraw so the editor can pair it with the integer keys of the
            /// dropdown list.
            /// </summary>
            [PropertyAttribute(210, nameof(CSAStrings.LABEL_SER_00000031), typeof(CSAStrings), OrderIndex = 51, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnBeamTopFlangeWeldType
            {
                get
                {
                    // Convert.ToInt32 returns the enum's underlying number. A stored value whose
                    // underlying number is 2 reads back as 2, which is the key of the third
                    // dropdown entry below, so the editor shows that entry as selected.
                    return Convert.ToInt32(mConnection.LeftColumnBeamTopFlangeWeldType);
                }
                set
                {
                    // The incoming int is cast to WeldTypeDraw before the comparison, so picking
                    // the entry that is already selected returns here, with nothing written and no
                    // notification raised.
                    if (mConnection.LeftColumnBeamTopFlangeWeldType == (WeldTypeDraw)value)
                        return;

                    // An int-to-enum cast in C# does no range check and stores whatever number
                    // arrives. The keys 0, 1 and 2 offered by the list are the values this setter
                    // is meant to receive.
                    mConnection.LeftColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                    // Raised only after the write, so anything that reacts to the notification and
                    // reads mConnection sees the new weld type.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shares id 210 with the weld-type value above. That shared id is what pairs this list
            /// with that property, not the similar names.
            /// </summary>
            [PropertyValuesAttribute(210)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamTopFlangeWeldTypeList
            {
                get
                {
                    // A new array is built on every read. The keys are the numbers the setter
                    // casts to WeldTypeDraw, and the labels are read from CSAStrings at the moment
                    // of the call.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_00000031),
                        new DisplayedKeyValuePair<int>((int)2, CSAStrings.DROPDOWN_DEP_0000006D)
                    };
                }
            }
            /// <summary>
            /// Shares id 210 with the value and its list, so this flag governs that one entry.
            /// </summary>
            [PropertyVisibleAttribute(210)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldType
            {
                // Visibility is not cached. Each read asks mConnection.IsActive(210), so the
                // answer follows the connection's state at the moment of the read.
                get { return mConnection.IsActive(210); }
            }

            /// <summary>
            /// Id 211 is plain text with no dropdown list. This class passes the string through as
            /// it is and does not parse or check it.
            /// </summary>
            [PropertyAttribute(211, nameof(CSAStrings.LABEL_SER_00000032), typeof(CSAStrings), OrderIndex = 52, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.LeftColumnBeamTopFlangeWeld;
                }
                set
                {
                    // String == compares contents, and two nulls count as equal, so re-entering
                    // the same text or setting null over null returns without a notification.
                    if (mConnection.LeftColumnBeamTopFlangeWeld == value)
                        return;
                    mConnection.LeftColumnBeamTopFlangeWeld = value;
                    // Called only when the text really changed, after mConnection already holds
                    // it.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(211)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeld
            {
                get { return mConnection.IsActive(211); }
            }

            /// <summary>
            /// Id 212 holds a Quantity, so the unit travels with the number. The
            /// QuantitySpecifications text is attached metadata that this class does not read.
            /// </summary>
            [PropertyAttribute(212, nameof(CSAStrings.LABEL_SER_00000033), typeof(CSAStrings), OrderIndex = 53, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamTopFlangeWeldSize
            {
                get
                {
                    return mConnection.LeftColumnBeamTopFlangeWeldSize;
                }
                set
                {
                    // Whether a size counts as unchanged is decided by Quantity's own == operator.
                    // Only a value that operator treats as different reaches the write and the
                    // notification.
                    if (mConnection.LeftColumnBeamTopFlangeWeldSize == value)
                        return;
                    mConnection.LeftColumnBeamTopFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(212)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldSize
            {
                // Asks the connection with id 212, so the size can be hidden on its own, apart
                // from the weld type and weld text.
                get { return mConnection.IsActive(212); }
            }

            /// <summary>
            /// Bottom-flange counterpart of the top-flange group 210 to 212: type 213, weld text
            /// 214 and size 215, each stored in its own mConnection field, so the top and bottom
            /// flanges can differ.
            /// </summary>
            [PropertyAttribute(213, nameof(CSAStrings.LABEL_SER_00000034), typeof(CSAStrings), OrderIndex = 54, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnBeamBottomFlangeWeldType
            {
                get
                {
                    // Same conversion as the top-flange type: the underlying enum number becomes
                    // the dropdown key.
                    return Convert.ToInt32(mConnection.LeftColumnBeamBottomFlangeWeldType);
                }
                set
                {
                    // The int is cast to WeldTypeDraw before the comparison, so a repeated
                    // selection returns without touching mConnection.
                    if (mConnection.LeftColumnBeamBottomFlangeWeldType == (WeldTypeDraw)value)
                        return;

                    // Stored without a range check, so the caller should only pass the keys 0 to 2
                    // from the list below.
                    mConnection.LeftColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(213)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamBottomFlangeWeldTypeList
            {
                get
                {
                    // Same three keys and labels as the top-flange list. Both arrays are written
                    // out separately, so a change to the WeldTypeDraw choices has to be made in
                    // both.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_00000031),
                        new DisplayedKeyValuePair<int>((int)2, CSAStrings.DROPDOWN_DEP_0000006D)
                    };
                }
            }
            [PropertyVisibleAttribute(213)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldType
            {
                // Bound to id 213 alone, so the bottom-flange type can be shown or hidden
                // separately from the top-flange one.
                get { return mConnection.IsActive(213); }
            }

            /// <summary>
            /// Text for the bottom-flange weld under id 214, passed through unchanged like its
            /// top-flange counterpart.
            /// </summary>
            [PropertyAttribute(214, nameof(CSAStrings.LABEL_SER_00000035), typeof(CSAStrings), OrderIndex = 55, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnBeamBottomFlangeWeld
            {
                get
                {
                    return mConnection.LeftColumnBeamBottomFlangeWeld;
                }
                set
                {
                    // Content equality on strings; an identical entry leaves mConnection and any
                    // listeners untouched.
                    if (mConnection.LeftColumnBeamBottomFlangeWeld == value)
                        return;
                    mConnection.LeftColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(214)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeld
            {
                get { return mConnection.IsActive(214); }
            }

            /// <summary>
            /// Bottom-flange weld size under id 215, a Quantity that is stored as given, with no
            /// conversion or rounding here.
            /// </summary>
            [PropertyAttribute(215, nameof(CSAStrings.LABEL_SER_00000036), typeof(CSAStrings), OrderIndex = 56, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamBottomFlangeWeldSize
            {
                get
                {
                    return mConnection.LeftColumnBeamBottomFlangeWeldSize;
                }
                set
                {
                    // Relies on Quantity equality, as the top-flange size does, to skip unchanged
                    // writes.
                    if (mConnection.LeftColumnBeamBottomFlangeWeldSize == value)
                        return;
                    mConnection.LeftColumnBeamBottomFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(215)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldSize
            {
                // Visibility for id 215 comes straight from mConnection.IsActive.
                get { return mConnection.IsActive(215); }
            }

            /// <summary>
            /// Id 216 starts the web shear weld pair, text here and size at 217. Like the other
            /// weld text entries it is a raw string pass-through.
            /// </summary>
            [PropertyAttribute(216, nameof(CSAStrings.LABEL_DEP_00000193), typeof(CSAStrings), OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnWebShearWeld
            {
                get
                {
                    return mConnection.LeftColumnWebShearWeld;
                }
                set
                {
                    // An unchanged string returns early, so editing and restoring the same text
                    // raises no notification.
                    if (mConnection.LeftColumnWebShearWeld == value)
                        return;
                    mConnection.LeftColumnWebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(216)]
            public bool IsVisibleLeftColumnWebShearWeld
            {
                // Asks the connection about id 216 on each read.
                get { return mConnection.IsActive(216); }
            }

            /// <summary>
            /// The web shear weld size at id 217 carries an 8 mm specification, unlike the 10 mm
            /// flange weld sizes. That text is metadata only and this code does not use it.
            /// </summary>
            [PropertyAttribute(217, nameof(CSAStrings.LABEL_SER_00000037), typeof(CSAStrings), OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LeftColumnWebShearWeldSize
            {
                get
                {
                    return mConnection.LeftColumnWebShearWeldSize;
                }
                set
                {
                    // Only a value that differs under Quantity's == reaches the write below.
                    if (mConnection.LeftColumnWebShearWeldSize == value)
                        return;
                    mConnection.LeftColumnWebShearWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(217)]
            public bool IsVisibleLeftColumnWebShearWeldSize
            {
                // Visibility of id 217 follows mConnection.IsActive, checked on each read.
                get { return mConnection.IsActive(217); }
            }

            /// <summary>
            /// Id 218 is the bolt entry, a plain string stored in mConnection.LeftColumnBolt. Its
            /// Html key differs from the weld entries, while every member keeps the same
            /// pass-through shape.
            /// </summary>
            [PropertyAttribute(218, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings), OrderIndex = 59, Html = "BoltsCSA", IsLeading = false)]
            public string LeftColumnBolt
            {
                get
                {
                    return mConnection.LeftColumnBolt;
                }
                set
                {
                    // A repeated bolt string returns here, so no write and no change notification
                    // happen.
                    if (mConnection.LeftColumnBolt == value)
                        return;
                    mConnection.LeftColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(218)]
            public bool IsVisibleLeftColumnBolt
            {
                // Visibility of the bolt entry is asked of the connection with id 218.
                get { return mConnection.IsActive(218); }
            }

            /// <summary>
            /// Id 219 maps an int to HoleTypes for the column-plate bolts. The list below offers
            /// four keys, 0 to 3, which the setter casts straight to the enum.
            /// </summary>
            [PropertyAttribute(219, nameof(CSAStrings.LABEL_DEP_00000043), typeof(CSAStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    // Reads the HoleTypes value as its underlying number, so a stored value whose
                    // number is 3 selects the fourth dropdown entry.
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltHT);
                }
                set
                {
                    // Cast and compare come first, so reselecting the current hole type returns
                    // early.
                    if (mConnection.LeftColumnColumnPlateBoltsBoltHT == (HoleTypes)value)
                        return;

                    // No range check on the cast: the keys 0 to 3 from the list are the inputs
                    // this expects.
                    mConnection.LeftColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(219)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltHTList
            {
                get
                {
                    // Four entries, one per key 0 to 3, rebuilt on every read from CSAStrings
                    // labels.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisibleAttribute(219)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltHT
            {
                // Visibility of the column-plate hole type follows id 219.
                get { return mConnection.IsActive(219); }
            }

            /// <summary>
            /// Id 220 maps an int to SlotDirection. The list offers two keys, 0 and 1, so only
            /// those two numbers are expected by the cast in the setter.
            /// </summary>
            [PropertyAttribute(220, nameof(CSAStrings.LABEL_DEP_00000044), typeof(CSAStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    // Returns SlotDirection's underlying number to match the keys 0 and 1 in the
                    // list.
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    // Casts to SlotDirection before the comparison, so an unchanged slot direction
                    // raises no notification.
                    if (mConnection.LeftColumnColumnPlateBoltsBoltVertSlot == (SlotDirection)value)
                        return;

                    // Stored as cast, with no check that the number is one of the two listed keys.
                    mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(220)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    // Two entries only. Their keys must stay in step with SlotDirection's
                    // underlying values for the getter to select the right one.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_00000010),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_00000011)
                    };
                }
            }
            [PropertyVisibleAttribute(220)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot
            {
                // Shown or hidden by mConnection.IsActive(220).
                get { return mConnection.IsActive(220); }
            }

            /// <summary>
            /// Id 221 gives the end-plate bolts their own HoleTypes field, separate from the
            /// column-plate one at 219, so the two hole types can be set independently.
            /// </summary>
            [PropertyAttribute(221, nameof(CSAStrings.LABEL_DEP_0000010E), typeof(CSAStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltHT
            {
                get
                {
                    // Same underlying-number conversion as the column-plate hole type.
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltHT);
                }
                set
                {
                    // An unchanged selection returns before the cast value is written.
                    if (mConnection.LeftColumnEndPlateBoltsBoltHT == (HoleTypes)value)
                        return;

                    mConnection.LeftColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(221)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    // Same four keys and labels as the column-plate list, written out again. A
                    // change to the HoleTypes choices needs both arrays updated.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisibleAttribute(221)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltHT
            {
                // Visibility for id 221 comes from the connection.
                get { return mConnection.IsActive(221); }
            }

            /// <summary>
            /// Id 222 is the end-plate slot direction, stored apart from the column-plate one at id
            /// 220.
            /// </summary>
            [PropertyAttribute(222, nameof(CSAStrings.LABEL_DEP_0000010F), typeof(CSAStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltVertSlot);
                }
                set
                {
                    // Compared after casting to SlotDirection, so repeating the current choice
                    // returns early.
                    if (mConnection.LeftColumnEndPlateBoltsBoltVertSlot == (SlotDirection)value)
                        return;

                    mConnection.LeftColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(222)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    // The same two keys as the column-plate slot list; they must match
                    // SlotDirection's values.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)0, CSAStrings.DROPDOWN_DEP_00000010),
                        new DisplayedKeyValuePair<int>((int)1, CSAStrings.DROPDOWN_DEP_00000011)
                    };
                }
            }
            [PropertyVisibleAttribute(222)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltVertSlot
            {
                // Asks mConnection.IsActive(222) on every read.
                get { return mConnection.IsActive(222); }
            }

            /// <summary>
            /// Ids 223 to 225 are Quantity spacing values for the column, each stored as given in
            /// its own mConnection field.
            /// </summary>
            [PropertyAttribute(223, nameof(CSAStrings.LABEL_SER_00000038), typeof(CSAStrings), OrderIndex = 64, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnSpaH
            {
                get
                {
                    return mConnection.LeftColumnSpaH;
                }
                set
                {
                    // Quantity equality decides whether the spacing changed; only a differing
                    // value is written and notified.
                    if (mConnection.LeftColumnSpaH == value)
                        return;
                    mConnection.LeftColumnSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(223)]
            public bool IsVisibleLeftColumnSpaH
            {
                // Visibility of id 223 follows the connection state.
                get { return mConnection.IsActive(223); }
            }

            /// <summary>
            /// Id 224, another Quantity pass-through with its own specification text, which this
            /// class does not read.
            /// </summary>
            [PropertyAttribute(224, nameof(CSAStrings.LABEL_SER_00000039), typeof(CSAStrings), OrderIndex = 65, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LeftColumnLev
            {
                get
                {
                    return mConnection.LeftColumnLev;
                }
                set
                {
                    // Early return on an equal Quantity keeps a repeated entry from raising a
                    // notification.
                    if (mConnection.LeftColumnLev == value)
                        return;
                    mConnection.LeftColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(224)]
            public bool IsVisibleLeftColumnLev
            {
                // Asks the connection about id 224.
                get { return mConnection.IsActive(224); }
            }

            /// <summary>
            /// Id 225 follows the same Quantity pass-through as 223 and 224.
            /// </summary>
            [PropertyAttribute(225, nameof(CSAStrings.LABEL_SER_0000003A), typeof(CSAStrings), OrderIndex = 66, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity LeftColumnLeh
            {
                get
                {
                    return mConnection.LeftColumnLeh;
                }
                set
                {
                    // Unchanged values stop here, before the write.
                    if (mConnection.LeftColumnLeh == value)
                        return;
                    mConnection.LeftColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(225)]
            public bool IsVisibleLeftColumnLeh
            {
                // Visibility from mConnection.IsActive(225).
                get { return mConnection.IsActive(225); }
            }

            /// <summary>
            /// Id 226 is a plain int, with no enum cast and no dropdown list. Any integer,
            /// including zero or a negative number, is passed to mConnection unchanged; this class
            /// sets no range.
            /// </summary>
            [PropertyAttribute(226, nameof(CSAStrings.LABEL_SER_0000003B), typeof(CSAStrings), OrderIndex = 67, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnOuterTopBoltRow
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltRow;
                }
                set
                {
                    // Int equality; the same number entered again causes no write or notification.
                    if (mConnection.LeftColumnOuterTopBoltRow == value)
                        return;
                    mConnection.LeftColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(226)]
            public bool IsVisibleLeftColumnOuterTopBoltRow
            {
                // Bound to id 226 only.
                get { return mConnection.IsActive(226); }
            }

            /// <summary>
            /// Id 227 is a Quantity for the outer top bolt group, stored as given.
            /// </summary>
            [PropertyAttribute(227, nameof(CSAStrings.LABEL_SER_0000003C), typeof(CSAStrings), OrderIndex = 68, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltSpaV;
                }
                set
                {
                    // Skipped when Quantity == reports no change.
                    if (mConnection.LeftColumnOuterTopBoltSpaV == value)
                        return;
                    mConnection.LeftColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(227)]
            public bool IsVisibleLeftColumnOuterTopBoltSpaV
            {
                // Visibility of id 227 is asked of the connection.
                get { return mConnection.IsActive(227); }
            }

            /// <summary>
            /// Id 228 is a Quantity distance for the outer top bolts, passed straight through.
            /// </summary>
            [PropertyAttribute(228, nameof(CSAStrings.LABEL_SER_0000003D), typeof(CSAStrings), OrderIndex = 69, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltBeamFlangeDistance;
                }
                set
                {
                    // Equal values return early, so no notification is raised.
                    if (mConnection.LeftColumnOuterTopBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(228)]
            public bool IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance
            {
                // Asks mConnection.IsActive(228).
                get { return mConnection.IsActive(228); }
            }

            /// <summary>
            /// Id 229 is the inner top bolt row count, a raw int like id 226, with no range check
            /// in this setter.
            /// </summary>
            [PropertyAttribute(229, nameof(CSAStrings.LABEL_SER_0000003E), typeof(CSAStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnInnerTopBoltRow
            {
                get
                {
                    return mConnection.LeftColumnInnerTopBoltRow;
                }
                set
                {
                    // A repeated count returns without a write.
                    if (mConnection.LeftColumnInnerTopBoltRow == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(229)]
            public bool IsVisibleLeftColumnInnerTopBoltRow
            {
                // Visibility follows id 229.
                get { return mConnection.IsActive(229); }
            }

            /// <summary>
            /// Id 230 is the inner top bolt distance, a Quantity pass-through.
            /// </summary>
            [PropertyAttribute(230, nameof(CSAStrings.LABEL_SER_0000003F), typeof(CSAStrings), OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnInnerTopBoltBeamFlangeDistance;
                }
                set
                {
                    // Quantity equality guards the write and the notification.
                    if (mConnection.LeftColumnInnerTopBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(230)]
            public bool IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance
            {
                // Asks the connection about id 230.
                get { return mConnection.IsActive(230); }
            }

            /// <summary>
            /// Id 231 is the inner top bolt Quantity, stored in its own field apart from the
            /// outer-row value at 227.
            /// </summary>
            [PropertyAttribute(231, nameof(CSAStrings.LABEL_SER_00000040), typeof(CSAStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerTopBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnInnerTopBoltSpaV;
                }
                set
                {
                    // Unchanged Quantity values stop here.
                    if (mConnection.LeftColumnInnerTopBoltSpaV == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(231)]
            public bool IsVisibleLeftColumnInnerTopBoltSpaV
            {
                // Visibility of id 231 from the connection.
                get { return mConnection.IsActive(231); }
            }

            /// <summary>
            /// Id 232 is the inner bottom bolt row count, an int passed through without limits,
            /// like the other row counts.
            /// </summary>
            [PropertyAttribute(232, nameof(CSAStrings.LABEL_SER_00000041), typeof(CSAStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnInnerBottomBoltRow
            {
                get
                {
                    return mConnection.LeftColumnInnerBottomBoltRow;
                }
                set
                {
                    // The same count entered again leaves mConnection untouched.
                    if (mConnection.LeftColumnInnerBottomBoltRow == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(232)]
            public bool IsVisibleLeftColumnInnerBottomBoltRow
            {
                // Bound to id 232.
                get { return mConnection.IsActive(232); }
            }

            /// <summary>
            /// Id 233 is the inner bottom bolt distance, a Quantity stored as given.
            /// </summary>
            [PropertyAttribute(233, nameof(CSAStrings.LABEL_SER_00000042), typeof(CSAStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance;
                }
                set
                {
                    // Quantity == decides whether anything is written.
                    if (mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(233)]
            public bool IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance
            {
                // Asks mConnection.IsActive(233).
                get { return mConnection.IsActive(233); }
            }

            /// <summary>
            /// Id 234 closes the group at OrderIndex 75: the inner bottom bolt Quantity, kept apart
            /// from the inner top value at 231.
            /// </summary>
            [PropertyAttribute(234, nameof(CSAStrings.LABEL_SER_00000043), typeof(CSAStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerBottomBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnInnerBottomBoltSpaV;
                }
                set
                {
                    // Equal values return early and skip the notification.
                    if (mConnection.LeftColumnInnerBottomBoltSpaV == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(234)]
            public bool IsVisibleLeftColumnInnerBottomBoltSpaV
            {
                // Visibility for the last entry, id 234, is read from the connection each time.
                get { return mConnection.IsActive(234); }
            }

            #endregion Properties of LeftColumn

            #endregion CONNECTION PROPERTIES
        }
        #endregion modeWith10

    }
}
