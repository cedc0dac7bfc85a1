/*
 * Exposes brace-end inputs of the underlying connection (end weld, claw angles and splice plate)
 * to a property editor. Each editable property reads from and writes to mConnection directly, so
 * this view model keeps no copy of the values. A setter returns early when the new value equals
 * the stored one; otherwise it writes the value first and then calls NotifyPropertiesChanged.
 * Visibility is decided per numeric id: a PropertyVisible member carries the same id as its
 * Property and asks mConnection.IsActive for that id. Enum-backed inputs reach the editor as ints,
 * and a PropertyValues member with the same id lists the keys on offer.
 */
using ConnectionDesignFramework.Framework;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel class for GPlateCVR connection
    /// </summary>
    public partial class GPlateCVR_VM : IConnectionViewModel
    {

        #region Private classes
        private partial class GPlateCVR_VM_Zone12 : RegionZoneViewModel
        {

            /// <summary>
            /// Reports whether id 462 is active. The editor matches this flag to its input by the
            /// id in the attribute, not by the member name.
            /// </summary>
            [PropertyVisible(462)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness => mConnection.IsActive(462);

            #region PropertyGroup 'Connection'
            /// <summary>
            /// Property ids in this class rise by one from 463 to 490, and OrderIndex rises with
            /// them from 46 to 73. Each pair is unique within the class, so a new entry needs an id
            /// and an OrderIndex that no other entry here already uses.
            /// </summary>
            [Property(463, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld")]
            public string LRBrace_DC_EndWeld
            {
                // The getter reads mConnection on every call, so the editor always shows the
                // connection's current value, even one changed elsewhere.
                get { return mConnection.LRBrace_DC_EndWeld; }
                set
                {
                    // This equality check keeps a write of the same value from raising a change
                    // notification. Without it, a value pushed back by the editor after a
                    // notification could trigger another notification.
                    if (mConnection.LRBrace_DC_EndWeld == value)
                        return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    // The notification comes after the assignment, so any listener that re-reads
                    // properties already sees the new value and the new IsActive results.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The visibility flag is computed on each read rather than stored. Any change to the
            /// connection that alters IsActive(463) is reflected the next time the editor asks.
            /// </summary>
            [PropertyVisible(463)]
            public bool IsVisibleLRBrace_DC_EndWeld => mConnection.IsActive(463);

            /// <summary>
            /// Weld size is kept as an int on the connection and passed through unchanged. No range
            /// check happens here, so zero or negative values reach mConnection as given.
            /// </summary>
            [Property(464, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld")]
            public int LRBrace_DC_EndWeld_D
            {
                get { return mConnection.LRBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.LRBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(464)]
            public bool IsVisibleLRBrace_DC_EndWeld_D => mConnection.IsActive(464);

            /// <summary>
            /// The weld type is stored on the connection as WeldTypeDraw but offered to the editor
            /// as an int. This lets the editor bind it to the int keys of
            /// LRBrace_DC_EndWeldTypeList.
            /// </summary>
            [Property(465, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 48)]
            public int LRBrace_DC_EndWeldType
            {
                // Convert.ToInt32 on the enum gives its underlying number. For example, a stored
                // value whose underlying number is 1 reads as 1 and selects the second dropdown
                // entry.
                get { return System.Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType); }
                set
                {
                    // Both sides are cast to WeldTypeDraw before comparing. An int that matches
                    // the stored enum's number counts as unchanged and returns without notifying.
                    if ((WeldTypeDraw)mConnection.LRBrace_DC_EndWeldType == (WeldTypeDraw)value)
                        return;
                    // C# allows any int to be cast to an enum. A value outside the listed keys 0
                    // and 1 is therefore stored as given and is not rejected here.
                    mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the choices for id 465. The key of each pair is the int that the setter
            /// above receives when the entry is picked.
            /// </summary>
            [PropertyValues(465)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList {
                get
                {
                    // A new array is built on every read, so callers cannot change the list
                    // another caller sees. The keys 0 and 1 must stay in step with the
                    // WeldTypeDraw numbers the setter casts to.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034),
                    };
                }
            }
            [PropertyVisible(465)]
            public bool IsVisibleLRBrace_DC_EndWeldType => mConnection.IsActive(465);

            /// <summary>
            /// Same pass-through pattern as the other int inputs. The value goes straight to
            /// LRBrace_DC_EndTeeStemFlangeWeldD on the connection when it differs.
            /// </summary>
            [Property(466, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 49, Html = "FilletWeld")]
            public int LRBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LRBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(466)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(466);

            /// <summary>
            /// Quantity values carry their own units. QuantitySpecifications attaches "0.3125 in"
            /// to this entry for the editor, and the setter stores whatever Quantity it receives.
            /// </summary>
            [Property(467, "LABEL_SER_00000032", typeof(AISCStrings),OrderIndex = 50, Html = "FilletWeld")]
            [QuantitySpecifications("0.3125 in")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LRBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(467)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(467);

            /// <summary>
            /// Visibility for this length follows IsActive(468) like the rest. The value is stored
            /// as a Quantity without any bound being checked here.
            /// </summary>
            [Property(468, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 51)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(468)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(468);
            #endregion

            #region PropertyGroup 'Clawangles'
            /// <summary>
            /// Begins the claw-angle group. These properties share the same read-through, compare,
            /// write and notify pattern, each keyed by its own id from 469 upward.
            /// </summary>
            [Property(469, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 52, Html = "ClawAngles")]
            public string LRBrace_Claw_Angle
            {
                get { return mConnection.LRBrace_Claw_Angle; }
                set
                {
                    if (mConnection.LRBrace_Claw_Angle == value)
                        return;
                    mConnection.LRBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(469)]
            public bool IsVisibleLRBrace_Claw_Angle => mConnection.IsActive(469);

            /// <summary>
            /// This label key, LABEL_SCR_0000002D, is also used by the splice-plate material at id
            /// 481. The two entries are told apart only by their ids and OrderIndex values.
            /// </summary>
            [Property(470, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 53, Html = "Material")]
            public string LRBrace_Claw_Material
            {
                get { return mConnection.LRBrace_Claw_Material; }
                set
                {
                    if (mConnection.LRBrace_Claw_Material == value)
                        return;
                    mConnection.LRBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(470)]
            public bool IsVisibleLRBrace_Claw_Material => mConnection.IsActive(470);

            /// <summary>
            /// A bool input. Assigning the same truth value returns early, so toggling to the
            /// current state raises no notification.
            /// </summary>
            [Property(471, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 54, Html = "ClawAngles")]
            public bool LRBrace_Claw_LSOGus
            {
                get { return mConnection.LRBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.LRBrace_Claw_LSOGus == value)
                        return;
                    mConnection.LRBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(471)]
            public bool IsVisibleLRBrace_Claw_LSOGus => mConnection.IsActive(471);

            /// <summary>
            /// The bolt is held as a string on the connection. The comparison is ordinary string
            /// equality, so values that differ only in case or spacing count as a change.
            /// </summary>
            [Property(472, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup")]
            public string LRBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LRBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(472)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt => mConnection.IsActive(472);

            /// <summary>
            /// Hole type is offered as an int and stored as HoleTypes. Its choices come from
            /// LRBrace_Claw_Bolts_bolt_HTList under id 473.
            /// </summary>
            [Property(473, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 56, Html = "HoleSlotAllCodes")]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // The comparison is done on HoleTypes values, so the early return depends on
                    // the enum's underlying number and not on the dropdown label.
                    if ((HoleTypes)mConnection.LRBrace_Claw_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four keys, 0 to 3, are offered. The same four label keys appear for the splice-plate
            /// hole type at id 483, so a change to one list will likely need the same change in the
            /// other.
            /// </summary>
            [PropertyValues(473)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(473)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(473);

            /// <summary>
            /// Slot direction follows the same int-to-enum pattern, with SlotDirection as the
            /// stored type.
            /// </summary>
            [Property(474, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 57, Html = "HoleSlotAllCodes")]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // Because both sides are cast to SlotDirection, picking the entry that is
                    // already stored does nothing.
                    if ((SlotDirection)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys are 0 and 1, with label keys listed in descending order against ascending
            /// keys. The int picked in the editor is the key, so reordering the labels would change
            /// which direction each label stores.
            /// </summary>
            [PropertyValues(474)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            [PropertyVisible(474)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(474);

            /// <summary>
            /// The row count is an int passed straight through. Zero or negative counts are not
            /// checked at this layer.
            /// </summary>
            [Property(475, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup")]
            public int LRBrace_Claw_Bolts_nrow
            {
                get { return mConnection.LRBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(475)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow => mConnection.IsActive(475);

            /// <summary>
            /// Claw gage is a Quantity with the specification "5.5 in" attached. Equality on
            /// Quantity decides whether the setter notifies.
            /// </summary>
            [Property(476, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 59, Html = "BoltsGroup")]
            [QuantitySpecifications("5.5 in")]
            public Quantity LRBrace_Claw_Gage
            {
                get { return mConnection.LRBrace_Claw_Gage; }
                set
                {
                    if (mConnection.LRBrace_Claw_Gage == value)
                        return;
                    mConnection.LRBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(476)]
            public bool IsVisibleLRBrace_Claw_Gage => mConnection.IsActive(476);

            /// <summary>
            /// Vertical bolt spacing for the claw angles. The same label key is reused by the
            /// splice-plate vertical spacing at id 488.
            /// </summary>
            [Property(477, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Claw_Bolts_spaV
            {
                get { return mConnection.LRBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(477)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV => mConnection.IsActive(477);

            /// <summary>
            /// The edge distance label key is shared with the splice-plate entry at id 489, and the
            /// two are told apart by id.
            /// </summary>
            [Property(478, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 61, Html = "BoltsGroup")]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_Claw_Leh
            {
                get { return mConnection.LRBrace_Claw_Leh; }
                set
                {
                    if (mConnection.LRBrace_Claw_Leh == value)
                        return;
                    mConnection.LRBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(478)]
            public bool IsVisibleLRBrace_Claw_Leh => mConnection.IsActive(478);

            /// <summary>
            /// Carries the specification "1.5 in", the same as LRBrace_Claw_Leh. The two are still
            /// separate values on the connection.
            /// </summary>
            [Property(479, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup")]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_Claw_Lev
            {
                get { return mConnection.LRBrace_Claw_Lev; }
                set
                {
                    if (mConnection.LRBrace_Claw_Lev == value)
                        return;
                    mConnection.LRBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(479)]
            public bool IsVisibleLRBrace_Claw_Lev => mConnection.IsActive(479);

            /// <summary>
            /// Eccentricity carries the specification "0.0 in". The setter stores zero or negative
            /// Quantities exactly as given.
            /// </summary>
            [Property(480, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 63, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBrace_Claw_Ecc
            {
                get { return mConnection.LRBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.LRBrace_Claw_Ecc == value)
                        return;
                    mConnection.LRBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(480)]
            public bool IsVisibleLRBrace_Claw_Ecc => mConnection.IsActive(480);
            #endregion

            #region PropertyGroup 'Spliceplate'
            /// <summary>
            /// Begins the splice-plate group, ids 481 to 490 with OrderIndex 64 to 73, following
            /// the same pass-through pattern as the claw-angle group.
            /// </summary>
            [Property(481, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 64, Html = "Material")]
            public string LRBrace_Splice_Material
            {
                get { return mConnection.LRBrace_Splice_Material; }
                set
                {
                    if (mConnection.LRBrace_Splice_Material == value)
                        return;
                    mConnection.LRBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(481)]
            public bool IsVisibleLRBrace_Splice_Material => mConnection.IsActive(481);

            /// <summary>
            /// The splice bolt is a separate string from LRBrace_Claw_Bolts_bolt, so setting one
            /// never changes the other.
            /// </summary>
            [Property(482, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 65, Html = "Bolt")]
            public string LRBrace_Splice_Bolts_bolt
            {
                get { return mConnection.LRBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_bolt == value)
                        return;
                    mConnection.LRBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(482)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt => mConnection.IsActive(482);

            /// <summary>
            /// This mirrors the claw hole type at id 473 but writes LRBrace_Splice_Bolts_bolt_HT on
            /// the connection.
            /// </summary>
            [Property(483, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 66, Html = "HoleSlotAllCodes")]
            public int LRBrace_Splice_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((HoleTypes)mConnection.LRBrace_Splice_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same four keys and labels are used as in the claw hole-type list. A new array is
            /// built on every read.
            /// </summary>
            [PropertyValues(483)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(483)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(483);

            /// <summary>
            /// Uses the same int-to-SlotDirection conversion as the claw entry at id 474, writing
            /// the splice field instead.
            /// </summary>
            [Property(484, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 67, Html = "HoleSlotAllCodes")]
            public int LRBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((SlotDirection)mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(484)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }
            [PropertyVisible(484)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(484);

            /// <summary>
            /// The column count is one of two ints, with the row count at id 486, that are passed
            /// through without a bound. Their product is not computed or checked here.
            /// </summary>
            [Property(485, "LABEL_SCR_00000178", typeof(AISCStrings), OrderIndex = 68, Html = "BoltsGroup")]
            public int LRBrace_Splice_Bolts_ncol
            {
                get { return mConnection.LRBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_ncol == value)
                        return;
                    mConnection.LRBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(485)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol => mConnection.IsActive(485);

            /// <summary>
            /// Row count for the splice bolts, stored exactly as given when it differs from the
            /// current value.
            /// </summary>
            [Property(486, "LABEL_SCR_00000179", typeof(AISCStrings), OrderIndex = 69, Html = "BoltsGroup")]
            public int LRBrace_Splice_Bolts_nrow
            {
                get { return mConnection.LRBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_nrow == value)
                        return;
                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(486)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow => mConnection.IsActive(486);

            /// <summary>
            /// Horizontal and vertical splice spacings each carry "3.0 in" as their specification
            /// but are stored separately on the connection.
            /// </summary>
            [Property(487, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 70, Html = "BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaH
            {
                get { return mConnection.LRBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value)
                        return;
                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(487)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH => mConnection.IsActive(487);

            /// <summary>
            /// Vertical spacing is written to LRBrace_Splice_Bolts_spaV. Its visibility comes from
            /// IsActive(488).
            /// </summary>
            [Property(488, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 71, Html = "BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_Splice_Bolts_spaV
            {
                get { return mConnection.LRBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value)
                        return;
                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(488)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV => mConnection.IsActive(488);

            /// <summary>
            /// Both splice edge distances carry "1.25 in", which is smaller than the "1.5 in"
            /// attached to the claw edge distances.
            /// </summary>
            [Property(489, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 72, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBrace_Splice_Leh
            {
                get { return mConnection.LRBrace_Splice_Leh; }
                set
                {
                    if (mConnection.LRBrace_Splice_Leh == value)
                        return;
                    mConnection.LRBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(489)]
            public bool IsVisibleLRBrace_Splice_Leh => mConnection.IsActive(489);

            /// <summary>
            /// The last property of the class, at id 490 with OrderIndex 73. It uses the same
            /// compare, write and notify setter as every other input here.
            /// </summary>
            [Property(490, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 73, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Quantity LRBrace_Splice_Lev
            {
                get { return mConnection.LRBrace_Splice_Lev; }
                set
                {
                    if (mConnection.LRBrace_Splice_Lev == value)
                        return;
                    mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion

        }
        #endregion
    }
}
