/*
 * Exposes one zone of editable connection inputs as view-model properties, each reading and
 * writing the same-named member of mConnection. A setter compares the incoming value with the
 * stored one, returns at once when they are equal, and otherwise stores it and then calls
 * NotifyPropertiesChanged. Each input carries a Property attribute with a numeric id, a label key
 * into AISCStrings, an OrderIndex and an Html topic. A PropertyVisible member with the same id
 * answers visibility by asking mConnection.IsActive(id). Enum-backed inputs add a PropertyValues
 * list of integer keys with display strings, and Quantity inputs carry a QuantitySpecifications
 * string in inches.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;
using System.Runtime;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region zone
        partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 159 ties this property to the PropertyValues and PropertyVisible members below
            /// that carry the same number. OrderIndex 8 is the lowest in this zone, and the indexes
            /// rise by one per input up to 36 at id 187.
            /// </summary>
            [Property(159, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    // The stored value is a HoleTypes enum. Convert.ToInt32 turns it into its
                    // underlying integer so the editor can match it against the keys 0 to 3 listed
                    // in URGusset_DC_Bolts_bolt_HTList.
                    return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    // Comparing as int before casting back means that picking the entry already
                    // stored returns here, so neither a write nor a NotifyPropertiesChanged call
                    // happens for that selection.
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_HT == value)
                        return;

                    // A C# cast from int to an enum does no range check, so whatever integer
                    // arrives is stored as a HoleTypes value. The keys offered by the list are the
                    // values this input is built around.
                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    // Runs only after the new value is stored on the connection, so anything it
                    // triggers already sees the updated state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the choices for input 159. Each pair holds the integer key that the setter
            /// casts to HoleTypes and the AISCStrings text displayed for it.
            /// </summary>
            [PropertyValues(159)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // A fresh array is built on every read, so callers never share or alter one
                    // list instance. Here the keys run 0 to 3 in display order.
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
            /// Visibility is not cached. Every read asks mConnection.IsActive with the same id as
            /// the Property attribute, so the input follows the connection's current state. The
            /// number passed here must stay equal to the attribute id, or the wrong input's state
            /// would drive this one.
            /// </summary>
            [PropertyVisible(159)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(159);
                }
            }

            /// <summary>
            /// Follows the same pattern as input 159 but is backed by the SlotDirection enum. It
            /// shares the HoleSlotAllCodes Html topic and offers two choices.
            /// </summary>
            [Property(160, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    // Convert.ToInt32 exposes the SlotDirection value as the integer key that the
                    // list below uses.
                    return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    // An unchanged selection returns before the cast, write or notification.
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_VertSlot == value)
                        return;

                    // The integer key from the editor is cast straight to SlotDirection with no
                    // range check.
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 is listed first and key 1 second. The setter receives the key, not the list
            /// position, so reordering these entries would change only what the user sees.
            /// </summary>
            [PropertyValues(160)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),

                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)

                    };
                }
            }

            /// <summary>
            /// Id 160 must match the Property attribute above for the visibility to apply to this
            /// input.
            /// </summary>
            [PropertyVisible(160)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(160);
                }
            }

            /// <summary>
            /// The integer passes through unchanged in both directions. No enum is involved, so
            /// this id has no PropertyValues member and the editor takes a free integer.
            /// </summary>
            [Property(161, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_ncol;
                }
                set
                {
                    // Setting the same count again returns before any write or notification.
                    if (mConnection.URBrace_DC_Bolts_ncol == value)
                        return;

                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(161)]
            public bool IsVisibleURBrace_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(161);
                }
            }

            /// <summary>
            /// This is the companion count to input 161. Both share the BoltsGroup Html topic, and
            /// each has its own visibility id, so one can be active while the other is not.
            /// </summary>
            [Property(162, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
            public int URBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_nrow;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_nrow == value)
                        return;

                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(162)]
            public bool IsVisibleURBrace_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(162);
                }
            }

            /// <summary>
            /// QuantitySpecifications attaches an inch-valued string to this Quantity input. The
            /// getter and setter themselves pass Quantity objects through with no unit conversion.
            /// </summary>
            [Property(163, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_spaH;
                }
                set
                {
                    // The test uses whatever equality Quantity defines for ==. When it reports
                    // equal, the write and the notification are both skipped.
                    if (mConnection.URBrace_DC_Bolts_spaH == value)
                        return;

                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(163)]
            public bool IsVisibleURBrace_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(163);
                }
            }

            /// <summary>
            /// This mirrors URBrace_DC_Bolts_spaH with id 164 and OrderIndex 13, and both spacings
            /// carry the same 3.0 in specification string.
            /// </summary>
            [Property(164, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_spaV;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value)
                        return;

                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(164)]
            public bool IsVisibleURBrace_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(164);
                }
            }

            /// <summary>
            /// Id 165 uses OrderIndex 14. This input and URBrace_DC_Lev carry 1.5 in specification
            /// strings, half of the 3.0 in used for the two bolt spacings.
            /// </summary>
            [Property(165, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Leh
            {
                get
                {
                    return mConnection.URBrace_DC_Leh;
                }
                set
                {
                    if (mConnection.URBrace_DC_Leh == value)
                        return;

                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(165)]
            public bool IsVisibleURBrace_DC_Leh
            {
                get
                {
                    return mConnection.IsActive(165);
                }
            }

            /// <summary>
            /// This is the last input of the BoltsGroup Html topic, which spans ids 161 to 166.
            /// </summary>
            [Property(166, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_DC_Lev
            {
                get
                {
                    return mConnection.URBrace_DC_Lev;
                }
                set
                {
                    if (mConnection.URBrace_DC_Lev == value)
                        return;

                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(166)]
            public bool IsVisibleURBrace_DC_Lev
            {
                get
                {
                    return mConnection.IsActive(166);
                }
            }

            /// <summary>
            /// This string input opens the TieRodBrace topic, which spans ids 167 to 173. The
            /// string == operator compares contents and treats two nulls as equal, so changing
            /// between null and a non-null value still writes and notifies.
            /// </summary>
            [Property(167, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 16, Html = "TieRodBrace", IsLeading = false)]
            public string URBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_PlateMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value)
                        return;

                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(167)]
            public bool IsVisibleURBrace_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.IsActive(167);
                }
            }

            /// <summary>
            /// This plate-thickness Quantity carries a 0.5 in specification string and follows the
            /// same compare, store and notify steps as the other Quantity inputs.
            /// </summary>
            [Property(168, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_PlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value)
                        return;

                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(168)]
            public bool IsVisibleURBrace_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.IsActive(168);
                }
            }

            /// <summary>
            /// Id 169 uses OrderIndex 18 and a 0.75 in specification string.
            /// </summary>
            [Property(169, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_Setback;
                }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Setback == value)
                        return;

                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(169)]
            public bool IsVisibleURBrace_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.IsActive(169);
                }
            }

            /// <summary>
            /// The weld is held as a string, so the comparison is by content and the value is
            /// stored as given.
            /// </summary>
            [Property(170, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
            public string URBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_Weld;
                }
                set
                {
                    // An identical string, including null replaced by null, returns without a
                    // write.
                    if (mConnection.URBrace_DC_TieRod_Weld == value)
                        return;

                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(170)]
            public bool IsVisibleURBrace_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.IsActive(170);
                }
            }

            /// <summary>
            /// The weld value is a plain int here, not an enum, so the editor takes a free integer
            /// and no PropertyValues member exists for id 171.
            /// </summary>
            [Property(171, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
            public int URBrace_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_WeldD;
                }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldD == value)
                        return;

                    mConnection.URBrace_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(171)]
            public bool IsVisibleURBrace_DC_TieRod_WeldD
            {
                get
                {
                    return mConnection.IsActive(171);
                }
            }

            /// <summary>
            /// Id 172 uses OrderIndex 21 and an 8 in specification string.
            /// </summary>
            [Property(172, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity URBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_WeldLength;
                }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value)
                        return;

                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(172)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength
            {
                get
                {
                    return mConnection.IsActive(172);
                }
            }

            /// <summary>
            /// This is the last TieRodBrace input, with a 0.25 in specification string.
            /// </summary>
            [Property(173, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.URBrace_DC_TieRod_WeldClearance;
                }
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value)
                        return;

                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(173)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.IsActive(173);
                }
            }

            /// <summary>
            /// Ids 174 to 177 share the FilletWeld topic. This length and URBrace_DC_Heel_L both
            /// carry 10.0 in specification strings.
            /// </summary>
            [Property(174, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.URBrace_DC_Toe_L;
                }
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value)
                        return;

                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(174)]
            public bool IsVisibleURBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.IsActive(174);
                }
            }

            /// <summary>
            /// This is the heel counterpart of URBrace_DC_Toe_L, with id 175 and OrderIndex 24.
            /// </summary>
            [Property(175, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.URBrace_DC_Heel_L;
                }
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value)
                        return;

                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(175)]
            public bool IsVisibleURBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.IsActive(175);
                }
            }

            /// <summary>
            /// This string input shares the FilletWeld topic and uses string content equality for
            /// its early return.
            /// </summary>
            [Property(176, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            public string URBrace_DC_Weld
            {
                get
                {
                    return mConnection.URBrace_DC_Weld;
                }
                set
                {
                    if (mConnection.URBrace_DC_Weld == value)
                        return;

                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(176)]
            public bool IsVisibleURBrace_DC_Weld
            {
                get
                {
                    return mConnection.IsActive(176);
                }
            }

            /// <summary>
            /// The weld value is a plain int passed through without conversion.
            /// </summary>
            [Property(177, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_Weld_D
            {
                get
                {
                    return mConnection.URBrace_DC_Weld_D;
                }
                set
                {
                    if (mConnection.URBrace_DC_Weld_D == value)
                        return;

                    mConnection.URBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(177)]
            public bool IsVisibleURBrace_DC_Weld_D
            {
                get
                {
                    return mConnection.IsActive(177);
                }
            }

            /// <summary>
            /// Id 178 is the only input in this zone with the GussetDistBetweenWeldAndPlateEnd
            /// topic, and it carries a 1.0 in specification string.
            /// </summary>
            [Property(178, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 27, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_DC_s
            {
                get
                {
                    return mConnection.URBrace_DC_s;
                }
                set
                {
                    if (mConnection.URBrace_DC_s == value)
                        return;

                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(178)]
            public bool IsVisibleURBrace_DC_s
            {
                get
                {
                    return mConnection.IsActive(178);
                }
            }

            /// <summary>
            /// This input is backed by the HollowSectionEndConnectionType enum and exposed as its
            /// integer key. It opens the run of end-connection inputs with ids 179 to 187.
            /// </summary>
            [Property(179, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 28, Html = "TeeSlottedAISC", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                get
                {
                    // Convert.ToInt32 yields the enum's underlying integer, which must match one
                    // of the seven list keys for the editor to show a matching choice.
                    return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType);
                }
                set
                {
                    // A selection equal to the stored key returns before any cast or write.
                    if ((int)mConnection.URBrace_DC_EndConnectionType == value)
                        return;

                    // The integer key is cast to HollowSectionEndConnectionType with no range
                    // check and stored on the connection.
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the seven choices for input 179, each pairing an integer key with an
            /// AISCStrings display string.
            /// </summary>
            [PropertyValues(179)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // The entries are listed in the order 0, 2, 4, 1, 3, 5, 6, so the dropdown
                    // order differs from numeric order. For example, choosing the fourth entry
                    // sends key 1, not 3. Reordering entries changes only what is displayed, while
                    // changing a key changes which enum value gets stored.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),

                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),

                        new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),

                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),

                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),

                        new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),

                        new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)

                    };
                }
            }

            /// <summary>
            /// Visibility for id 179 comes from mConnection.IsActive, as for every other input
            /// here.
            /// </summary>
            [PropertyVisible(179)]
            public bool IsVisibleURBrace_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(179);
                }
            }

            /// <summary>
            /// This input is backed by the EndTeeConnectorType enum and offers two choices, keyed 0
            /// and 1.
            /// </summary>
            [Property(180, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 29, Html = "TeeSlottedAISC", IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                get
                {
                    // Convert.ToInt32 exposes the EndTeeConnectorType value as the integer key
                    // used by the list below.
                    return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    // An unchanged selection returns without casting, writing or notifying.
                    if ((int)mConnection.URBrace_DC_EndTeeConnectorType == value)
                        return;

                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 is listed first and key 1 second, and the setter receives the key.
            /// </summary>
            [PropertyValues(180)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),

                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)

                    };
                }
            }

            [PropertyVisible(180)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(180);
                }
            }

            /// <summary>
            /// This input shares the label key LABEL_SCR_0000002D with URBrace_DC_EndPlateMaterial
            /// at id 186, so both show the same caption. Their distinct ids 181 and 186 keep their
            /// visibility and ordering separate.
            /// </summary>
            [Property(181, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 30, Html = "Material", IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value)
                        return;

                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(181)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(181);
                }
            }

            /// <summary>
            /// The section is held as a string under the SectionT topic and is compared by content
            /// before storing.
            /// </summary>
            [Property(182, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 31, Html = "SectionT", IsLeading = false)]
            public string URBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value)
                        return;

                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(182)]
            public bool IsVisibleURBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(182);
                }
            }

            /// <summary>
            /// This input shares the label key LABEL_JOA_00000020 with URBrace_DC_EndPlateThickness
            /// at id 187. It carries a 0.75 in specification string.
            /// </summary>
            [Property(183, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 32, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value)
                        return;

                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(183)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(183);
                }
            }

            /// <summary>
            /// Id 184 uses OrderIndex 33 and follows the same compare, store and notify steps with
            /// a 0.75 in specification string.
            /// </summary>
            [Property(184, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 33, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value)
                        return;

                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(184)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(184);
                }
            }

            /// <summary>
            /// This is the only input in this zone with the FlattenedClearance topic. Unlike its
            /// neighbours, the stored member name has no DC segment, and the property uses it
            /// exactly as named.
            /// </summary>
            [Property(185, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 34, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.URBrace_FlattenedEndClearance;
                }
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value)
                        return;

                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(185)]
            public bool IsVisibleURBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.IsActive(185);
                }
            }

            /// <summary>
            /// This string material input has id 186 and the same label key as input 181.
            /// </summary>
            [Property(186, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 35, Html = "Material", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value)
                        return;

                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(186)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(186);
                }
            }

            /// <summary>
            /// This is the last input of the zone, with OrderIndex 36, a 0.75 in specification
            /// string and the label key shared with input 183.
            /// </summary>
            [Property(187, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 36, Html = "TeeSlottedAISC", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateThickness;
                }
                set
                {
                    // As elsewhere, an equal Quantity returns before the store and the
                    // NotifyPropertiesChanged call.
                    if (mConnection.URBrace_DC_EndPlateThickness == value)
                        return;

                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
        }
        #endregion zone

    }
}
