/*
 * Exposes the left column settings of one zone as properties that read and write mConnection
 * directly. These cover the bottom flange and web shear welds, the bolt, the hole type and slot
 * direction for the column-plate and end-plate bolts, spacings and edge distances, and four groups
 * of bolt rows. Each editable property has a numbered Property attribute, and a sibling IsVisible
 * property with the same number asks mConnection.IsActive for that number, so visibility is worked
 * out again on every read. Enumerated choices also get a PropertyValues list under the same
 * number. Every setter stores a value only when it differs from the stored one and only then calls
 * NotifyPropertiesChanged. A second nested zone class holds the connection interface, the database
 * and two article collection factories.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Drop-down choices for item 235, the number its visibility property also uses. The
            /// keys 0, 1 and 2 are plain integers, each paired with a localized label.
            /// </summary>
            [PropertyValues(235)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamBottomFlangeWeldTypeList
            {
                get
                {
                    // Builds a new array on every read, so callers never share or change one
                    // cached instance.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000035)
                    };
                }
            }

            /// <summary>
            /// Visibility for item 235 has no caching here; each read goes to mConnection, so the
            /// answer follows the connection's current state.
            /// </summary>
            [PropertyVisible(235)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldType
            {
                get { return mConnection.IsActive(235); }
            }

            /// <summary>
            /// Free-text weld entry for item 236. It shares its Html topic with items 237 to 239,
            /// so the two weld pairs here point to the same help page.
            /// </summary>
            [Property(236, "LABEL_SCR_000001CE", typeof(AISCStrings), OrderIndex = 55, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnBeamBottomFlangeWeld
            {
                get { return mConnection.LeftColumnBeamBottomFlangeWeld; }
                set
                {
                    // Returns early when the text is equal, using string equality, so setting the
                    // same value again raises no change notification.
                    if (mConnection.LeftColumnBeamBottomFlangeWeld == value)
                        return;
                    // Writes to the connection before notifying, so any handler that reads the
                    // property back sees the new value.
                    mConnection.LeftColumnBeamBottomFlangeWeld = value;
                    // Runs only after a real change; an equal value never gets this far.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(236)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeld
            {
                get { return mConnection.IsActive(236); }
            }

            /// <summary>
            /// Integer companion of item 236, passed through with no range check. Zero and negative
            /// numbers reach mConnection as they are.
            /// </summary>
            [Property(237, "LABEL_SER_00000041", typeof(AISCStrings), OrderIndex = 56, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnBeamBottomFlangeWeldD
            {
                get { return mConnection.LeftColumnBeamBottomFlangeWeldD; }
                set
                {
                    // Plain integer comparison; writing the same number again is a no-op.
                    if (mConnection.LeftColumnBeamBottomFlangeWeldD == value)
                        return;
                    mConnection.LeftColumnBeamBottomFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(237)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldD
            {
                get { return mConnection.IsActive(237); }
            }

            /// <summary>
            /// Second text weld entry, item 238, built the same way as 236: compare, store, notify.
            /// </summary>
            [Property(238, "LABEL_SCR_000001D0", typeof(AISCStrings), OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnWebShearWeld
            {
                get { return mConnection.LeftColumnWebShearWeld; }
                set
                {
                    if (mConnection.LeftColumnWebShearWeld == value)
                        return;
                    mConnection.LeftColumnWebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(238)]
            public bool IsVisibleLeftColumnWebShearWeld
            {
                get { return mConnection.IsActive(238); }
            }

            /// <summary>
            /// Integer companion of item 238. The guard and the pass-through match
            /// LeftColumnBeamBottomFlangeWeldD.
            /// </summary>
            [Property(239, "LABEL_SER_00000042", typeof(AISCStrings), OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnWebShearWeldD
            {
                get { return mConnection.LeftColumnWebShearWeldD; }
                set
                {
                    if (mConnection.LeftColumnWebShearWeldD == value)
                        return;
                    mConnection.LeftColumnWebShearWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(239)]
            public bool IsVisibleLeftColumnWebShearWeldD
            {
                get { return mConnection.IsActive(239); }
            }

            /// <summary>
            /// Bolt text for item 240, listed under the "Bolt" Html topic rather than a welding
            /// topic.
            /// </summary>
            [Property(240, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 59, Html = "Bolt", IsLeading = false)]
            public string LeftColumnBolt
            {
                get { return mConnection.LeftColumnBolt; }
                set
                {
                    // A string comparison; setting the text it already holds leaves the connection
                    // untouched and sends no notification.
                    if (mConnection.LeftColumnBolt == value)
                        return;
                    mConnection.LeftColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(240)]
            public bool IsVisibleLeftColumnBolt
            {
                get { return mConnection.IsActive(240); }
            }

            /// <summary>
            /// Shows the HoleTypes enum stored on the connection as an int, so the property editor
            /// can bind it to the keys of LeftColumnColumnPlateBoltsBoltHTList.
            /// </summary>
            [Property(241, "LABEL_SCR_00000091", typeof(AISCStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltHT
            {
                // Convert.ToInt32 on an enum value returns its underlying number; for example, a
                // stored (HoleTypes)2 reads as 2, which selects the third entry of the list.
                get { return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltHT); }
                set
                {
                    // Compares through an int cast rather than an enum comparison, so the check
                    // uses the same numbers the drop-down hands in.
                    if ((int)mConnection.LeftColumnColumnPlateBoltsBoltHT == value)
                        return;
                    // A C# cast from int to an enum does no range check; the list offers keys 0
                    // through 3.
                    mConnection.LeftColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole type choices, keys 0 to 3. The end-plate list under item 243 uses the same
            /// four labels in the same order.
            /// </summary>
            [PropertyValues(241)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltHTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// Column-plate hole type visibility is asked for under item 241, separately from the
            /// end-plate hole type under 243.
            /// </summary>
            [PropertyVisible(241)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltHT
            {
                get { return mConnection.IsActive(241); }
            }

            /// <summary>
            /// Slot direction for the column-plate bolts, kept on the connection as SlotDirection
            /// and shown here as an int in the same way as the hole type.
            /// </summary>
            [Property(242, "LABEL_SCR_00000092", typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltVertSlot
            {
                // Convert.ToInt32 gives the enum's underlying number, 0 or 1 for the two listed
                // choices.
                get { return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot); }
                set
                {
                    if ((int)mConnection.LeftColumnColumnPlateBoltsBoltVertSlot == value)
                        return;
                    // Picking key 1 in the list stores (SlotDirection)1 on the connection.
                    mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two slot direction choices, keys 0 and 1. Item 244 shows the same two labels for the
            /// end-plate bolts.
            /// </summary>
            [PropertyValues(242)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000089),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000008A)
                    };
                }
            }

            [PropertyVisible(242)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot
            {
                get { return mConnection.IsActive(242); }
            }

            /// <summary>
            /// Hole type for the end-plate bolts. It works like item 241 but reads and writes a
            /// separate connection member, so the two bolt sets can differ.
            /// </summary>
            [Property(243, "LABEL_SCR_0000008A", typeof(AISCStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltHT
            {
                get { return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltHT); }
                set
                {
                    // Same int-cast guard as the column-plate version; an unchanged selection
                    // raises no notification.
                    if ((int)mConnection.LeftColumnEndPlateBoltsBoltHT == value)
                        return;
                    mConnection.LeftColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same four keys and labels as LeftColumnColumnPlateBoltsBoltHTList, built again
            /// on each read.
            /// </summary>
            [PropertyValues(243)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(243)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltHT
            {
                get { return mConnection.IsActive(243); }
            }

            /// <summary>
            /// Slot direction for the end-plate bolts, item 244, separate from the column-plate
            /// setting under item 242.
            /// </summary>
            [Property(244, "LABEL_SCR_000000D1", typeof(AISCStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltVertSlot
            {
                get { return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltVertSlot); }
                set
                {
                    if ((int)mConnection.LeftColumnEndPlateBoltsBoltVertSlot == value)
                        return;
                    // Stores the selected key as SlotDirection; key 0 becomes (SlotDirection)0.
                    mConnection.LeftColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 with the same labels as the column-plate slot list.
            /// </summary>
            [PropertyValues(244)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000089),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000008A)
                    };
                }
            }

            [PropertyVisible(244)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltVertSlot
            {
                get { return mConnection.IsActive(244); }
            }

            /// <summary>
            /// From here on, lengths are Quantity values rather than raw numbers. Each carries a
            /// QuantitySpecifications string in inches; this one holds 5.5 in.
            /// </summary>
            [Property(245, "LABEL_SER_00000043", typeof(AISCStrings), OrderIndex = 64, Html = "BoltedEndPlateAISC", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LeftColumnSpaH
            {
                get { return mConnection.LeftColumnSpaH; }
                set
                {
                    // Uses the == operator that Quantity provides; an equal quantity skips both
                    // the write and the notification.
                    if (mConnection.LeftColumnSpaH == value)
                        return;
                    mConnection.LeftColumnSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(245)]
            public bool IsVisibleLeftColumnSpaH
            {
                get { return mConnection.IsActive(245); }
            }

            /// <summary>
            /// Length for item 246, specified as 1.75 in, the same figure as LeftColumnLeh under
            /// item 247.
            /// </summary>
            [Property(246, "LABEL_SER_00000044", typeof(AISCStrings), OrderIndex = 65, Html = "BoltedEndPlateAISC", IsLeading = false)]
            [QuantitySpecifications("1.75 in")]
            public Quantity LeftColumnLev
            {
                get { return mConnection.LeftColumnLev; }
                set
                {
                    // Same compare, store, notify pattern as every setter in this zone.
                    if (mConnection.LeftColumnLev == value)
                        return;
                    mConnection.LeftColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(246)]
            public bool IsVisibleLeftColumnLev
            {
                get { return mConnection.IsActive(246); }
            }

            /// <summary>
            /// Item 247 shares the BoltedEndPlateAISC Html topic with items 245 and 246.
            /// </summary>
            [Property(247, "LABEL_SER_00000045", typeof(AISCStrings), OrderIndex = 66, Html = "BoltedEndPlateAISC", IsLeading = false)]
            [QuantitySpecifications("1.75 in")]
            public Quantity LeftColumnLeh
            {
                get { return mConnection.LeftColumnLeh; }
                set
                {
                    if (mConnection.LeftColumnLeh == value)
                        return;
                    mConnection.LeftColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(247)]
            public bool IsVisibleLeftColumnLeh
            {
                get { return mConnection.IsActive(247); }
            }

            /// <summary>
            /// Row count for the outer top group, a plain int with no bounds; zero is passed on as
            /// it is. In this group the items run in the order count, SpaV, then flange distance.
            /// </summary>
            [Property(248, "LABEL_SER_00000046", typeof(AISCStrings), OrderIndex = 67, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            public int LeftColumnOuterTopBoltRow
            {
                get { return mConnection.LeftColumnOuterTopBoltRow; }
                set
                {
                    // Integer guard; repeating the same count does nothing.
                    if (mConnection.LeftColumnOuterTopBoltRow == value)
                        return;
                    mConnection.LeftColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(248)]
            public bool IsVisibleLeftColumnOuterTopBoltRow
            {
                get { return mConnection.IsActive(248); }
            }

            /// <summary>
            /// Vertical spacing for the outer top group, specified as 3 in, like the other three
            /// SpaV properties here.
            /// </summary>
            [Property(249, "LABEL_SER_00000047", typeof(AISCStrings), OrderIndex = 68, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LeftColumnOuterTopBoltSpaV
            {
                get { return mConnection.LeftColumnOuterTopBoltSpaV; }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltSpaV == value)
                        return;
                    mConnection.LeftColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(249)]
            public bool IsVisibleLeftColumnOuterTopBoltSpaV
            {
                get { return mConnection.IsActive(249); }
            }

            /// <summary>
            /// Flange distance for the outer top group, specified as 2 in, the same figure as the
            /// outer bottom distance under item 259.
            /// </summary>
            [Property(250, "LABEL_SER_00000048", typeof(AISCStrings), OrderIndex = 69, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LeftColumnOuterTopBoltBeamFlangeDistance
            {
                get { return mConnection.LeftColumnOuterTopBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(250)]
            public bool IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance
            {
                get { return mConnection.IsActive(250); }
            }

            /// <summary>
            /// Row count for the inner top group. Here the order is count, flange distance, then
            /// SpaV, unlike the outer top group.
            /// </summary>
            [Property(251, "LABEL_SER_00000049", typeof(AISCStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            public int LeftColumnInnerTopBoltRow
            {
                get { return mConnection.LeftColumnInnerTopBoltRow; }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltRow == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(251)]
            public bool IsVisibleLeftColumnInnerTopBoltRow
            {
                get { return mConnection.IsActive(251); }
            }

            /// <summary>
            /// Inner top flange distance, specified as 2.5 in, matching the inner bottom distance
            /// under item 255.
            /// </summary>
            [Property(252, "LABEL_SER_0000004A", typeof(AISCStrings), OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("2.5 in")]
            public Quantity LeftColumnInnerTopBoltBeamFlangeDistance
            {
                get { return mConnection.LeftColumnInnerTopBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(252)]
            public bool IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance
            {
                get { return mConnection.IsActive(252); }
            }

            /// <summary>
            /// Inner top vertical spacing, item 253, specified as 3 in.
            /// </summary>
            [Property(253, "LABEL_SER_0000004B", typeof(AISCStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LeftColumnInnerTopBoltSpaV
            {
                get { return mConnection.LeftColumnInnerTopBoltSpaV; }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltSpaV == value)
                        return;
                    mConnection.LeftColumnInnerTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(253)]
            public bool IsVisibleLeftColumnInnerTopBoltSpaV
            {
                get { return mConnection.IsActive(253); }
            }

            /// <summary>
            /// Row count for the inner bottom group, item 254, following the same order as the
            /// inner top group.
            /// </summary>
            [Property(254, "LABEL_SER_0000004C", typeof(AISCStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            public int LeftColumnInnerBottomBoltRow
            {
                get { return mConnection.LeftColumnInnerBottomBoltRow; }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltRow == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(254)]
            public bool IsVisibleLeftColumnInnerBottomBoltRow
            {
                get { return mConnection.IsActive(254); }
            }

            /// <summary>
            /// Inner bottom flange distance, specified as 2.5 in.
            /// </summary>
            [Property(255, "LABEL_SER_0000004D", typeof(AISCStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("2.5 in")]
            public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance
            {
                get { return mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(255)]
            public bool IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance
            {
                get { return mConnection.IsActive(255); }
            }

            /// <summary>
            /// Inner bottom vertical spacing, item 256, specified as 3 in.
            /// </summary>
            [Property(256, "LABEL_SER_0000004E", typeof(AISCStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LeftColumnInnerBottomBoltSpaV
            {
                get { return mConnection.LeftColumnInnerBottomBoltSpaV; }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltSpaV == value)
                        return;
                    mConnection.LeftColumnInnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(256)]
            public bool IsVisibleLeftColumnInnerBottomBoltSpaV
            {
                get { return mConnection.IsActive(256); }
            }

            /// <summary>
            /// Row count for the outer bottom group. This group orders count, SpaV, then flange
            /// distance, like the outer top group.
            /// </summary>
            [Property(257, "LABEL_SER_0000004F", typeof(AISCStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            public int LeftColumnOuterBottomBoltRow
            {
                get { return mConnection.LeftColumnOuterBottomBoltRow; }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBoltRow == value)
                        return;
                    mConnection.LeftColumnOuterBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(257)]
            public bool IsVisibleLeftColumnOuterBottomBoltRow
            {
                get { return mConnection.IsActive(257); }
            }

            /// <summary>
            /// Outer bottom vertical spacing, item 258, specified as 3 in.
            /// </summary>
            [Property(258, "LABEL_SER_00000050", typeof(AISCStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LeftColumnOuterBottomBoltSpaV
            {
                get { return mConnection.LeftColumnOuterBottomBoltSpaV; }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBoltSpaV == value)
                        return;
                    mConnection.LeftColumnOuterBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(258)]
            public bool IsVisibleLeftColumnOuterBottomBoltSpaV
            {
                get { return mConnection.IsActive(258); }
            }

            /// <summary>
            /// Last item in this zone: item 259 with OrderIndex 78. From item 236 on, OrderIndex
            /// runs in step with the item number (236 maps to 55).
            /// </summary>
            [Property(259, "LABEL_SER_00000051", typeof(AISCStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsAISC", IsLeading = false)]
            [QuantitySpecifications("2 in")]
            public Quantity LeftColumnOuterBottomBeamFlangeDistance
            {
                get { return mConnection.LeftColumnOuterBottomBeamFlangeDistance; }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBeamFlangeDistance == value)
                        return;
                    mConnection.LeftColumnOuterBottomBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the outer bottom flange distance follows mConnection.IsActive(259),
            /// like every other visibility property above.
            /// </summary>
            [PropertyVisible(259)]
            public bool IsVisibleLeftColumnOuterBottomBeamFlangeDistance
            {
                get { return mConnection.IsActive(259); }
            }
        }

        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 4)]
        [PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 5, 9)]
        private partial class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection interface for the second zone. Being readonly, it can only be assigned in
            /// an initializer or a constructor.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Database handle for the second zone, also readonly once the object is built.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Factory for Material articles filtered by MaterialFilter. Not readonly, so it can be
            /// assigned again after construction.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;
            /// <summary>
            /// Factory for Weld articles filtered by WeldFilter. Like the material factory, it is
            /// not readonly.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_ReinforcementWeld;
        }
    }
}
