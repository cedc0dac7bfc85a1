/*
 * Exposes one zone of the GPlateCBB connection's right-column end plate, weld and bolt inputs to a
 * property editor, as a nested view model that reads and writes straight through to mConnection.
 * Each editable property carries a numeric id, and that same id ties its Property attribute to an
 * optional PropertyValues dropdown list and to a PropertyVisible flag that asks
 * mConnection.IsActive with the id. Every setter compares first, and only on a real change writes
 * mConnection and then calls NotifyPropertiesChanged. Enum-backed fields travel through the editor
 * as plain ints and are cast back to their enum on write.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM  : ConnectionDesignFrameworkVM.IConnectionViewModel
    { 
        private partial class GPlateCBB_VM_Zone9 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown entries for id 127: keys 0 through 3, each paired with a localized string.
            /// The expression body builds a new array on every read, so two reads never return the
            /// same array instance.
            /// </summary>
            [PropertyValues(127)]
            public DisplayedKeyValuePair<int>[] RightColumnBEPlateTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000008),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000010),
                new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_SER_0000000B),
                new DisplayedKeyValuePair<int>(3,CSAStrings.DROPDOWN_SER_0000000A),
            };
            /// <summary>
            /// Visibility for id 127 is decided entirely by mConnection.IsActive(127). The shared
            /// number is the only link between this flag and the 127 list above, so both attributes
            /// must carry the same id.
            /// </summary>
            [PropertyVisible(127)]
            public bool IsVisibleRightColumnBEPlateType => mConnection.IsActive(127);          


            /// <summary>
            /// Free-text material input passed through to mConnection unchanged. OrderIndex here is
            /// always the id minus 80 (128 gives 48, and 152 further down gives 72), so a field
            /// added to this zone needs a matching pair of numbers.
            /// </summary>
            [Property(128, "LABEL_DEP_00000116", typeof(CSAStrings), OrderIndex = 48, Html = "MaterialCSA", IsLeading = false)]
            public string RightColumnEndplateMaterial
            {
                get
                {
                    // No caching in the view model: each read goes to mConnection, so a value
                    // changed there directly is seen on the next read.
                    return mConnection.RightColumnEndplateMaterial;
                }
                set
                {
                    // String == compares by value, so re-entering the same text, or null over
                    // null, returns here without writing or notifying.
                    if (mConnection.RightColumnEndplateMaterial == value)
                        return;
                    mConnection.RightColumnEndplateMaterial = value;
                    // Called only after the write, so the stored value is already updated when
                    // NotifyPropertiesChanged runs. Every setter in this zone keeps this order.
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(128)]
            public bool IsVisibleRightColumnEndplateMaterial => mConnection.IsActive(128);

            /// <summary>
            /// Quantity input named Tp. It shares the Html key "BoltedEndPlateCSA" with id 130 and
            /// carries the specification string "20 mm".
            /// </summary>
            [Property(129, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 49, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity RightColumnTp
            {
                get
                {
                    return mConnection.RightColumnTp;
                }
                set
                {                    
                    // The early return depends on Quantity's == operator. Whatever equality that
                    // type defines decides whether an edit counts as a change and reaches
                    // mConnection.
                    if (mConnection.RightColumnTp == value)
                        return;
                    mConnection.RightColumnTp = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(129)]
            public bool IsVisibleRightColumnTp => mConnection.IsActive(129);

            /// <summary>
            /// Quantity input with the specification "15 mm". It follows the same read, compare,
            /// write and notify steps as Tp above.
            /// </summary>
            [Property(130, "LABEL_SER_00000030", typeof(CSAStrings), OrderIndex = 50, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity RightColumnFlushExtensionDistance
            {
                get
                {
                    return mConnection.RightColumnFlushExtensionDistance;
                }
                set
                {
                    if (mConnection.RightColumnFlushExtensionDistance == value)
                        return;
                    mConnection.RightColumnFlushExtensionDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(130)]
            public bool IsVisibleRightColumnFlushExtensionDistance => mConnection.IsActive(130);

            /// <summary>
            /// The weld type is stored on mConnection as WeldTypeDraw but exposed as an int, so the
            /// editor can match it against the integer keys of the list tagged 131.
            /// </summary>
            [Property(131, "LABEL_SER_00000031", typeof(CSAStrings), OrderIndex = 51, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int RightColumnBeamTopFlangeWeldType
            {
                get
                {
                    // Convert.ToInt32 returns the enum's underlying number. For example, a stored
                    // member whose value is 2 reads back as 2, which matches the third dropdown
                    // key.
                    return Convert.ToInt32(mConnection.RightColumnBeamTopFlangeWeldType);
                }
                set
                {
                    // Comparing as ints avoids converting value first. If the stored type is 1 and
                    // the editor sends 1, nothing is written and no notification is raised.
                    if ((int)mConnection.RightColumnBeamTopFlangeWeldType == value)
                        return;
                    // A C# enum cast does not check range: any int is stored exactly as given. The
                    // dropdown itself only offers keys 0, 1 and 2.
                    mConnection.RightColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same three keys and labels as the list tagged 134. The two lists are built
            /// separately, so editing one leaves the other unchanged.
            /// </summary>
            [PropertyValues(131)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamTopFlangeWeldTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000006D),
            };
            /// <summary>
            /// Ids 131 to 138 all use the Html key "GussetBoltedEndPlateWeldingNZS", and each one
            /// is shown or hidden on its own IsActive check.
            /// </summary>
            [PropertyVisible(131)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldType => mConnection.IsActive(131);

            /// <summary>
            /// Free-text weld description for the top flange, passed through like the material
            /// string at id 128.
            /// </summary>
            [Property(132, "LABEL_SER_00000032", typeof(CSAStrings), OrderIndex = 52, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.RightColumnBeamTopFlangeWeld;
                }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeld == value)
                        return;
                    mConnection.RightColumnBeamTopFlangeWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(132)]
            public bool IsVisibleRightColumnBeamTopFlangeWeld => mConnection.IsActive(132);

            /// <summary>
            /// Quantity weld size with the specification "10 mm". It mirrors the bottom flange size
            /// at id 136.
            /// </summary>
            [Property(133, "LABEL_SER_00000033", typeof(CSAStrings), OrderIndex = 53, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity RightColumnBeamTopFlangeWeldSize
            {
                get
                {
                    return mConnection.RightColumnBeamTopFlangeWeldSize;
                }
                set
                {
                    // An unchanged Quantity returns here before the write, so
                    // NotifyPropertiesChanged is never called for a no-op edit.
                    if (mConnection.RightColumnBeamTopFlangeWeldSize == value)
                        return;
                    mConnection.RightColumnBeamTopFlangeWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(133)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldSize => mConnection.IsActive(133);

            /// <summary>
            /// Bottom flange counterpart of id 131. It stores a WeldTypeDraw through the same int
            /// bridge, keyed to the list tagged 134.
            /// </summary>
            [Property(134, "LABEL_SER_00000034", typeof(CSAStrings), OrderIndex = 54, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int RightColumnBeamBottomFlangeWeldType
            {
                get
                {
                    // Reads the enum's underlying value. For example, stored value 0 gives key 0,
                    // the first entry of the 134 list.
                    return Convert.ToInt32(mConnection.RightColumnBeamBottomFlangeWeldType);
                }
                set
                {
                    if ((int)mConnection.RightColumnBeamBottomFlangeWeldType == value)
                        return;
                    // The cast stores whatever int arrives. Only keys 0 to 2 come from the
                    // dropdown.
                    mConnection.RightColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(134)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamBottomFlangeWeldTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031),
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000006D),
            };
            [PropertyVisible(134)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldType => mConnection.IsActive(134);

            /// <summary>
            /// Bottom flange weld text, handled exactly like its top flange twin at id 132.
            /// </summary>
            [Property(135, "LABEL_SER_00000035", typeof(CSAStrings), OrderIndex = 55, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnBeamBottomFlangeWeld
            {
                get
                {
                    return mConnection.RightColumnBeamBottomFlangeWeld;
                }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeld == value)
                        return;
                    mConnection.RightColumnBeamBottomFlangeWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(135)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeld => mConnection.IsActive(135);

            /// <summary>
            /// Quantity weld size with the specification "10 mm", compared with Quantity == before
            /// it is written.
            /// </summary>
            [Property(136, "LABEL_SER_00000036", typeof(CSAStrings), OrderIndex = 56, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity RightColumnBeamBottomFlangeWeldSize
            {
                get
                {
                    return mConnection.RightColumnBeamBottomFlangeWeldSize;
                }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeldSize == value)
                        return;
                    mConnection.RightColumnBeamBottomFlangeWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(136)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldSize => mConnection.IsActive(136);

            /// <summary>
            /// Free-text web shear weld input. Its OrderIndex of 57 follows the id-minus-80 rule.
            /// </summary>
            [Property(137, "LABEL_DEP_00000193", typeof(CSAStrings), OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnWebShearWeld
            {
                get
                {
                    return mConnection.RightColumnWebShearWeld;
                }
                set
                {
                    if (mConnection.RightColumnWebShearWeld == value)
                        return;
                    mConnection.RightColumnWebShearWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(137)]
            public bool IsVisibleRightColumnWebShearWeld => mConnection.IsActive(137);

            /// <summary>
            /// Web shear weld size with the specification "8 mm". It is the last entry in the weld
            /// group before the bolt region starts.
            /// </summary>
            [Property(138, "LABEL_SER_00000037", typeof(CSAStrings), OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity RightColumnWebShearWeldSize
            {
                get
                {
                    return mConnection.RightColumnWebShearWeldSize;
                }
                set
                {
                    if (mConnection.RightColumnWebShearWeldSize == value)
                        return;
                    mConnection.RightColumnWebShearWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(138)]
            public bool IsVisibleRightColumnWebShearWeldSize => mConnection.IsActive(138);

            #region Bolts

            /// <summary>
            /// Bolt input held as a string on mConnection. It uses the Html key "BoltsCSA", unlike
            /// the hole and slot fields that follow.
            /// </summary>
            [Property(139, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 59, Html = "BoltsCSA", IsLeading = false)]
            public string RightColumnBolt
            {
                get
                {
                    return mConnection.RightColumnBolt;
                }
                set
                {
                    // String value comparison, so an identical bolt string causes no write and no
                    // notification.
                    if (mConnection.RightColumnBolt == value)
                        return;
                    mConnection.RightColumnBolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(139)]
            public bool IsVisibleRightColumnBolt => mConnection.IsActive(139);

            /// <summary>
            /// Hole type for the column plate bolts. The int key 0 to 3 from the list tagged 140
            /// becomes a HoleTypes value through the cast in the setter.
            /// </summary>
            [Property(140, "LABEL_DEP_00000043", typeof(CSAStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    // Convert.ToInt32 turns the stored HoleTypes member into its number, so the
                    // editor can select the matching list key.
                    return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltHT);
                }
                set
                {
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltHT == value)
                        return;
                    // No range check: an int outside 0 to 3 is still cast and stored.
                    mConnection.RightColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(140)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltHTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),     // None                
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),     // Drill 
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),     // Punch
                new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),     // Punch and Drill
            };
            [PropertyVisible(140)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltHT => mConnection.IsActive(140);

            /// <summary>
            /// Slot direction for the column plate bolts, stored as SlotDirection. It pairs with
            /// the two-entry list tagged 141.
            /// </summary>
            [Property(141, "LABEL_DEP_00000044", typeof(CSAStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltVertSlot == value)
                        return;
                    // Keys 0 and 1 are the only values the 141 list offers. The cast itself would
                    // accept any int.
                    mConnection.RightColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(141)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltVertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),     // Horizontal                
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011),     // Vertical                
            };
            [PropertyVisible(141)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltVertSlot => mConnection.IsActive(141);

            /// <summary>
            /// Hole type for the end plate bolts. It is a separate mConnection field from id 140,
            /// although both are built from identical key and label lists.
            /// </summary>
            [Property(142, "LABEL_DEP_0000010E", typeof(CSAStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltHT);
                }
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltHT == value)
                        return;
                    // Writing this field leaves the column plate hole type at id 140 untouched.
                    mConnection.RightColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(142)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltHTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),     // None                
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),     // Drill 
                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),     // Punch
                new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),     // Punch and Drill
            };
            [PropertyVisible(142)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltHT => mConnection.IsActive(142);

            /// <summary>
            /// End plate slot direction, kept separate from the column plate slot at id 141. The
            /// same key 0 or 1 is cast to SlotDirection.
            /// </summary>
            [Property(143, "LABEL_DEP_0000010F", typeof(CSAStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltVertSlot);
                }
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltVertSlot == value)
                        return;
                    mConnection.RightColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A distinct array from the 141 list, with identical entries, rebuilt on each read.
            /// </summary>
            [PropertyValues(143)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltVertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),     // Horizontal                
                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011),     // Vertical                
            };
            [PropertyVisible(143)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltVertSlot => mConnection.IsActive(143);

            /// <summary>
            /// Quantity named SpaH with the specification "90 mm". Ids 144 to 146 share the Html
            /// key "BoltedEndPlateNZS".
            /// </summary>
            [Property(144, "LABEL_SER_00000038", typeof(CSAStrings), OrderIndex = 64, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnSpaH
            {
                get
                {
                    return mConnection.RightColumnSpaH;
                }
                set
                {
                    if (mConnection.RightColumnSpaH == value)
                        return;
                    mConnection.RightColumnSpaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(144)]
            public bool IsVisibleRightColumnSpaH => mConnection.IsActive(144);

            /// <summary>
            /// Quantity named Lev with the specification "50 mm". It uses the same pass-through
            /// pattern as SpaH.
            /// </summary>
            [Property(145, "LABEL_SER_00000039", typeof(CSAStrings), OrderIndex = 65, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity RightColumnLev
            {
                get
                {
                    return mConnection.RightColumnLev;
                }
                set
                {
                    if (mConnection.RightColumnLev == value)
                        return;
                    mConnection.RightColumnLev = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(145)]
            public bool IsVisibleRightColumnLev => mConnection.IsActive(145);

            /// <summary>
            /// Quantity named Leh with the specification "55 mm". It is the last field of the bolt
            /// region.
            /// </summary>
            [Property(146, "LABEL_SER_0000003A", typeof(CSAStrings), OrderIndex = 66, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity RightColumnLeh
            {
                get
                {
                    return mConnection.RightColumnLeh;
                }
                set
                {
                    if (mConnection.RightColumnLeh == value)
                        return;
                    mConnection.RightColumnLeh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(146)]
            public bool IsVisibleRightColumnLeh => mConnection.IsActive(146);

            #endregion
            #region Bolts Gusset plate

            /// <summary>
            /// Bolt row count held as a plain int with no enum or list behind it. Zero, negative or
            /// very large values all pass straight to mConnection.
            /// </summary>
            [Property(147, "LABEL_SER_0000003B", typeof(CSAStrings), OrderIndex = 67, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnOuterTopBoltRow
            {
                get
                {
                    return mConnection.RightColumnOuterTopBoltRow;
                }
                set
                {
                    // A plain int comparison. For example, sending 2 when 2 is stored returns
                    // early without a write or notification.
                    if (mConnection.RightColumnOuterTopBoltRow == value)
                        return;
                    mConnection.RightColumnOuterTopBoltRow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(147)]
            public bool IsVisibleRightColumnOuterTopBoltRow => mConnection.IsActive(147);

            /// <summary>
            /// Quantity named SpaV for the outer top bolts with the specification "90 mm". Ids 147
            /// to 152 share the Html key "GussetBoltedEndPlateBoltsNZS".
            /// </summary>
            [Property(148, "LABEL_SER_0000003C", typeof(CSAStrings), OrderIndex = 68, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.RightColumnOuterTopBoltSpaV;
                }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltSpaV == value)
                        return;
                    mConnection.RightColumnOuterTopBoltSpaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(148)]
            public bool IsVisibleRightColumnOuterTopBoltSpaV => mConnection.IsActive(148);

            /// <summary>
            /// Distance for the outer top bolts with the specification "40 mm". It is compared with
            /// Quantity == before the write.
            /// </summary>
            [Property(149, "LABEL_SER_0000003D", typeof(CSAStrings), OrderIndex = 69, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity RightColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.RightColumnOuterTopBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltBeamFlangeDistance == value)
                        return;
                    mConnection.RightColumnOuterTopBoltBeamFlangeDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(149)]
            public bool IsVisibleRightColumnOuterTopBoltBeamFlangeDistance => mConnection.IsActive(149);

            /// <summary>
            /// Inner top bolt row count. Like id 147 it is an unchecked int written directly to
            /// mConnection.
            /// </summary>
            [Property(150, "LABEL_SER_0000003E", typeof(CSAStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnInnerTopBoltRow
            {
                get
                {
                    return mConnection.RightColumnInnerTopBoltRow;
                }
                set
                {
                    // Returns early on an equal count, so setting the same number again never
                    // reaches NotifyPropertiesChanged.
                    if (mConnection.RightColumnInnerTopBoltRow == value)
                        return;
                    mConnection.RightColumnInnerTopBoltRow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(150)]
            public bool IsVisibleRightColumnInnerTopBoltRow => mConnection.IsActive(150);

            /// <summary>
            /// Distance for the inner top bolts with the specification "60 mm". It differs from the
            /// outer value at id 149 only in field and default string.
            /// </summary>
            [Property(151, "LABEL_SER_0000003F", typeof(CSAStrings), OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity RightColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.RightColumnInnerTopBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltBeamFlangeDistance == value)
                        return;
                    mConnection.RightColumnInnerTopBoltBeamFlangeDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(151)]
            public bool IsVisibleRightColumnInnerTopBoltBeamFlangeDistance => mConnection.IsActive(151);

            /// <summary>
            /// Inner top bolt SpaV with the specification "90 mm" and OrderIndex 72, the highest in
            /// this zone.
            /// </summary>
            [Property(152, "LABEL_SER_00000040", typeof(CSAStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnInnerTopBoltSpaV
            {
                get
                {
                    return mConnection.RightColumnInnerTopBoltSpaV;
                }
                set
                {
                    // An equal Quantity returns here. Otherwise the value is written to
                    // mConnection before NotifyPropertiesChanged is called.
                    if (mConnection.RightColumnInnerTopBoltSpaV == value)
                        return;
                    mConnection.RightColumnInnerTopBoltSpaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            #endregion
        }
    }
}
