/*
 * Exposes the clip-angle settings of the LL beam bracing connection as editable fields of one
 * property-editor zone, each forwarding straight to the matching member of mConnection. Every
 * editable field carries a numeric id in its PropertyAttribute. A PropertyVisible member with that
 * same id decides whether the field shows by asking mConnection.IsActive with it, and choice
 * fields also have a PropertyValues member listing the allowed integer keys with localized labels.
 * Each setter follows one order: return if the value is unchanged, write to mConnection, then call
 * NotifyPropertiesChanged. The fields form a support-side (SP) group and a beam-side (BP) group
 * whose bolt fields mirror each other.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone22

        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            // LL Beam Bracing Connection
            [PropertyVisible(768)]
            public bool IsVisibleLLBeamCnx_CA_Material => mConnection.IsActive(768);            

            // LL Beam Bracing Connection LongSideOnSupport (location of long-side plate edge)
            [PropertyAttribute(769, "LABEL_SCR_000001AE", typeof(AISCStrings),
                OrderIndex = 21,
                Html = "BraceLSOS",
                IsLeading = false)]
            public bool LLBeamCnx_CA_LongSideOnSupport
            {
                // Reads straight from mConnection with no local copy, so a change made to the
                // model by other code shows up here on the next read.
                get => mConnection.LLBeamCnx_CA_LongSideOnSupport;
                set
                {
                    // Returning early on an unchanged value means writing back the same flag
                    // raises no change notification.
                    if (mConnection.LLBeamCnx_CA_LongSideOnSupport == value) return;
                    mConnection.LLBeamCnx_CA_LongSideOnSupport = value;
                    // Called only after the model holds the new value, so any handler that reads
                    // properties back during the notification sees the update.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares id 769 with the PropertyAttribute above; that id is the only link between a
            /// field and its visibility check, and every read asks mConnection.IsActive again
            /// rather than caching the answer.
            /// </summary>
            [PropertyVisible(769)]
            public bool IsVisibleLLBeamCnx_CA_LongSideOnSupport => mConnection.IsActive(
                769);

            // LL Beam Bracing Connection Eccentricity (Vertical distance between center of gravity of brace and strong axis neutral axis of beam)
            [PropertyAttribute(770, "LABEL_SCR_00000177", typeof(AISCStrings),
                OrderIndex = 22,
                Html = "ConnEccCBB",
                IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LLBeamCnx_CA_Eccentricity
            {
                // The Quantity is returned as mConnection holds it; its unit handling is left to
                // the Quantity type and to the QuantitySpecifications attribute on the property.
                get => mConnection.LLBeamCnx_CA_Eccentricity;
                set
                {
                    // What counts as unchanged here is decided by the == operator of Quantity, so
                    // two quantities that operator treats as equal skip the write and the
                    // notification.
                    if (mConnection.LLBeamCnx_CA_Eccentricity == value) return;
                    mConnection.LLBeamCnx_CA_Eccentricity = value;
                    // Same write-then-notify order as every other setter in this zone.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the eccentricity field uses id 770; OrderIndex in this zone is always
            /// the id minus 748, so 770 sits at order 22.
            /// </summary>
            [PropertyVisible(770)]
            public bool IsVisibleLLBeamCnx_CA_Eccentricity => mConnection.IsActive(
                770);

            // LL Beam Bracing LLBeamCnx_CA_WeldedToSupport
            [PropertyAttribute(771, "LABEL_SCR_000001A9", typeof(AISCStrings),
                OrderIndex = 23,
                Html = "boltedWelded",
                IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToSupport
            {
                // The ConnectionTypes enum is shown to the editor as its numeric value: a stored
                // value of 2 reads back as 2, which is the key of the second dropdown entry below.
                get => Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToSupport);
                set
                {
                    // The (int) cast here and Convert.ToInt32 in the getter yield the same
                    // underlying number, so the guard compares exactly what the getter reports.
                    if ((int)mConnection.LLBeamCnx_CA_WeldedToSupport == value) return;
                    // The int is cast straight to ConnectionTypes; the cast accepts any int, and
                    // the editor is offered only the keys 1 and 2 from the list below.
                    mConnection.LLBeamCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Rebuilt as a new array on every read; the keys 1 and 2 are cast directly into
            /// ConnectionTypes by the setter, so each key is the stored enum value, not a list
            /// position.
            /// </summary>
            [PropertyValues(771)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToSupportList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                };

            /// <summary>
            /// Visibility of the support-side connection type uses id 771, tied to the dropdown at
            /// the same id.
            /// </summary>
            [PropertyVisible(771)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToSupport => mConnection.IsActive(
                771);

            // LL Beam Bracing Connection at Support - gage
            [PropertyAttribute(772, "LABEL_SCR_00000181", typeof(AISCStrings),
                OrderIndex = 24,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LLBeamCnx_CA_Gage
            {
                // Gage is passed through as a Quantity with no range check in this layer.
                get => mConnection.LLBeamCnx_CA_Gage;
                set
                {
                    // Skips the write and notification when the new gage equals the stored one
                    // under the Quantity == operator.
                    if (mConnection.LLBeamCnx_CA_Gage == value) return;
                    mConnection.LLBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(772)]
            public bool IsVisibleLLBeamCnx_CA_Gage => mConnection.IsActive(
                772);

            // LL Beam Bracing Connection at Support - Bolts - bolt size
            [PropertyAttribute(773, "LABEL_SCR_0000007F", typeof(AISCStrings),
                OrderIndex = 25,
                Html = "Bolt",
                IsLeading = false)]
            public string LLBeamCnx_CA_SP_bolts_bolt
            {
                // The bolt is kept as a string; the == guard is ordinal string comparison, and a
                // null value is passed on to the model like any other.
                get => mConnection.LLBeamCnx_CA_SP_bolts_bolt;
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt = value;
                    // Notification follows the write, as in every setter here.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Support-side bolt visibility uses id 773; the beam-side twin of this field uses 785
            /// with the same label.
            /// </summary>
            [PropertyVisible(773)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt =>
                mConnection.IsActive(773);

            // LL Beam Bracing Connection at Support - Bolts - bolt hole type
            [PropertyAttribute(774, "LABEL_SCR_0000016D", typeof(AISCStrings),
                OrderIndex = 26,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_bolt_HT
            {
                // Reports the HoleTypes enum as its number; the keys 0 to 3 in the list below are
                // the values this getter can show for the listed choices.
                get => Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT);
                set
                {
                    // Compares numeric values so the guard lines up with what the editor sends
                    // back, which is the integer key of the chosen entry.
                    if ((int)mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT == value) return;
                    // The chosen key is cast straight into HoleTypes, so key 3, for example, is
                    // stored as the HoleTypes value 3.
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole-type entries with keys 0 through 3; the same keys and labels are repeated
            /// for the beam side at id 786, so a change here would normally be made there too.
            /// </summary>
            [PropertyValues(774)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                };

            /// <summary>
            /// Id 774 both labels the hole-type field and controls its visibility.
            /// </summary>
            [PropertyVisible(774)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(
                774);

            // LL Beam Bracing Connection at Support - Bolts - bolt hole vert slot orientation
            [PropertyAttribute(775, "LABEL_SCR_0000016E", typeof(AISCStrings),
                OrderIndex = 27,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Reports the SlotDirection enum as an integer for the two-entry dropdown below.
                get => Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {
                    // Guard compares the enum's underlying number with the incoming key.
                    if ((int)mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // Stores the chosen key as a SlotDirection; key 0 or 1 maps to the enum value
                    // with the same number.
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot =
                        (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two slot-orientation entries with keys 0 and 1, mirrored at id 787 for the beam
            /// side.
            /// </summary>
            [PropertyValues(775)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_VertSlotList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
                };

            /// <summary>
            /// Visibility of the support-side slot orientation uses id 775.
            /// </summary>
            [PropertyVisible(775)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(
                775);

            // LL Beam Bracing Connection at Support - Bolts - rows
            [PropertyAttribute(776, "LABEL_SCR_00000081", typeof(AISCStrings),
                OrderIndex = 28,
                Html = "BoltsGroup",
                IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_nrow
            {
                // Row count is a plain int with no bounds here; zero or negative values reach the
                // model as given.
                get => mConnection.LLBeamCnx_CA_SP_bolts_nrow;
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_nrow == value) return;
                    // Stored before notification so listeners see the new row count.
                    mConnection.LLBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Row-count visibility uses id 776.
            /// </summary>
            [PropertyVisible(776)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_nrow => mConnection.IsActive(
                776);

            // LL Beam Bracing Connection at Support - Bolts - columns
            [PropertyAttribute(777, "LABEL_SCR_00000080", typeof(AISCStrings),
                OrderIndex = 29,
                Html = "BoltsGroup",
                IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_ncol
            {
                // Column count, like the row count, is passed to the model with no bounds check in
                // this layer.
                get => mConnection.LLBeamCnx_CA_SP_bolts_ncol;
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_ncol == value) return;
                    // Write comes before the notification, as elsewhere.
                    mConnection.LLBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Column-count visibility uses id 777.
            /// </summary>
            [PropertyVisible(777)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_ncol => mConnection.IsActive(
                777);

            // LL Beam Bracing Connection at Support - Bolts - horiz. spacing
            [PropertyAttribute(778, "LABEL_SCR_00000082", typeof(AISCStrings),
                OrderIndex = 30,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_CA_SP_bolts_spaH
            {
                // Horizontal bolt spacing on the support side is passed through as a Quantity.
                get => mConnection.LLBeamCnx_CA_SP_bolts_spaH;
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.LLBeamCnx_CA_SP_bolts_spaH = value;
                    // Raised only when the spacing actually changed, because of the guard just
                    // above.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Horizontal-spacing visibility uses id 778.
            /// </summary>
            [PropertyVisible(778)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaH => mConnection.IsActive(
                778);

            // LL Beam Bracing Connection at Support - Bolts - vert. spacing
            [PropertyAttribute(779, "LABEL_SCR_00000083", typeof(AISCStrings),
                OrderIndex = 31,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_CA_SP_bolts_spaV
            {
                // Vertical bolt spacing, the support-side counterpart of the beam-side field at id
                // 791.
                get => mConnection.LLBeamCnx_CA_SP_bolts_spaV;
                set
                {
                    // An unchanged spacing returns before anything is written or notified.
                    if (mConnection.LLBeamCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.LLBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Vertical-spacing visibility uses id 779.
            /// </summary>
            [PropertyVisible(779)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaV => mConnection.IsActive(
                779);

            // LL Beam Bracing Connection at Support - Bolts - end dist
            [PropertyAttribute(780, "LABEL_SCR_00000182", typeof(AISCStrings),
                OrderIndex = 32,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LLBeamCnx_CA_SP_Leh
            {
                // End distance on the support side, kept as a Quantity in mConnection.
                get => mConnection.LLBeamCnx_CA_SP_Leh;
                set
                {
                    // Guard on the Quantity == operator, as for the other distances.
                    if (mConnection.LLBeamCnx_CA_SP_Leh == value) return;
                    mConnection.LLBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// End-distance visibility uses id 780.
            /// </summary>
            [PropertyVisible(780)]
            public bool IsVisibleLLBeamCnx_CA_SP_Leh => mConnection.IsActive(
                780);

            // LL Beam Bracing Connection at Support - Bolts - edge dist
            [PropertyAttribute(781, "LABEL_SCR_00000183", typeof(AISCStrings),
                OrderIndex = 33,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LLBeamCnx_CA_SP_Lev
            {
                // Edge distance on the support side, the counterpart of the beam-side field at id
                // 793.
                get => mConnection.LLBeamCnx_CA_SP_Lev;
                set
                {
                    // Same unchanged-value guard as every setter in this zone.
                    if (mConnection.LLBeamCnx_CA_SP_Lev == value) return;
                    mConnection.LLBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Edge-distance visibility uses id 781.
            /// </summary>
            [PropertyVisible(781)]
            public bool IsVisibleLLBeamCnx_CA_SP_Lev =>
                mConnection.IsActive(781);

            // LL Beam Bracing Connection at Support - Weld - weld
            [PropertyAttribute(782, "LABEL_SCR_000001AA", typeof(AISCStrings),
                OrderIndex = 34,
                Html = "FilletWeld",
                IsLeading = false)]
            public string LLBeamCnx_CA_SP_welds_Weld
            {
                // The weld is held as a string; as with the bolt fields, == is an ordinal
                // comparison and null passes through.
                get => mConnection.LLBeamCnx_CA_SP_welds_Weld;
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_welds_Weld == value) return;
                    // Written before notification so dependent visibility checks read the new
                    // weld.
                    mConnection.LLBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Weld visibility uses id 782; the beam side has no weld fields in this zone.
            /// </summary>
            [PropertyVisible(782)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld => mConnection.IsActive(
                782);

            // LL Beam Bracing Connection at Support - Weld - weld size
            [PropertyAttribute(783, "LABEL_SCR_00000172", typeof(AISCStrings),
                OrderIndex = 35,
                Html = "FilletWeld",
                IsLeading = false)]
            public int LLBeamCnx_CA_SP_welds_Weld_D
            {
                // Weld size is an int with no dropdown and no QuantitySpecifications, so the
                // editor treats it as a bare number.
                get => mConnection.LLBeamCnx_CA_SP_welds_Weld_D;
                set
                {
                    // An unchanged weld size skips the write and the notification.
                    if (mConnection.LLBeamCnx_CA_SP_welds_Weld_D == value) return;
                    mConnection.LLBeamCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 783 is the last support-side field; the beam-side group starts at 784 with
            /// OrderIndex 36.
            /// </summary>
            [PropertyVisible(783)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld_D => mConnection.IsActive(
                783);

            // beam side
            // LL Beam Bracing Connection LLBeamCnx_CA_WeldedToBeam
            [PropertyAttribute(784, "LABEL_SCR_00000184", typeof(AISCStrings),
                OrderIndex = 36,
                Html = "boltedWelded",
                IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToBeam
            {
                // Beam-side connection type, read back as the numeric value of the ConnectionTypes
                // enum like its support-side twin at id 771.
                get => Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToBeam);
                set
                {
                    // Compares the enum's underlying number with the incoming key.
                    if ((int)mConnection.LLBeamCnx_CA_WeldedToBeam == value) return;
                    // The key from the dropdown is cast straight into ConnectionTypes and stored.
                    mConnection.LLBeamCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same keys 1 and 2 and the same labels as the support-side list at id 771.
            /// </summary>
            [PropertyValues(784)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToBeamList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                };

            /// <summary>
            /// Beam-side connection-type visibility uses id 784.
            /// </summary>
            [PropertyVisible(784)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToBeam => mConnection.IsActive(
                784);

            // LL Beam Bracing Connection at Beam - Bolts - bolt size
            [PropertyAttribute(785, "LABEL_SCR_0000007F", typeof(AISCStrings),
                OrderIndex = 37,
                Html = "Bolt",
                IsLeading = false)]
            public string LLBeamCnx_CA_BP_bolts_bolt
            {
                // Beam-side bolt string, compared and stored exactly like the support-side bolt at
                // id 773.
                get => mConnection.LLBeamCnx_CA_BP_bolts_bolt;
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt = value;
                    // Notification follows the write.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Beam-side bolt visibility uses id 785.
            /// </summary>
            [PropertyVisible(785)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt =>
                mConnection.IsActive(785);

            // LL Beam Bracing Connection at Beam - Bolts - bolt hole type
            [PropertyAttribute(786, "LABEL_SCR_0000016D", typeof(AISCStrings),
                OrderIndex = 38,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_bolt_HT
            {
                // Reports the beam-side HoleTypes value as the integer key used by the list below.
                get => Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    // Guard compares the enum's number with the incoming key.
                    if ((int)mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT == value) return;
                    // The key is cast into HoleTypes without a range check; the list below offers
                    // keys 0 to 3.
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same four hole-type keys and labels as the support-side list at id 774.
            /// </summary>
            [PropertyValues(786)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                };

            /// <summary>
            /// Beam-side hole-type visibility uses id 786.
            /// </summary>
            [PropertyVisible(786)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(
                786);

            // LL Beam Bracing Connection at Beam - Bolts - bolt hole vert slot orientation
            [PropertyAttribute(787, "LABEL_SCR_0000016E", typeof(AISCStrings),
                OrderIndex = 39,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Reports the beam-side SlotDirection as its integer value.
                get => Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    // Guard on the enum's underlying number.
                    if ((int)mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    // Chosen key stored as the SlotDirection with the same number.
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot =
                        (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same two orientation keys and labels as the support-side list at id 775.
            /// </summary>
            [PropertyValues(787)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_VertSlotList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
                };

            /// <summary>
            /// Beam-side slot visibility uses id 787.
            /// </summary>
            [PropertyVisible(787)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(
                787);

            // LL Beam Bracing Connection at Beam - Bolts - rows
            [PropertyAttribute(788, "LABEL_SCR_00000081", typeof(AISCStrings),
                OrderIndex = 40,
                Html = "BoltsGroup",
                IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_nrow
            {
                // Beam-side row count, passed through with no bounds check.
                get => mConnection.LLBeamCnx_CA_BP_bolts_nrow;
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_nrow == value) return;
                    // Stored before notification.
                    mConnection.LLBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Beam-side row-count visibility uses id 788.
            /// </summary>
            [PropertyVisible(788)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_nrow => mConnection.IsActive(
                788);

            // LL Beam Bracing Connection at Beam - Bolts - columns
            [PropertyAttribute(789, "LABEL_SCR_00000080", typeof(AISCStrings),
                OrderIndex = 41,
                Html = "BoltsGroup",
                IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_ncol
            {
                // Beam-side column count, passed through with no bounds check.
                get => mConnection.LLBeamCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_ncol == value) return;
                    // Stored before notification.
                    mConnection.LLBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Beam-side column-count visibility uses id 789.
            /// </summary>
            [PropertyVisible(789)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_ncol => mConnection.IsActive(
                789);

            // LL Beam Bracing Connection at Beam - Bolts - horiz. spacing
            [PropertyAttribute(790, "LABEL_SCR_00000082", typeof(AISCStrings),
                OrderIndex = 42,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_CA_BP_bolts_spaH
            {
                // Beam-side horizontal spacing, passed through as a Quantity.
                get => mConnection.LLBeamCnx_CA_BP_bolts_spaH;
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaH == value) return;
                    // Written only when the guard finds a different value.
                    mConnection.LLBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Beam-side horizontal-spacing visibility uses id 790.
            /// </summary>
            [PropertyVisible(790)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaH => mConnection.IsActive(
                790);

            // LL Beam Bracing Connection at Beam - Bolts - vert.spacing
            [PropertyAttribute(791, "LABEL_SCR_00000083", typeof(AISCStrings),
                OrderIndex = 43,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBeamCnx_CA_BP_bolts_spaV
            {
                // Beam-side vertical spacing, passed through as a Quantity.
                get => mConnection.LLBeamCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_spaV == value) return;
                    // Written only when the guard finds a different value.
                    mConnection.LLBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Beam-side vertical-spacing visibility uses id 791.
            /// </summary>
            [PropertyVisible(791)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaV => mConnection.IsActive(
                791);

            // LL Beam Bracing Connection at Beam - Bolts - end dist
            [PropertyAttribute(792, "LABEL_SCR_00000182", typeof(AISCStrings),
                OrderIndex = 44,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LLBeamCnx_CA_BP_Leh
            {
                // Beam-side end distance, the counterpart of the support-side field at id 780.
                get => mConnection.LLBeamCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Leh == value) return;
                    // Stored before notification.
                    mConnection.LLBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Beam-side end-distance visibility uses id 792.
            /// </summary>
            [PropertyVisible(792)]
            public bool IsVisibleLLBeamCnx_CA_BP_Leh => mConnection.IsActive(
                792);

            // LL Beam Bracing Connection at Beam - Bolts - edge dist
            [PropertyAttribute(793, "LABEL_SCR_00000183", typeof(AISCStrings),
                OrderIndex = 45,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LLBeamCnx_CA_BP_Lev
            {
                // Beam-side edge distance, the last field of this zone at id 793 and OrderIndex
                // 45.
                get => mConnection.LLBeamCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_Lev == value) return;
                    // Stored before notification.
                    mConnection.LLBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 793 closes the zone; a field added after it would follow the pattern at id 794
            /// with OrderIndex 46.
            /// </summary>
            [PropertyVisible(793)]
            public bool IsVisibleLLBeamCnx_CA_BP_Lev => mConnection.IsActive(
                793);
        }

        #endregion Zone22
    }
}
