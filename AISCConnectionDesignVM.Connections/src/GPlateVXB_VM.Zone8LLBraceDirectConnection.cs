/*
 * Exposes a block of brace and gusset connection inputs to a property editor as one zone of the
 * GPlateVXB_VM view model. Each input reads and writes the shared mConnection object directly
 * rather than holding a copy. Every input is keyed by one numeric ID, used both on a value
 * property (Property or PropertyAttribute) and on a bool marked PropertyVisible that returns
 * mConnection.IsActive for that ID; enum inputs add a PropertyValues member that supplies the
 * dropdown entries. Setters compare against the stored value first and only write and call
 * NotifyPropertiesChanged on a real change. IDs run 203 to 230 and OrderIndex runs 8 to 35 in
 * step, so a new input takes the next ID and index and repeats that ID on its companion members.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using Bentley.LorneRia.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {
            #region LLGusset DC bolt

            /// <summary>
            /// The HoleTypes value is handed to the editor as an int. The getter turns the enum
            /// into its underlying number with Convert.ToInt32, and the setter casts the int back
            /// to HoleTypes. The keys in the list at ID 203 are built with (int) casts of the same
            /// enum members, so the getter's number matches one of the listed keys whenever the
            /// stored value is one of those four.
            /// </summary>
            [Property(203, "LABEL_MAR_0000003C", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 8)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(this.mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set
                {
                    // The comparison is done on the enum, after casting the incoming int. Picking
                    // the same entry again, for example Standard over Standard, therefore returns
                    // early and raises no change notification.
                    if (this.mConnection.LLGusset_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    this.mConnection.LLGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    // NotifyPropertiesChanged is called without a property name. The visibility
                    // getters in this class call IsActive on every read, so any refresh that
                    // follows a change picks up new answers for other IDs as well as this one.
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new four-entry array is built on every read. It pairs each HoleTypes member, as an
            /// int, with its display string, and is tied to the hole-type property by the shared ID
            /// 203.
            /// </summary>
            [PropertyValues(203)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F) }; } }
            /// <summary>
            /// Visibility is not stored. Each read asks mConnection.IsActive(203), so the answer
            /// always reflects the connection's current state rather than its state when the zone
            /// was built.
            /// </summary>
            [PropertyVisibleAttribute(203)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT { get { return this.mConnection.IsActive(203); } }

            /// <summary>
            /// This input uses the same int-over-enum scheme as ID 203, here for SlotDirection. The
            /// setter's cast must name SlotDirection so that the early-return comparison is made
            /// against the stored enum value.
            /// </summary>
            [Property(204, "LABEL_MAR_0000003D", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 9)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // Casting before comparing means an int that matches the current SlotDirection
                    // returns without a write or a notification.
                    if (this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    this.mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The two-entry list holds Horizontal and Vertical. Each key is an (int) cast of the
            /// enum member, which is the same number the getter produces through Convert.ToInt32.
            /// </summary>
            [PropertyValues(204)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083), new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082) }; } }
            /// <summary>
            /// As at ID 203, IsActive is asked afresh on each read, here with ID 204.
            /// </summary>
            [PropertyVisibleAttribute(204)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot { get { return this.mConnection.IsActive(204); } }

            #endregion
            #region LLBrace DC Bolts

            /// <summary>
            /// This is a plain int passed through unchanged, with no enum and no list. The property
            /// applies no limit of its own, so whatever count the editor supplies goes straight to
            /// mConnection.
            /// </summary>
            [PropertyAttribute(205, "LABEL_SCR_00000080", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 10)]
            public int LLBrace_DC_Bolts_ncol
            {
                get { return this.mConnection.LLBrace_DC_Bolts_ncol; }
                set
                {
                    // The int comparison keeps an unchanged count, for example 3 written over 3,
                    // from raising a notification.
                    if (this.mConnection.LLBrace_DC_Bolts_ncol == value) return;
                    this.mConnection.LLBrace_DC_Bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(205)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol { get { return this.mConnection.IsActive(205); } }

            /// <summary>
            /// This input pairs with ncol at ID 205. It shares the BoltsGroup key and takes the
            /// next ID and OrderIndex, 206 and 11.
            /// </summary>
            [PropertyAttribute(206, "LABEL_SCR_00000081", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 11)]
            public int LLBrace_DC_Bolts_nrow
            {
                get { return this.mConnection.LLBrace_DC_Bolts_nrow; }
                set
                {
                    if (this.mConnection.LLBrace_DC_Bolts_nrow == value) return;
                    this.mConnection.LLBrace_DC_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The visibility check is separate from ncol's. ID 206 can be active while 205 is not,
            /// depending on what mConnection.IsActive reports.
            /// </summary>
            [PropertyVisible(206)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow { get { return this.mConnection.IsActive(206); } }


            /// <summary>
            /// Quantity inputs carry units. QuantitySpecifications attaches the unit-bearing text
            /// 3.0 in to this field, the same text that the next input at ID 208 uses.
            /// </summary>
            [PropertyAttribute(207, "LABEL_SCR_00000083", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 12)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_DC_Bolts_spaH
            {
                get { return this.mConnection.LLBrace_DC_Bolts_spaH; }
                set
                {
                    // The early return relies on the == operator as defined for Quantity. What
                    // counts as an unchanged length therefore follows that type's own equality.
                    if (this.mConnection.LLBrace_DC_Bolts_spaH == value) return;
                    this.mConnection.LLBrace_DC_Bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(207)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH { get { return this.mConnection.IsActive(207); } }

            /// <summary>
            /// This input uses the same pattern and the same 3.0 in text as ID 207. Its OrderIndex
            /// of 13 places it right after that input.
            /// </summary>
            [PropertyAttribute(208, "LABEL_SCR_00000082", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 13)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLBrace_DC_Bolts_spaV
            {
                get { return this.mConnection.LLBrace_DC_Bolts_spaV; }
                set
                {
                    // The same Quantity equality check applies here. Only a value that Quantity's
                    // == sees as different reaches mConnection and triggers a notification.
                    if (this.mConnection.LLBrace_DC_Bolts_spaV == value) return;
                    this.mConnection.LLBrace_DC_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(208)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV { get { return this.mConnection.IsActive(208); } }

            /// <summary>
            /// This field carries the text 1.5 in and stays in the BoltsGroup key, like the spacing
            /// inputs above.
            /// </summary>
            [PropertyAttribute(209, "LABEL_SCR_000000DA", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 14)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_DC_Leh
            {
                get { return this.mConnection.LLBrace_DC_Leh; }
                set
                {
                    if (this.mConnection.LLBrace_DC_Leh == value) return;
                    this.mConnection.LLBrace_DC_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility follows mConnection.IsActive(209) on each read.
            /// </summary>
            [PropertyVisible(209)]
            public bool IsVisibleLLBrace_DC_Leh { get { return this.mConnection.IsActive(209); } }

            /// <summary>
            /// This input uses the same 1.5 in text as LLBrace_DC_Leh at ID 209. It is the last
            /// entry in the BoltsGroup key in this class.
            /// </summary>
            [PropertyAttribute(210, "LABEL_SCR_000000D9", typeof(AISCStrings), Html = "BoltsGroup", IsLeading = false, OrderIndex = 15)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLBrace_DC_Lev
            {
                get { return this.mConnection.LLBrace_DC_Lev; }
                set
                {
                    if (this.mConnection.LLBrace_DC_Lev == value) return;
                    this.mConnection.LLBrace_DC_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(210)]
            public bool IsVisibleLLBrace_DC_Lev { get { return this.mConnection.IsActive(210); } }
            #endregion
            #region LLBrace DC TieRodBrace

            /// <summary>
            /// Material is held as a string. The string == operator compares contents, so writing
            /// an equal name, or null over null, returns without notifying.
            /// </summary>
            [PropertyAttribute(211, "LABEL_SCR_000000A6", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 16)]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                get { return this.mConnection.LLBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    if (this.mConnection.LLBrace_DC_TieRod_PlateMaterial == value) return;
                    this.mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(211)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial { get { return this.mConnection.IsActive(211); } }

            /// <summary>
            /// This is the first Quantity in the TieRodBrace group, with the attached text 0.5 in.
            /// </summary>
            [PropertyAttribute(212, "LABEL_SCR_00000037", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 17)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get { return this.mConnection.LLBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (this.mConnection.LLBrace_DC_TieRod_PlateThickness == value) return;
                    this.mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for ID 212 is looked up on every read, like every visibility member in
            /// this class.
            /// </summary>
            [PropertyVisible(212)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness { get { return this.mConnection.IsActive(212); } }

            /// <summary>
            /// The attached text here is 0.75 in. The inputs from ID 211 to ID 217 share the
            /// TieRodBrace key and OrderIndex 16 to 22.
            /// </summary>
            [PropertyAttribute(213, "LABEL_SER_00000001", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 18)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_DC_TieRod_Setback
            {
                get { return this.mConnection.LLBrace_DC_TieRod_Setback; }
                set
                {
                    if (this.mConnection.LLBrace_DC_TieRod_Setback == value) return;
                    this.mConnection.LLBrace_DC_TieRod_Setback = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(213)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback { get { return this.mConnection.IsActive(213); } }

            /// <summary>
            /// The weld is given as a string, so it uses the content-based string comparison
            /// described at ID 211.
            /// </summary>
            [PropertyAttribute(214, "LABEL_SCR_00000153", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 19)]
            public string LLBrace_DC_TieRod_Weld
            {
                get { return this.mConnection.LLBrace_DC_TieRod_Weld; }
                set
                {
                    if (this.mConnection.LLBrace_DC_TieRod_Weld == value) return;
                    this.mConnection.LLBrace_DC_TieRod_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(214)]
            public bool IsVisibleLLBrace_DC_TieRod_Weld { get { return this.mConnection.IsActive(214); } }

            /// <summary>
            /// This is held as a plain int, unlike the Quantity lengths around it, so it carries no
            /// unit and no QuantitySpecifications text.
            /// </summary>
            [PropertyAttribute(215, "LABEL_SER_00000030", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 20)]
            public int LLBrace_DC_TieRod_WeldD
            {
                get { return this.mConnection.LLBrace_DC_TieRod_WeldD; }
                set
                {
                    // An equal int returns early, so re-entering the same number raises no
                    // notification.
                    if (this.mConnection.LLBrace_DC_TieRod_WeldD == value) return;
                    this.mConnection.LLBrace_DC_TieRod_WeldD = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(215)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldD { get { return this.mConnection.IsActive(215); } }

            /// <summary>
            /// The attached text is 8 in, the largest length in the TieRodBrace group.
            /// </summary>
            [PropertyAttribute(216, "LABEL_SER_00000031", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 21)]
            [QuantitySpecifications("8 in")]
            public Quantity LLBrace_DC_TieRod_WeldLength
            {
                get { return this.mConnection.LLBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (this.mConnection.LLBrace_DC_TieRod_WeldLength == value) return;
                    this.mConnection.LLBrace_DC_TieRod_WeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(216)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldLength { get { return this.mConnection.IsActive(216); } }

            /// <summary>
            /// The attached text is 0.25 in. This is the last TieRodBrace input; the next one
            /// starts the FilletWeld group at OrderIndex 23.
            /// </summary>
            [PropertyAttribute(217, "LABEL_SER_00000032", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 22)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get { return this.mConnection.LLBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (this.mConnection.LLBrace_DC_TieRod_WeldClearance == value) return;
                    this.mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for ID 217 comes from mConnection.IsActive on every read.
            /// </summary>
            [PropertyVisible(217)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldClearance { get { return this.mConnection.IsActive(217); } }
            #endregion
            #region LLBrace DC FilletWeld

            /// <summary>
            /// This input shares the text 10.0 in with LLBrace_DC_Heel_L at ID 219, and both belong
            /// to the FilletWeld key.
            /// </summary>
            [PropertyAttribute(218, "LABEL_SCR_0000016F", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 23)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LLBrace_DC_Toe_L
            {
                get { return this.mConnection.LLBrace_DC_Toe_L; }
                set
                {
                    if (this.mConnection.LLBrace_DC_Toe_L == value) return;
                    this.mConnection.LLBrace_DC_Toe_L = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(218)]
            public bool IsVisibleLLBrace_DC_Toe_L { get { return this.mConnection.IsActive(218); } }

            /// <summary>
            /// The pattern matches ID 218: a Quantity checked with Quantity's == before it is
            /// written to mConnection.
            /// </summary>
            [PropertyAttribute(219, "LABEL_SCR_00000170", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 24)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LLBrace_DC_Heel_L
            {
                get { return this.mConnection.LLBrace_DC_Heel_L; }
                set
                {
                    if (this.mConnection.LLBrace_DC_Heel_L == value) return;
                    this.mConnection.LLBrace_DC_Heel_L = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(219)]
            public bool IsVisibleLLBrace_DC_Heel_L { get { return this.mConnection.IsActive(219); } }

            /// <summary>
            /// The weld for this group is a string, checked with string content equality, like
            /// LLBrace_DC_TieRod_Weld at ID 214.
            /// </summary>
            [PropertyAttribute(220, "LABEL_SCR_00000171", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 25)]
            public string LLBrace_DC_Weld
            {
                get { return this.mConnection.LLBrace_DC_Weld; }
                set
                {
                    if (this.mConnection.LLBrace_DC_Weld == value) return;
                    this.mConnection.LLBrace_DC_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(220)]
            public bool IsVisibleLLBrace_DC_Weld { get { return this.mConnection.IsActive(220); } }

            /// <summary>
            /// This is an int with no unit, mirroring LLBrace_DC_TieRod_WeldD at ID 215 but stored
            /// on its own mConnection member.
            /// </summary>
            [PropertyAttribute(221, "LABEL_SCR_00000172", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 26)]
            public int LLBrace_DC_Weld_D
            {
                get { return this.mConnection.LLBrace_DC_Weld_D; }
                set
                {
                    if (this.mConnection.LLBrace_DC_Weld_D == value) return;
                    this.mConnection.LLBrace_DC_Weld_D = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(221)]
            public bool IsVisibleLLBrace_DC_Weld_D { get { return this.mConnection.IsActive(221); } }

            /// <summary>
            /// This field sits in its own GussetDistBetweenWeldAndPlateEnd key rather than in
            /// FilletWeld, and carries the text 1.0 in.
            /// </summary>
            [PropertyAttribute(222, "LABEL_SCR_00000173", typeof(AISCStrings), Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false, OrderIndex = 27)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LLBrace_DC_s
            {
                get { return this.mConnection.LLBrace_DC_s; }
                set
                {
                    if (this.mConnection.LLBrace_DC_s == value) return;
                    this.mConnection.LLBrace_DC_s = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(222)]
            public bool IsVisibleLLBrace_DC_s { get { return this.mConnection.IsActive(222); } }
            #endregion
            #region LLBrace DC TeeSlottedAISC

            /// <summary>
            /// This input is another enum exposed as an int, here for
            /// HollowSectionEndConnectionType. The getter and setter convert in the same way as at
            /// ID 203.
            /// </summary>
            [Property(223, "LABEL_JOA_0000001E", typeof(AISCStrings), Html = "TeeSlottedAISC", IsLeading = false, OrderIndex = 28)]
            public int LLBrace_DC_EndConnectionType
            {
                get { return Convert.ToInt32(this.mConnection.LLBrace_DC_EndConnectionType); }
                set
                {
                    // The cast to HollowSectionEndConnectionType comes before the comparison, so
                    // the early return is decided on the stored enum value.
                    if (this.mConnection.LLBrace_DC_EndConnectionType == (SteelFrameConnectionElements.HollowSectionEndConnectionType)value) return;
                    this.mConnection.LLBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Seven entries are rebuilt on every read, one for each listed
            /// HollowSectionEndConnectionType member, with each key an (int) cast that matches the
            /// getter's Convert.ToInt32 output.
            /// </summary>
            [PropertyValues(223)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndWelded, AISCStrings.DROPDOWN_JOA_00000080), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted1Side, AISCStrings.DROPDOWN_SER_00000003), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezed1Side, AISCStrings.DROPDOWN_SER_00000004), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted2Sides, AISCStrings.DROPDOWN_JOA_000000B5), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Slotted2SidesflangesPinned, AISCStrings.DROPDOWN_SER_00000005), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezed2Sides, AISCStrings.DROPDOWN_SER_00000006), new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedSqueezedOnFlange, AISCStrings.DROPDOWN_SER_00000007) }; } }
            /// <summary>
            /// IsActive(223) is asked on each read, so this dropdown appears or hides as the
            /// connection state changes.
            /// </summary>
            [PropertyVisibleAttribute(223)]
            public bool IsVisibleLLBrace_DC_EndConnectionType { get { return this.mConnection.IsActive(223); } }

            /// <summary>
            /// This is the same enum-as-int scheme, here for EndTeeConnectorType, with two choices
            /// listed at ID 224.
            /// </summary>
            [Property(224, "LABEL_JOA_0000001F", typeof(AISCStrings), Html = "TeeSlottedAISC", IsLeading = false, OrderIndex = 29)]
            public int LLBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(this.mConnection.LLBrace_DC_EndTeeConnectorType); }
                set
                {
                    if (this.mConnection.LLBrace_DC_EndTeeConnectorType == (SteelFrameConnectionElements.EndTeeConnectorType)value) return;
                    this.mConnection.LLBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The two keys are the int values of StubTeeInFrontAndBehind and StubTeeInSlot, each
            /// paired with its display string.
            /// </summary>
            [PropertyValues(224)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInFrontAndBehind, AISCStrings.DROPDOWN_JOA_000000B6), new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.StubTeeInSlot, AISCStrings.DROPDOWN_JOA_000000B7) }; } }
            [PropertyVisibleAttribute(224)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType { get { return this.mConnection.IsActive(224); } }

            /// <summary>
            /// This input uses the Material key and the same label key as
            /// LLBrace_DC_EndPlateMaterial at ID 230. The two are kept apart by their IDs and their
            /// mConnection members, not by their label.
            /// </summary>
            [PropertyAttribute(225, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 30)]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                get { return this.mConnection.LLBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (this.mConnection.LLBrace_DC_EndTeeConnectorMaterial == value) return;
                    this.mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(225)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial { get { return this.mConnection.IsActive(225); } }

            /// <summary>
            /// The section is passed as a string under the SectionT key, with no list of choices
            /// supplied in this class.
            /// </summary>
            [PropertyAttribute(226, "LABEL_SCR_00000028", typeof(AISCStrings), Html = "SectionT", IsLeading = false, OrderIndex = 31)]
            public string LLBrace_DC_EndTeeSection
            {
                get { return this.mConnection.LLBrace_DC_EndTeeSection; }
                set
                {
                    if (this.mConnection.LLBrace_DC_EndTeeSection == value) return;
                    this.mConnection.LLBrace_DC_EndTeeSection = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(226)]
            public bool IsVisibleLLBrace_DC_EndTeeSection { get { return this.mConnection.IsActive(226); } }

            /// <summary>
            /// The attached text is 0.75 in, the same as at IDs 228 and 229.
            /// </summary>
            [PropertyAttribute(227, "LABEL_JOA_00000020", typeof(AISCStrings), Html = "TeeSlottedAISC", IsLeading = false, OrderIndex = 32)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_DC_EndTeePlateThickness
            {
                get { return this.mConnection.LLBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (this.mConnection.LLBrace_DC_EndTeePlateThickness == value) return;
                    this.mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(227)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness { get { return this.mConnection.IsActive(227); } }

            /// <summary>
            /// This follows the same Quantity pattern as ID 227 but writes a separate mConnection
            /// member, so the two thicknesses change independently.
            /// </summary>
            [PropertyAttribute(228, "LABEL_SER_00000034", typeof(AISCStrings), Html = "TeeSlottedAISC", IsLeading = false, OrderIndex = 33)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_DC_EndFlangePlateThickness
            {
                get { return this.mConnection.LLBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (this.mConnection.LLBrace_DC_EndFlangePlateThickness == value) return;
                    this.mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(228)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness { get { return this.mConnection.IsActive(228); } }

            /// <summary>
            /// Unlike its neighbours, this name has no DC segment and its key is
            /// FlattenedClearance. Like every input here, it is still read and written on
            /// mConnection directly.
            /// </summary>
            [PropertyAttribute(229, "LABEL_SER_00000033", typeof(AISCStrings), Html = "FlattenedClearance", IsLeading = false, OrderIndex = 34)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LLBrace_FlattenedEndClearance
            {
                get { return this.mConnection.LLBrace_FlattenedEndClearance; }
                set
                {
                    if (this.mConnection.LLBrace_FlattenedEndClearance == value) return;
                    this.mConnection.LLBrace_FlattenedEndClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(229)]
            public bool IsVisibleLLBrace_FlattenedEndClearance { get { return this.mConnection.IsActive(229); } }

            /// <summary>
            /// This is the final input, with ID 230 and OrderIndex 35. A new input in this zone
            /// would take ID 231 and OrderIndex 36 to keep both sequences unbroken.
            /// </summary>
            [PropertyAttribute(230, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "Material", IsLeading = false, OrderIndex = 35)]
            public string LLBrace_DC_EndPlateMaterial
            {
                get { return this.mConnection.LLBrace_DC_EndPlateMaterial; }
                set
                {
                    if (this.mConnection.LLBrace_DC_EndPlateMaterial == value) return;
                    this.mConnection.LLBrace_DC_EndPlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the end plate material follows mConnection.IsActive(230) on each
            /// read.
            /// </summary>
            [PropertyVisible(230)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial { get { return this.mConnection.IsActive(230); } }

            #endregion
        }
    }
}
