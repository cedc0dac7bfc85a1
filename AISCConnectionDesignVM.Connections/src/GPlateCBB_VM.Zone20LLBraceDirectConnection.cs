/*
 * Puts a block of the connection's LLGusset_ and LLBrace_ inputs (bolt hole and slot options, bolt
 * group layout, tie-rod plate and welds, fillet welds, hollow-section end details and materials)
 * in front of the property editor as zone 20 of GPlateCBB_VM. Each property carries an id from 636
 * to 663 in its [Property] attribute, and the same id on [PropertyValues] and [PropertyVisible]
 * ties its choice list and visibility flag to it. Getters read mConnection directly, so the zone
 * holds no copy of any value. Setters return early on an unchanged value; otherwise they write
 * through to mConnection and then call NotifyPropertiesChanged. Visibility is always answered by
 * mConnection.IsActive with the property's id, and enum-typed connection fields are shown as ints
 * keyed to fixed lists.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 20

        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region LLGusset_DC_Bolts_bolt_HT

            /// <summary>
            /// Id 636 reappears on the [PropertyValues] and [PropertyVisible] members below, and
            /// that shared number is what links them to this property. Across this zone the ids run
            /// 636 to 663 and OrderIndex runs 8 to 35 in step, so inserting a property means
            /// renumbering both sequences and the matching attributes together.
            /// </summary>
            [Property(636, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 turns the HoleTypes value into its underlying number, for
                // example a value of 2 becomes 2, which is the key the dropdown list below uses to
                // pick the matching entry.
                get => Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT);
                set
                {
                    // The enum is cast to int so it can be compared with the incoming key; when
                    // the editor writes back the value already held, nothing is written and no
                    // notification is raised.
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_HT == value) return;
                    // The int key from the list is cast straight to HoleTypes, so the list keys 0
                    // to 3 must match the enum's underlying values.
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    // Notification comes only after the write, so anything that reacts to it reads
                    // the new value from mConnection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The expression body builds a new array on every read, so each caller gets its own
            /// array and the AISCStrings texts are fetched at that moment.
            /// </summary>
            [PropertyValues(636)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new (0, AISCStrings.DROPDOWN_JOA_0000009C),
                new (1, AISCStrings.DROPDOWN_JOA_0000009D),
                new (2, AISCStrings.DROPDOWN_JOA_0000009E),
                new (3, AISCStrings.DROPDOWN_JOA_0000009F),
            };

            /// <summary>
            /// Nothing is cached here; each read asks mConnection.IsActive(636) again, so a change
            /// elsewhere on the connection can show or hide this row the next time it is read.
            /// </summary>
            [PropertyVisible(636)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT => mConnection.IsActive(636);

            #endregion

            #region LLGusset_DC_Bolts_bolt_VertSlot

            [Property(637, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                // Same int-over-enum scheme as the hole type, here over SlotDirection, whose
                // underlying values must match the keys 0 and 1 below.
                get => Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    // An unchanged slot direction returns before the cast, the write and the
                    // notification.
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only keys 0 and 1 are offered; each entry pairs the stored key with its display
            /// string, and it is the key, not the position in the array, that reaches the setter.
            /// </summary>
            [PropertyValues(637)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new (0, AISCStrings.DROPDOWN_JOA_00000083),
                new (1, AISCStrings.DROPDOWN_JOA_00000082),
            };

            [PropertyVisible(637)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(637);

            #endregion

            #region LLBrace_DC_Bolts_ncol

            /// <summary>
            /// No [PropertyValues] member carries id 638, so unlike 636 and 637 this int has no
            /// fixed choice list attached in this zone.
            /// </summary>
            [Property(638, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                get => mConnection.LLBrace_DC_Bolts_ncol;
                set
                {
                    // The column count is stored as given; no bounds are applied here, so zero or
                    // a negative number passes through to mConnection unchanged.
                    if (mConnection.LLBrace_DC_Bolts_ncol == value) return;
                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(638)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol => mConnection.IsActive(638);

            #endregion

            #region LLBrace_DC_Bolts_nrow

            [Property(639, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_DC_Bolts_nrow
            {
                get => mConnection.LLBrace_DC_Bolts_nrow;
                set
                {
                    // Same pass-through as the column count: the row count is compared, written
                    // and announced with no range applied in this class.
                    if (mConnection.LLBrace_DC_Bolts_nrow == value) return;
                    mConnection.LLBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(639)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow => mConnection.IsActive(639);

            #endregion

            #region LLBrace_DC_Bolts_spaH

            /// <summary>
            /// From here the bolt-group dimensions are Quantity values, each tagged with a
            /// QuantitySpecifications string in inches.
            /// </summary>
            [Property(640, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_DC_Bolts_spaH
            {
                get => mConnection.LLBrace_DC_Bolts_spaH;
                set
                {
                    // The check uses Quantity's == operator; a quantity equal to the stored one
                    // returns before any write or notification.
                    if (mConnection.LLBrace_DC_Bolts_spaH == value) return;
                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(640)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH => mConnection.IsActive(640);

            #endregion

            #region LLBrace_DC_Bolts_spaV

            [Property(641, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_DC_Bolts_spaV
            {
                get => mConnection.LLBrace_DC_Bolts_spaV;
                set
                {
                    // Vertical spacing follows the same compare, write and notify order as the
                    // horizontal spacing above, under its own id 641.
                    if (mConnection.LLBrace_DC_Bolts_spaV == value) return;
                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(641)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV => mConnection.IsActive(641);

            #endregion

            #region LLBrace_DC_Leh

            [Property(642, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_DC_Leh
            {
                get => mConnection.LLBrace_DC_Leh;
                set
                {
                    // Written as given; any relation between this distance and the spacings above
                    // is not checked in this class.
                    if (mConnection.LLBrace_DC_Leh == value) return;
                    mConnection.LLBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(642)]
            public bool IsVisibleLLBrace_DC_Leh => mConnection.IsActive(642);

            #endregion

            #region LLBrace_DC_Lev

            [Property(643, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_DC_Lev
            {
                get => mConnection.LLBrace_DC_Lev;
                set
                {
                    // Same compare-then-write order as the other bolt-group quantities, under id
                    // 643.
                    if (mConnection.LLBrace_DC_Lev == value) return;
                    mConnection.LLBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(643)]
            public bool IsVisibleLLBrace_DC_Lev => mConnection.IsActive(643);

            #endregion

            #region LLBrace_DC_TieRod_PlateMaterial

            /// <summary>
            /// The tie-rod properties 644 to 650 share the Html value "TieRodBrace"; this one is a
            /// free string rather than a keyed list.
            /// </summary>
            [Property(644, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 16, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                get => mConnection.LLBrace_DC_TieRod_PlateMaterial;
                set
                {
                    // C# string == compares by content, so the same text from a different instance
                    // counts as unchanged, and null compared with null also returns early.
                    if (mConnection.LLBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(644)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(644);

            #endregion

            #region LLBrace_DC_TieRod_PlateThickness

            [Property(645, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get => mConnection.LLBrace_DC_TieRod_PlateThickness;
                set
                {
                    // The plate thickness is written through with no check against any other
                    // tie-rod value.
                    if (mConnection.LLBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(645)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness => mConnection.IsActive(645);

            #endregion

            #region LLBrace_DC_TieRod_Setback

            [Property(646, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_DC_TieRod_Setback
            {
                get => mConnection.LLBrace_DC_TieRod_Setback;
                set
                {
                    // Setback uses the same compare, write and notify steps as the other Quantity
                    // properties.
                    if (mConnection.LLBrace_DC_TieRod_Setback == value) return;
                    mConnection.LLBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(646)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback => mConnection.IsActive(646);

            #endregion
         
            #region LLBrace_DC_TieRod_Weld

            [Property(647, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_Weld
            {
                get => mConnection.LLBrace_DC_TieRod_Weld;
                set
                {
                    // The weld is held as a string on mConnection and passed through as entered,
                    // with content equality deciding whether anything changes.
                    if (mConnection.LLBrace_DC_TieRod_Weld == value) return;
                    mConnection.LLBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(647)]
            public bool IsVisibleLLBrace_DC_TieRod_Weld => mConnection.IsActive(647);

            #endregion
       
            #region LLBrace_DC_TieRod_WeldD

            [Property(648, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
            public int LLBrace_DC_TieRod_WeldD
            {
                get => mConnection.LLBrace_DC_TieRod_WeldD;
                set
                {
                    // A plain int with no choice list here, so any integer the editor supplies is
                    // written to mConnection.
                    if (mConnection.LLBrace_DC_TieRod_WeldD == value) return;
                    mConnection.LLBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(648)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldD => mConnection.IsActive(648);

            #endregion
    
            #region LLBrace_DC_TieRod_WeldLength

            [Property(649, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LLBrace_DC_TieRod_WeldLength
            {
                get => mConnection.LLBrace_DC_TieRod_WeldLength;
                set
                {
                    // Compared with Quantity's == before writing, like every other length in this
                    // zone.
                    if (mConnection.LLBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.LLBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(649)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldLength => mConnection.IsActive(649);

            #endregion

            #region LLBrace_DC_TieRod_WeldClearance

            [Property(650, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get => mConnection.LLBrace_DC_TieRod_WeldClearance;
                set
                {
                    // The clearance is stored as given, with no relation to the weld length
                    // checked here.
                    if (mConnection.LLBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(650)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldClearance => mConnection.IsActive(650);

            #endregion

            #region LLBrace_DC_Toe_L

            /// <summary>
            /// Ids 651 to 654 share the Html value "FilletWeld": two lengths, a weld string and an
            /// int.
            /// </summary>
            [Property(651, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LLBrace_DC_Toe_L
            {
                get => mConnection.LLBrace_DC_Toe_L;
                set
                {
                    // Toe length and heel length below are set independently; neither setter reads
                    // or adjusts the other.
                    if (mConnection.LLBrace_DC_Toe_L == value) return;
                    mConnection.LLBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(651)]
            public bool IsVisibleLLBrace_DC_Toe_L => mConnection.IsActive(651);

            #endregion

            #region LLBrace_DC_Heel_L

            [Property(652, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LLBrace_DC_Heel_L
            {
                get => mConnection.LLBrace_DC_Heel_L;
                set
                {
                    // Written through on its own; it does not follow LLBrace_DC_Toe_L even though
                    // both are tagged with the same quantity string.
                    if (mConnection.LLBrace_DC_Heel_L == value) return;
                    mConnection.LLBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(652)]
            public bool IsVisibleLLBrace_DC_Heel_L => mConnection.IsActive(652);

            #endregion

            #region LLBrace_DC_Weld

            [Property(653, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            public string LLBrace_DC_Weld
            {
                get => mConnection.LLBrace_DC_Weld;
                set
                {
                    // Content comparison of the weld string, then write and notify, the same as
                    // for the tie-rod weld.
                    if (mConnection.LLBrace_DC_Weld == value) return;
                    mConnection.LLBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(653)]
            public bool IsVisibleLLBrace_DC_Weld => mConnection.IsActive(653);

            #endregion

            #region LLBrace_DC_Weld_D

            [Property(654, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_Weld_D
            {
                get => mConnection.LLBrace_DC_Weld_D;
                set
                {
                    // Stored as given, with no choice list or bounds applied in this class.
                    if (mConnection.LLBrace_DC_Weld_D == value) return;
                    mConnection.LLBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(654)]
            public bool IsVisibleLLBrace_DC_Weld_D => mConnection.IsActive(654);

            #endregion

            #region LLBrace_DC_s

            [Property(655, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 27, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LLBrace_DC_s
            {
                get => mConnection.LLBrace_DC_s;
                set
                {
                    // Single Quantity under id 655, with its own Html value; same compare, write
                    // and notify order.
                    if (mConnection.LLBrace_DC_s == value) return;
                    mConnection.LLBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(655)]
            public bool IsVisibleLLBrace_DC_s => mConnection.IsActive(655);

            #endregion

            #region LLBrace_DC_EndConnectionType

            /// <summary>
            /// Defines the way the tube/pipe is welded to the flange plate.
            /// </summary>
            [Property(656, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 28, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LLBrace_DC_EndConnectionType
            {
                // Reads the HollowSectionEndConnectionType value as its underlying number, which
                // must be one of the keys in the list below for the editor to show a match.
                get => Convert.ToInt32(mConnection.LLBrace_DC_EndConnectionType);
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndConnectionType == value) return;
                    // The cast relies on the list keys 0 to 6 matching the enum's underlying
                    // values.
                    mConnection.LLBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The entries are listed in the order 0, 2, 4, 1, 3, 5, 6, so display order and key
            /// order differ; picking the fourth entry stores 1, not 3. Reordering entries changes
            /// only what the user sees, while changing a key changes the value stored.
            /// </summary>
            [PropertyValues(656)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList => new DisplayedKeyValuePair<int>[]
            {
                new (0, AISCStrings.DROPDOWN_JOA_00000080),
                new (2, AISCStrings.DROPDOWN_SER_00000003),
                new (4, AISCStrings.DROPDOWN_SER_00000004),
                new (1, AISCStrings.DROPDOWN_JOA_000000B5),
                new (3, AISCStrings.DROPDOWN_SER_00000005),
                new (5, AISCStrings.DROPDOWN_SER_00000006),
                new (6, AISCStrings.DROPDOWN_SER_00000007),
            };

            [PropertyVisible(656)]
            public bool IsVisibleLLBrace_DC_EndConnectionType => mConnection.IsActive(656);

            #endregion

            #region LLBrace_DC_EndTeeConnectorType

            /// <summary>
            /// Defines how the tube/pipe tee connector is welded to the hollow section end.
            /// </summary>
            [Property(657, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 29, Html = "TeeSlottedAISC", IsLeading = false)]
            public int LLBrace_DC_EndTeeConnectorType
            {
                // Same int-over-enum scheme, here over EndTeeConnectorType with two keys.
                get => Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType);
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndTeeConnectorType == value) return;
                    // Keys 0 and 1 from the list are cast straight to EndTeeConnectorType.
                    mConnection.LLBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries whose keys match their positions, unlike the end connection type list
            /// above.
            /// </summary>
            [PropertyValues(657)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList => new DisplayedKeyValuePair<int>[]
            {
                new (0, AISCStrings.DROPDOWN_JOA_000000B6),
                new (1, AISCStrings.DROPDOWN_JOA_000000B7),
            };

            [PropertyVisible(657)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType => mConnection.IsActive(657);

            #endregion

            #region LLBrace_DC_EndTeeConnectorMaterial

            [Property(658, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 30, Html = "Material", IsLeading = false)]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                // The tee connector material is a free string passed straight to and from
                // mConnection.
                get => mConnection.LLBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(658)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(658);

            #endregion

            #region LLBrace_DC_EndTeeSection

            [Property(659, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 31, Html = "SectionT", IsLeading = false)]
            public string LLBrace_DC_EndTeeSection
            {
                get => mConnection.LLBrace_DC_EndTeeSection;
                set
                {
                    // Content equality on the section string decides whether the write and
                    // notification happen.
                    if (mConnection.LLBrace_DC_EndTeeSection == value) return;
                    mConnection.LLBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(659)]
            public bool IsVisibleLLBrace_DC_EndTeeSection => mConnection.IsActive(659);

            #endregion

            #region LLBrace_DC_EndTeePlateThickness

            /// <summary>
            /// The thickness of the exterior web of T-connector. Used when a T-connector is specified to connect the slotted HSS to the gusset plate.
            /// </summary>
            [Property(660, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 32, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LLBrace_DC_EndTeePlateThickness
            {
                // Written through as given; it is not checked against LLBrace_DC_EndTeeSection or
                // the connector type.
                get => mConnection.LLBrace_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.LLBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(660)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness => mConnection.IsActive(660);

            #endregion

            #region LLBrace_DC_EndFlangePlateThickness

            [Property(661, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 33, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_DC_EndFlangePlateThickness
            {
                // Same compare, write and notify steps as the other end-detail thicknesses, under
                // id 661.
                get => mConnection.LLBrace_DC_EndFlangePlateThickness;
                set
                {
                    if (mConnection.LLBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(661)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness => mConnection.IsActive(661);

            #endregion

            #region LLBrace_FlattenedEndClearance

            /// <summary>
            /// The only [Property] in this zone without an Html argument; otherwise it follows the
            /// same pattern.
            /// </summary>
            [Property(662, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 34, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_FlattenedEndClearance
            {
                get => mConnection.LLBrace_FlattenedEndClearance;
                set
                {
                    // An equal clearance returns before any write, so no notification is raised
                    // for it.
                    if (mConnection.LLBrace_FlattenedEndClearance == value) return;
                    mConnection.LLBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(662)]
            public bool IsVisibleLLBrace_FlattenedEndClearance => mConnection.IsActive(662);

            #endregion

            #region LLBrace_DC_EndPlateMaterial

            /// <summary>
            /// It shares its label resource and Html value with LLBrace_DC_EndTeeConnectorMaterial
            /// (id 658); only the ids 663 and 658 keep the two apart.
            /// </summary>
            [Property(663, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 35, Html = "Material", IsLeading = false)]
            public string LLBrace_DC_EndPlateMaterial
            {
                get => mConnection.LLBrace_DC_EndPlateMaterial;
                set
                {
                    // The end plate material string is compared by content, then written and
                    // announced like the other material.
                    if (mConnection.LLBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LLBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The last member of zone 20; its visibility, like every other row here, rests on
            /// mConnection.IsActive with the matching id.
            /// </summary>
            [PropertyVisible(663)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial => mConnection.IsActive(663);

            #endregion
        }

        #endregion
    }
}
