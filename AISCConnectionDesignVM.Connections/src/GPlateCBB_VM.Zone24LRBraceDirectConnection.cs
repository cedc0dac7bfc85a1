/*
 * Exposes one region of a property editor as bindable view-model properties: gusset bolt hole
 * settings, brace bolt layout, tie-rod plate and weld inputs, fillet weld inputs and
 * hollow-section end connection choices. Each property forwards reads and writes straight to the
 * shared mConnection object, so the nested class holds no state of its own and the editor always
 * shows what mConnection currently stores. A setter writes only when the incoming value differs,
 * and then calls NotifyPropertiesChanged. Each input is tied together by one integer id, used on
 * its Property attribute, on an optional PropertyValues list for dropdowns, on a PropertyVisible
 * flag, and in the mConnection.IsActive call that feeds that flag. Enum-backed inputs travel to
 * the editor as Int32 keys and are cast back to their enum type on write.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 24 Gusset Plate
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// Hole type for the gusset-side bolts. The editor binds dropdowns through integer
            /// keys, so the property is an Int32 even though the mConnection member is a HoleTypes
            /// enum. The getter and setter convert in both directions, so the enum type never
            /// reaches the editor.
            /// </summary>
            [Property(815, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LRGusset_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum returns its underlying integer. For example, a stored
                // HoleTypes member whose value is 3 reads back as 3, which selects the fourth
                // entry of the list below.
                get => Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
                set
                {
                    // The comparison is done on the integer form, the same form the editor sends.
                    // When the editor re-posts the current selection, the setter returns here and
                    // no change notification is raised.
                    if ((Int32)mConnection.LRGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // The cast does not check that the integer names a defined HoleTypes member.
                    // It depends on the value coming from the keys that the list for id 815
                    // offers.
                    mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    // The notification is raised only after mConnection has been written. Because
                    // every getter here reads mConnection directly, anything that reads these
                    // properties while handling the notification sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Dropdown options for id 815. Each key is fed straight into the HoleTypes cast in the
            /// setter, so a key must equal the integer value of the enum member its caption stands
            /// for. A new array is built on every read of this property.
            /// </summary>
            [PropertyValues(815)]
            public DisplayedKeyValuePair<Int32>[] LRGusset_DC_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F)
            };
            /// <summary>
            /// Visibility calls mConnection.IsActive with the same id, 815. The Property,
            /// PropertyValues and PropertyVisible attributes and this call must all carry one id.
            /// Changing it in only some of these places would detach the dropdown or the visibility
            /// flag from the property it belongs to.
            /// </summary>
            [PropertyVisible(815)]
            public Boolean IsVisibleLRGusset_DC_Bolts_bolt_HT => mConnection.IsActive(815);

            /// <summary>
            /// Same Int32-to-enum pattern as id 815, here over SlotDirection. The getter converts
            /// with Convert.ToInt32, and the setter casts back only after the integer comparison
            /// shows a change.
            /// </summary>
            [Property(816, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LRGusset_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((Int32)mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two keys, 0 and 1, are offered, listed in key order. Each is cast directly to
            /// SlotDirection by the setter above.
            /// </summary>
            [PropertyValues(816)]
            public DisplayedKeyValuePair<Int32>[] LRGusset_DC_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000082)
            };
            [PropertyVisible(816)]
            public Boolean IsVisibleLRGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(816);

            /// <summary>
            /// LRBrace_DC_Bolts_ncol is a plain Int32 on mConnection, so no conversion happens and
            /// the editor's value is stored as given. No dropdown list or range check is attached.
            /// For example, writing 2 over a stored 2 returns without notifying, while writing 0
            /// over 2 is stored and notified.
            /// </summary>
            [Property(817, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
            public Int32 LRBrace_DC_Bolts_ncol
            {
                get => mConnection.LRBrace_DC_Bolts_ncol;
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(817)]
            public Boolean IsVisibleLRBrace_DC_Bolts_ncol => mConnection.IsActive(817);

            /// <summary>
            /// OrderIndex advances by one per property across this region. It runs from 8 at id 815
            /// to 35 at id 842, so each value equals the id minus 807; for example, id 818 gives
            /// 11.
            /// </summary>
            [Property(818, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public Int32 LRBrace_DC_Bolts_nrow
            {
                get => mConnection.LRBrace_DC_Bolts_nrow;
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(818)]
            public Boolean IsVisibleLRBrace_DC_Bolts_nrow => mConnection.IsActive(818);

            /// <summary>
            /// Quantity inputs follow the same pass-through pattern. The setter relies on the ==
            /// operator of Quantity to decide whether anything changed, so any value that operator
            /// treats as equal to the stored one produces no write and no notification.
            /// </summary>
            [Property(819, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaH
            {
                get => mConnection.LRBrace_DC_Bolts_spaH;
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(819)]
            public Boolean IsVisibleLRBrace_DC_Bolts_spaH => mConnection.IsActive(819);

            /// <summary>
            /// The Bolts_spaH and Bolts_spaV inputs (ids 819 and 820) are independent fields on
            /// mConnection. Editing one never writes the other, although both raise the same
            /// NotifyPropertiesChanged call.
            /// </summary>
            [Property(820, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LRBrace_DC_Bolts_spaV
            {
                get => mConnection.LRBrace_DC_Bolts_spaV;
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.LRBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(820)]
            public Boolean IsVisibleLRBrace_DC_Bolts_spaV => mConnection.IsActive(820);

            [Property(821, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Leh
            {
                get => mConnection.LRBrace_DC_Leh;
                set
                {
                    if (mConnection.LRBrace_DC_Leh == value)
                        return;
                    mConnection.LRBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(821)]
            public Boolean IsVisibleLRBrace_DC_Leh => mConnection.IsActive(821);

            [Property(822, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBrace_DC_Lev
            {
                get => mConnection.LRBrace_DC_Lev;
                set
                {
                    if (mConnection.LRBrace_DC_Lev == value)
                        return;
                    mConnection.LRBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(822)]
            public Boolean IsVisibleLRBrace_DC_Lev => mConnection.IsActive(822);

            /// <summary>
            /// String inputs compare with the C# string == operator, which is ordinal and handles
            /// null on either side. Setting null over a stored null returns early, while setting
            /// null over a non-null value writes and notifies.
            /// </summary>
            [Property(823, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 16, Html = "TieRodBrace", IsLeading = false)]
            public String LRBrace_DC_TieRod_PlateMaterial
            {
                get => mConnection.LRBrace_DC_TieRod_PlateMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(823)]
            public Boolean IsVisibleLRBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(823);

            /// <summary>
            /// This setter enforces no range. A zero or negative thickness is stored and notified
            /// exactly like any other change.
            /// </summary>
            [Property(824, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_TieRod_PlateThickness
            {
                get => mConnection.LRBrace_DC_TieRod_PlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(824)]
            public Boolean IsVisibleLRBrace_DC_TieRod_PlateThickness => mConnection.IsActive(824);

            [Property(825, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_TieRod_Setback
            {
                get => mConnection.LRBrace_DC_TieRod_Setback;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(825)]
            public Boolean IsVisibleLRBrace_DC_TieRod_Setback => mConnection.IsActive(825);
            [Property(826, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
            public String LRBrace_DC_TieRod_Weld
            {
                get => mConnection.LRBrace_DC_TieRod_Weld;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(826)]
            public Boolean IsVisibleLRBrace_DC_TieRod_Weld => mConnection.IsActive(826);

            /// <summary>
            /// LRBrace_DC_TieRod_WeldD is stored as a raw Int32 with no PropertyValues list
            /// attached. Any integer the editor sends, including zero or a negative number, is
            /// written whenever it differs from the stored value.
            /// </summary>
            [Property(827, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
            public Int32 LRBrace_DC_TieRod_WeldD
            {
                get => mConnection.LRBrace_DC_TieRod_WeldD;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldD == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(827)]
            public Boolean IsVisibleLRBrace_DC_TieRod_WeldD => mConnection.IsActive(827);
            [Property(828, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBrace_DC_TieRod_WeldLength
            {
                get => mConnection.LRBrace_DC_TieRod_WeldLength;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(828)]
            public Boolean IsVisibleLRBrace_DC_TieRod_WeldLength => mConnection.IsActive(828);

            [Property(829, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBrace_DC_TieRod_WeldClearance
            {
                get => mConnection.LRBrace_DC_TieRod_WeldClearance;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.LRBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(829)]
            public Boolean IsVisibleLRBrace_DC_TieRod_WeldClearance => mConnection.IsActive(829);

            /// <summary>
            /// The toe and heel lengths (ids 830 and 831) are separate mConnection fields with no
            /// coupling in this class. Changing one leaves the other as it was, even though both
            /// sit in the same Html group as the fillet weld inputs that follow.
            /// </summary>
            [Property(830, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Toe_L
            {
                get => mConnection.LRBrace_DC_Toe_L;
                set
                {
                    if (mConnection.LRBrace_DC_Toe_L == value)
                        return;
                    mConnection.LRBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(830)]
            public Boolean IsVisibleLRBrace_DC_Toe_L => mConnection.IsActive(830);

            [Property(831, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Heel_L
            {
                get => mConnection.LRBrace_DC_Heel_L;
                set
                {
                    if (mConnection.LRBrace_DC_Heel_L == value)
                        return;
                    mConnection.LRBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(831)]
            public Boolean IsVisibleLRBrace_DC_Heel_L => mConnection.IsActive(831);
            [Property(832, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            public String LRBrace_DC_Weld
            {
                get => mConnection.LRBrace_DC_Weld;
                set
                {
                    if (mConnection.LRBrace_DC_Weld == value)
                        return;
                    mConnection.LRBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(832)]
            public Boolean IsVisibleLRBrace_DC_Weld => mConnection.IsActive(832);

            /// <summary>
            /// LRBrace_DC_Weld_D pairs with the string LRBrace_DC_Weld above. It is held as a plain
            /// Int32 with no list, so only the change check guards the write.
            /// </summary>
            [Property(833, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public Int32 LRBrace_DC_Weld_D
            {
                get => mConnection.LRBrace_DC_Weld_D;
                set
                {
                    if (mConnection.LRBrace_DC_Weld_D == value)
                        return;
                    mConnection.LRBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(833)]
            public Boolean IsVisibleLRBrace_DC_Weld_D => mConnection.IsActive(833);
            /// <summary>
            /// LRBrace_DC_s follows the Quantity pattern under its own Html group. Its visibility
            /// is governed separately through id 834.
            /// </summary>
            [Property(834, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 27, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_DC_s
            {
                get => mConnection.LRBrace_DC_s;
                set
                {
                    if (mConnection.LRBrace_DC_s == value)
                        return;
                    mConnection.LRBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(834)]
            public Boolean IsVisibleLRBrace_DC_s => mConnection.IsActive(834);
            /// <summary>
            /// End connection type is another Int32-to-enum bridge, here over
            /// HollowSectionEndConnectionType. A change to this value calls NotifyPropertiesChanged
            /// like any other setter. The visibility getters for ids 836 to 842 query
            /// mConnection.IsActive, so their results can differ after this selection changes.
            /// </summary>
            [Property(835, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 28, Html = "TeeSlottedAISC", IsLeading = false)]
            public Int32 LRBrace_DC_EndConnectionType
            {
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType);
                set
                {
                    if ((Int32)mConnection.LRBrace_DC_EndConnectionType == value)
                        return;
                    mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The entries are not listed in key order: they show keys 0, 2, 4, 1, 3, 5, 6. A
            /// selection is stored by its key, not by its position in the list. For example,
            /// picking the third entry stores (HollowSectionEndConnectionType)4, and picking the
            /// fourth stores 1. Reordering the entries changes only what the user sees, never what
            /// is written.
            /// </summary>
            [PropertyValues(835)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndConnectionTypeList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000080),
                new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_SER_00000003),
                new DisplayedKeyValuePair<Int32>(4, AISCStrings.DROPDOWN_SER_00000004),
                new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_000000B5),
                new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_SER_00000005),
                new DisplayedKeyValuePair<Int32>(5, AISCStrings.DROPDOWN_SER_00000006),
                new DisplayedKeyValuePair<Int32>(6, AISCStrings.DROPDOWN_SER_00000007)
            };
            [PropertyVisible(835)]
            public Boolean IsVisibleLRBrace_DC_EndConnectionType => mConnection.IsActive(835);

            /// <summary>
            /// Tee connector type is a two-key dropdown backed by the EndTeeConnectorType enum,
            /// using the same integer comparison and cast as the other enum inputs.
            /// </summary>
            [Property(836, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 29, Html = "TeeSlottedAISC", IsLeading = false)]
            public Int32 LRBrace_DC_EndTeeConnectorType
            {
                get => Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType);
                set
                {
                    if ((Int32)mConnection.LRBrace_DC_EndTeeConnectorType == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1 are passed directly to the EndTeeConnectorType cast, so each key must
            /// match the integer value of its enum member.
            /// </summary>
            [PropertyValues(836)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndTeeConnectorTypeList => new[]
            {
                new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_000000B6),
                new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_000000B7)
            };
            [PropertyVisible(836)]
            public Boolean IsVisibleLRBrace_DC_EndTeeConnectorType => mConnection.IsActive(836);

            /// <summary>
            /// This input uses label key LABEL_SCR_0000002D, the same key as id 842. Both therefore
            /// get the same caption, and the editor tells them apart only by id and by OrderIndex
            /// (30 and 35).
            /// </summary>
            [Property(837, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 30, Html = "Material", IsLeading = false)]
            public String LRBrace_DC_EndTeeConnectorMaterial
            {
                get => mConnection.LRBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(837)]
            public Boolean IsVisibleLRBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(837);
            /// <summary>
            /// The tee section is a free string forwarded unchanged to mConnection. It is not
            /// checked against the tee connector type chosen under id 836.
            /// </summary>
            [Property(838, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 31, Html = "SectionT", IsLeading = false)]
            public String LRBrace_DC_EndTeeSection
            {
                get => mConnection.LRBrace_DC_EndTeeSection;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(838)]
            public Boolean IsVisibleLRBrace_DC_EndTeeSection => mConnection.IsActive(838);
            /// <summary>
            /// The two plate thicknesses under ids 839 and 840 are separate Quantity fields. Each
            /// has its own change check and visibility id, and neither setter touches the other.
            /// </summary>
            [Property(839, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 32, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                get => mConnection.LRBrace_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(839)]
            public Boolean IsVisibleLRBrace_DC_EndTeePlateThickness => mConnection.IsActive(839);

            [Property(840, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 33, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get => mConnection.LRBrace_DC_EndFlangePlateThickness;
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(840)]
            public Boolean IsVisibleLRBrace_DC_EndFlangePlateThickness => mConnection.IsActive(840);

            /// <summary>
            /// Unlike its neighbours, this attribute carries no Html argument, and the property
            /// name lacks the _DC_ segment. The getter, setter and visibility still follow the same
            /// pattern, keyed by id 841.
            /// </summary>
            [Property(841, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 34, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_FlattenedEndClearance
            {
                get => mConnection.LRBrace_FlattenedEndClearance;
                set
                {
                    if (mConnection.LRBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.LRBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(841)]
            public Boolean IsVisibleLRBrace_FlattenedEndClearance => mConnection.IsActive(841);
            /// <summary>
            /// This input shares label key LABEL_SCR_0000002D with id 837 but writes a different
            /// mConnection field, LRBrace_DC_EndPlateMaterial. Edits to one material leave the
            /// other untouched.
            /// </summary>
            [Property(842, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 35, Html = "Material", IsLeading = false)]
            public String LRBrace_DC_EndPlateMaterial
            {
                get => mConnection.LRBrace_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The last visibility flag of the region, keyed by id 842. As with every other flag
            /// here, the result comes entirely from mConnection.IsActive, and nothing in this class
            /// caches it.
            /// </summary>
            [PropertyVisible(842)]
            public Boolean IsVisibleLRBrace_DC_EndPlateMaterial => mConnection.IsActive(842);
        }
        #endregion
    }
}
