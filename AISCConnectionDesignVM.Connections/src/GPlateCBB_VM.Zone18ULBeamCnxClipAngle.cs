/*
 * Exposes one zone of connection settings as editable properties, and each property reads and
 * writes straight through to the same-named member of mConnection. The view model keeps no copy of
 * the values: each getter reads mConnection at the moment it is called. Each setter compares the
 * incoming value with the stored one and returns early on a match; otherwise it stores the value
 * and then calls NotifyPropertiesChanged. Each editable property carries a Property attribute with
 * a numeric ID, and most have an IsVisible companion that passes the same ID to
 * mConnection.IsActive. Five settings are enums shown to the editor as int, and four of these have
 * a list property under the same ID holding the keys and display strings offered.
 */
using System;
using System.Windows;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region NeedToReDefined

        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            #region NeedToModify

            /// <summary>
            /// Visibility getter for ID 579. Like every IsVisible property in this class, it caches
            /// nothing and calls mConnection.IsActive on each read, so its answer tracks whatever
            /// mConnection reports at that moment.
            /// </summary>
            [PropertyVisible(ID = 579)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(579); } }

            /// <summary>
            /// The number 580 here matches the PropertyVisible ID and the IsActive argument on the
            /// getter just after this property. OrderIndex rises by one per property through this
            /// block, from 11 here to 38 on the last one, so it equals the ID minus 569 (580 − 569
            /// = 11). Keeping that step of one means renumbering the later entries if a property is
            /// inserted.
            /// </summary>
            [Property
            (
                580,
                "LABEL_SCR_000000D9",
                typeof(AISCStrings),
                OrderIndex = 11,
                Html = @"Single_plate",
                IsLeading = false
            )]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULBeamCnx_SP_BP_Lev
            {
                // The getter passes the value through directly, so the editor shows whatever
                // mConnection holds when the getter is read, including values set on mConnection
                // by other code.
                get { return mConnection.ULBeamCnx_SP_BP_Lev; }
                set
                {
                    // The guard makes a write of the current value a no-op: nothing is stored and
                    // NotifyPropertiesChanged is not called. Rebinding the same value therefore
                    // raises nothing. The comparison uses whatever == means for Quantity.
                    if (mConnection.ULBeamCnx_SP_BP_Lev == value) return;
                    mConnection.ULBeamCnx_SP_BP_Lev = value;
                    // Notification comes only after the new value is stored in mConnection, so
                    // anything that reads back through these getters in response sees the updated
                    // value, not the old one.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 580)]
            public bool IsVisibleULBeamCnx_SP_BP_Lev { get { return mConnection.IsActive(580); } }

            /// <summary>
            /// Same read-through and guarded write as ULBeamCnx_SP_BP_Lev, but it targets a
            /// different mConnection member. The two differ only in backing member, ID and
            /// OrderIndex.
            /// </summary>
            [Property
            (
                581,
                "LABEL_SCR_000000DA",
                typeof(AISCStrings),
                OrderIndex = 12,
                Html = @"Single_plate",
                IsLeading = false
            )]
            [QuantitySpecifications("2.0 in")]
            public Quantity ULBeamCnx_SP_BP_Leh
            {
                get { return mConnection.ULBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_BP_Leh == value) return;
                    mConnection.ULBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 581)]
            public bool IsVisibleULBeamCnx_SP_BP_Leh { get { return mConnection.IsActive(581); } }

            /// <summary>
            /// The name ULBeamCnx_SP_a is used as it stands. Throughout the class, each view-model
            /// property name equals the mConnection member it forwards to, so renaming one side
            /// means renaming the other.
            /// </summary>
            [Property
            (
                582,
                "LABEL_SCR_0000017C",
                typeof(AISCStrings),
                OrderIndex = 13,
                Html = @"Single_plate",
                IsLeading = false
            )]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBeamCnx_SP_a
            {
                get { return mConnection.ULBeamCnx_SP_a; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_a == value) return;
                    mConnection.ULBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 582)]
            public bool IsVisibleULBeamCnx_SP_a { get { return mConnection.IsActive(582); } }

            /// <summary>
            /// String-valued setting with no QuantitySpecifications attribute. The guard uses
            /// string ==, which compares text and accepts null on either side. Setting null when
            /// null is already stored returns early without notifying.
            /// </summary>
            [Property
            (
                583,
                "LABEL_SCR_0000008D",
                typeof(AISCStrings),
                OrderIndex = 14,
                Html = @"FilletWeld",
                IsLeading = false
            )]
            public string ULBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.ULBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_SP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 583)]
            public bool IsVisibleULBeamCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(583); } }

            /// <summary>
            /// Plain int passed through unchanged; nothing in this setter limits its range, so zero
            /// or negative numbers reach mConnection as given. Its label key, LABEL_SCR_00000172,
            /// is also used by ULBeamCnx_CA_SP_welds_Weld_D further down.
            /// </summary>
            [Property
            (
                584,
                "LABEL_SCR_00000172",
                typeof(AISCStrings),
                OrderIndex = 15,
                Html = @"FilletWeld",
                IsLeading = false
            )]
            public int ULBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.ULBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_SP_welds_Weld_D == value) return;
                    mConnection.ULBeamCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 584)]
            public bool IsVisibleULBeamCnx_SP_SP_welds_Weld_D { get { return mConnection.IsActive(584); } }

            /// <summary>
            /// The label key LABEL_SCR_00000177 and the Html value "ConnEccCBB" are shared with
            /// ULBeamCnx_CA_Eccentricity at ID 591. Only the ID, the OrderIndex and the backing
            /// mConnection member tell the two apart.
            /// </summary>
            [Property
            (
                585,
                "LABEL_SCR_00000177",
                typeof(AISCStrings),
                OrderIndex = 16,
                Html = @"ConnEccCBB",
                IsLeading = false
            )]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBeamCnx_SP_Eccentricity
            {
                get { return mConnection.ULBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.ULBeamCnx_SP_Eccentricity == value) return;
                    mConnection.ULBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 585)]
            public bool IsVisibleULBeamCnx_SP_Eccentricity { get { return mConnection.IsActive(585); } }

            /// <summary>
            /// Reuses LABEL_SCR_0000008D from ULBeamCnx_SP_SP_welds_Weld at ID 583 but writes a
            /// different mConnection member. Editing one never changes the other through this
            /// class.
            /// </summary>
            [Property
            (
                586,
                "LABEL_SCR_0000008D",
                typeof(AISCStrings),
                OrderIndex = 17,
                Html = @"FilletWeld",
                IsLeading = false
            )]
            public string ULBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 586)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(586); } }

            [Property
            (
                587,
                "LABEL_SCR_000000C8",
                typeof(AISCStrings),
                OrderIndex = 18,
                Html = @"FilletWeld",
                IsLeading = false
            )]
            public int ULBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 587)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_D { get { return mConnection.IsActive(587); } }

            /// <summary>
            /// The angle is held as a string and forwarded untouched; this view model does no
            /// lookup or check on the text.
            /// </summary>
            [Property
            (
                588,
                "LABEL_SCR_000000EA",
                typeof(AISCStrings),
                OrderIndex = 19,
                Html = @"AnglesG",
                IsLeading = false
            )]
            public string ULBeamCnx_CA_Angle
            {
                get { return mConnection.ULBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_Angle == value) return;
                    mConnection.ULBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 588)]
            public bool IsVisibleULBeamCnx_CA_Angle { get { return mConnection.IsActive(588); } }

            [Property
            (
                589,
                "LABEL_SCR_0000002D",
                typeof(AISCStrings),
                OrderIndex = 20,
                Html = @"Material",
                IsLeading = false
            )]
            public string ULBeamCnx_CA_Material
            {
                get { return mConnection.ULBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_Material == value) return;
                    mConnection.ULBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 589)]
            public bool IsVisibleULBeamCnx_CA_Material { get { return mConnection.IsActive(589); } }

            /// <summary>
            /// A bool compared with ==, so setting the state already held returns early; only a
            /// real change of value is stored and notified.
            /// </summary>
            [Property
            (
                590,
                "LABEL_SCR_000001AE",
                typeof(AISCStrings),
                OrderIndex = 21,
                Html = @"BraceLSOS",
                IsLeading = false
            )]
            public bool ULBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.ULBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_LongSideOnSupport == value) return;
                    mConnection.ULBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 590)]
            public bool IsVisibleULBeamCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(590); } }

            [Property
            (
                591,
                "LABEL_SCR_00000177",
                typeof(AISCStrings),
                OrderIndex = 22,
                Html = @"ConnEccCBB",
                IsLeading = false
            )]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBeamCnx_CA_Eccentricity
            {
                get { return mConnection.ULBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_Eccentricity == value) return;
                    mConnection.ULBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 591)]
            public bool IsVisibleULBeamCnx_CA_Eccentricity { get { return mConnection.IsActive(591); } }

            /// <summary>
            /// A ConnectionTypes value exposed to the editor as an int. The getter uses
            /// Convert.ToInt32, which yields the enum's underlying number. The setter compares by
            /// casting the stored enum to int, then casts the incoming int back to ConnectionTypes.
            /// Worked case: with stored number 1, sending 2 gives 1 != 2, so (ConnectionTypes)2 is
            /// stored and notified; sending 1 returns early.
            /// </summary>
            [Property
            (
                592,
                "LABEL_SCR_000001A9",
                typeof(AISCStrings),
                OrderIndex = 23,
                Html = @"boltedWelded",
                IsLeading = false
            )]
            public int ULBeamCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToSupport); }
                set
                {
                    if ((int)mConnection.ULBeamCnx_CA_WeldedToSupport == value) return;
                    // A C# cast from int to an enum accepts any int without checking it against
                    // the enum's defined members. The value stored is exactly the number passed
                    // in, and the keys offered to pick from come from
                    // ULBeamCnx_CA_WeldedToSupportList below.
                    mConnection.ULBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choices for the int property with the same ID, 592: keys 1 and 2, each paired with a
            /// display string from AISCStrings. The setter casts the chosen key directly, so each
            /// key must equal the underlying number of the ConnectionTypes member it stands for.
            /// Being expression-bodied, this builds a new array on every read.
            /// </summary>
            [PropertyValues(ID = 592)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToSupportList =>
            new[]
            {
                                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
            };

            [PropertyVisible(ID = 592)]
            public bool IsVisibleULBeamCnx_CA_WeldedToSupport { get { return mConnection.IsActive(592); } }

            [Property
            (
                593,
                "LABEL_SCR_00000181",
                typeof(AISCStrings),
                OrderIndex = 24,
                Html = @"BoltsGroup",
                IsLeading = false
            )]
            [QuantitySpecifications("5.5 in")]
            public Quantity ULBeamCnx_CA_Gage
            {
                get { return mConnection.ULBeamCnx_CA_Gage; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_Gage == value) return;
                    mConnection.ULBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 593)]
            public bool IsVisibleULBeamCnx_CA_Gage { get { return mConnection.IsActive(593); } }

            /// <summary>
            /// Bolt selection stored as a string and forwarded unchanged. Its label key,
            /// LABEL_SCR_0000007F, is shared with ULBeamCnx_CA_BP_bolts_bolt at ID 606.
            /// </summary>
            [Property
            (
                594,
                "LABEL_SCR_0000007F",
                typeof(AISCStrings),
                OrderIndex = 25,
                Html = @"Bolt",
                IsLeading = false
            )]
            public string ULBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 594)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(594); } }

            [Property
            (
                595,
                "LABEL_SCR_0000016D",
                typeof(AISCStrings),
                OrderIndex = 26,
                Html = @"HoleSlotAllCodes",
                IsLeading = false
            )]
            public int ULBeamCnx_CA_SP_bolts_bolt_HT
            {
                // Same int-over-enum scheme as ULBeamCnx_CA_WeldedToSupport, here over HoleTypes:
                // Convert.ToInt32 on read, an (int) cast for the comparison, and a (HoleTypes)
                // cast on write.
                get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four keys, 0 through 3, each paired with an AISCStrings dropdown text. After a pick,
            /// the stored HoleTypes value is the member with that underlying number; choosing key 3
            /// makes the setter store (HoleTypes)3.
            /// </summary>
            [PropertyValues(ID = 595)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_HTList =>
            new[]
            {
                                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
            };

            [PropertyVisible(ID = 595)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(595); } }

            /// <summary>
            /// A SlotDirection value behind an int, using the same read cast, compare and write
            /// cast as the HoleTypes property above it.
            /// </summary>
            [Property
            (
                596,
                "LABEL_SCR_0000016E",
                typeof(AISCStrings),
                OrderIndex = 27,
                Html = @"HoleSlotAllCodes",
                IsLeading = false
            )]
            public int ULBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers only keys 0 and 1; whichever key is chosen is cast to SlotDirection by the
            /// setter above without any further mapping.
            /// </summary>
            [PropertyValues(ID = 596)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_VertSlotList =>
            new[]
            {
                                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
            };

            [PropertyVisible(ID = 596)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(596); } }

            /// <summary>
            /// Row count passed through as a plain int. No check here relates it to
            /// ULBeamCnx_CA_SP_bolts_ncol or to the spacing properties below; each is stored on its
            /// own.
            /// </summary>
            [Property
            (
                597,
                "LABEL_SCR_00000081",
                typeof(AISCStrings),
                OrderIndex = 28,
                Html = @"BoltsGroup",
                IsLeading = false
            )]
            public int ULBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 597)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(597); } }

            [Property
            (
                598,
                "LABEL_SCR_00000080",
                typeof(AISCStrings),
                OrderIndex = 29,
                Html = @"BoltsGroup",
                IsLeading = false
            )]
            public int ULBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 598)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(598); } }

            /// <summary>
            /// ULBeamCnx_CA_SP_bolts_spaH and ULBeamCnx_CA_SP_bolts_spaV are separate mConnection
            /// members with the same QuantitySpecifications string, "3.0 in". Neither setter copies
            /// its value into the other.
            /// </summary>
            [Property
            (
                599,
                "LABEL_SCR_00000082",
                typeof(AISCStrings),
                OrderIndex = 30,
                Html = @"BoltsGroup",
                IsLeading = false
            )]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 599)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(599); } }

            [Property
            (
                600,
                "LABEL_SCR_00000083",
                typeof(AISCStrings),
                OrderIndex = 31,
                Html = @"BoltsGroup",
                IsLeading = false
            )]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.ULBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 600)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(600); } }

            /// <summary>
            /// These forward to ULBeamCnx_CA_SP_Leh and ULBeamCnx_CA_SP_Lev. Those are different
            /// mConnection members from the ULBeamCnx_SP_BP_Leh and ULBeamCnx_SP_BP_Lev pair near
            /// the top, even though the names end alike, so keep the prefixes straight when
            /// editing.
            /// </summary>
            [Property
            (
                601,
                "LABEL_SCR_00000182",
                typeof(AISCStrings),
                OrderIndex = 32,
                Html = @"BoltsGroup",
                IsLeading = false
            )]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULBeamCnx_CA_SP_Leh
            {
                get { return mConnection.ULBeamCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_Leh == value) return;
                    mConnection.ULBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 601)]
            public bool IsVisibleULBeamCnx_CA_SP_Leh { get { return mConnection.IsActive(601); } }

            [Property
            (
                602,
                "LABEL_SCR_00000183",
                typeof(AISCStrings),
                OrderIndex = 33,
                Html = @"BoltsGroup",
                IsLeading = false
            )]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULBeamCnx_CA_SP_Lev
            {
                get { return mConnection.ULBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_Lev == value) return;
                    mConnection.ULBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 602)]
            public bool IsVisibleULBeamCnx_CA_SP_Lev { get { return mConnection.IsActive(602); } }

            /// <summary>
            /// Uses LABEL_SCR_000001AA rather than the LABEL_SCR_0000008D key of the two other
            /// weld-string properties, so its label text is looked up separately.
            /// </summary>
            [Property
            (
                603,
                "LABEL_SCR_000001AA",
                typeof(AISCStrings),
                OrderIndex = 34,
                Html = @"FilletWeld",
                IsLeading = false
            )]
            public string ULBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.ULBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 603)]
            public bool IsVisibleULBeamCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(603); } }

            [Property
            (
                604,
                "LABEL_SCR_00000172",
                typeof(AISCStrings),
                OrderIndex = 35,
                Html = @"FilletWeld",
                IsLeading = false
            )]
            public int ULBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.ULBeamCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_SP_welds_Weld_D == value) return;
                    mConnection.ULBeamCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 604)]
            public bool IsVisibleULBeamCnx_CA_SP_welds_Weld_D { get { return mConnection.IsActive(604); } }

            /// <summary>
            /// A second ConnectionTypes setting, converted the same way as
            /// ULBeamCnx_CA_WeldedToSupport but stored in its own mConnection member, so the two
            /// choices change independently.
            /// </summary>
            [Property
            (
                605,
                "LABEL_SCR_00000184",
                typeof(AISCStrings),
                OrderIndex = 36,
                Html = @"boltedWelded",
                IsLeading = false
            )]
            public int ULBeamCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToBeam); }
                set
                {
                    if ((int)mConnection.ULBeamCnx_CA_WeldedToBeam == value) return;
                    mConnection.ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same keys and display strings as ULBeamCnx_CA_WeldedToSupportList, but built
            /// separately. A change to the offered options has to be made in both lists for them to
            /// stay alike.
            /// </summary>
            [PropertyValues(ID = 605)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToBeamList =>
            new[]
            {
                                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
            };

            [PropertyVisible(ID = 605)]
            public bool IsVisibleULBeamCnx_CA_WeldedToBeam { get { return mConnection.IsActive(605); } }

            [Property
            (
                606,
                "LABEL_SCR_0000007F",
                typeof(AISCStrings),
                OrderIndex = 37,
                Html = @"Bolt",
                IsLeading = false
            )]
            public string ULBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.ULBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.ULBeamCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(ID = 606)]
            public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(606); } }

            /// <summary>
            /// Last property of the block, with OrderIndex 38 (607 − 569). It shares the HoleTypes
            /// conversion and the label key LABEL_SCR_0000016D with ULBeamCnx_CA_SP_bolts_bolt_HT
            /// at ID 595, but reads and writes the ULBeamCnx_CA_BP_bolts_bolt_HT member instead.
            /// </summary>
            [Property
            (
                607,
                "LABEL_SCR_0000016D",
                typeof(AISCStrings),
                OrderIndex = 38,
                Html = @"HoleSlotAllCodes",
                IsLeading = false
            )]
            public int ULBeamCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The early return compares underlying numbers, so sending the number already
                    // stored leaves mConnection untouched and calls no notification.
                    if ((int)mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT == value) return;
                    mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion
        }

        #endregion
    }
}
