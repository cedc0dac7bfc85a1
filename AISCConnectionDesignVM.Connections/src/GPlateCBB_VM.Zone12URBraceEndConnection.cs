/*
 * Presents a run of end-connection inputs held by mConnection as properties for a property editor,
 * under the numeric ids 291 to 320. Each input property reads from mConnection and writes back to
 * it, so the editor always shows the connection's current value. A setter that receives the value
 * already stored returns at once and raises no notification. Otherwise it stores the value and
 * then calls NotifyPropertiesChanged. Each IsVisible property passes its own id to
 * mConnection.IsActive, so whether an input appears is decided by the connection, not by this
 * class. Enum-typed inputs are exposed as ints, and each has a matching array of key and caption
 * pairs that fills its dropdown.
 */
namespace AISCConnectionDesignVM.Connections
{
    using System;
    using ConnectionDesignFrameworkVM;
    using AISCConnectionDesign.Connections;
    using Bentley.LorneRia.DesktopControls.PropertyEditor;
    using AISCConnectionDesign.LanguageStrings;
    using SteelFrameConnectionElements;
    using General.Core;
    using Bentley.LorneRia.DesktopControls;
    using Bentley.Structural.Units;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone12

        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for id 291. It follows the same rule as every flag below: the id in
            /// the attribute and the id passed to IsActive are the same number.
            /// </summary>
            [PropertyVisible(291)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength => mConnection.IsActive(291);

            /// <summary>
            /// The Property attribute gives the id, a caption key resolved through AISCStrings, a
            /// display order, a help topic name and IsLeading. In this class OrderIndex is always
            /// the id minus 270, for example 292 gives 22 and 320 gives 50. Adding an input between
            /// two others means choosing an id and an OrderIndex that keep this spacing, or the
            /// display order will no longer follow the ids. QuantitySpecifications carries an
            /// inch-valued string.
            /// </summary>
            [Property(292, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false),
            QuantitySpecifications("0.25 in")]
            public Quantity URBrace_DC_TieRod_WeldClearance
            {
                // The value is read from mConnection each time and is not cached here, so a change
                // made directly on the connection shows up on the next read.
                get => mConnection.URBrace_DC_TieRod_WeldClearance;
                set
                {
                    // This early return means that writing back the value already shown, as an
                    // editor may do when a field loses focus, does not fire a change cycle.
                    // Quantity values are compared with the == operator.
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    // The call comes after the store, so anything it triggers reads the new value.
                    // It takes no property name, so it is not tied to this one input.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// If this flag and its property carried different ids, the editor would show or hide
            /// the wrong field.
            /// </summary>
            [PropertyVisible(292)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance => mConnection.IsActive(292);

            /// <summary>
            /// Toe and heel lengths share the FilletWeld help topic and the same 10.0 in
            /// specification.
            /// </summary>
            [Property(293, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 23, Html = "FilletWeld", IsLeading = false),
            QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Toe_L
            {
                get => mConnection.URBrace_DC_Toe_L;
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value) return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(293)]
            public bool IsVisibleURBrace_DC_Toe_L => mConnection.IsActive(293);

            [Property(294, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false),
            QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Heel_L
            {
                get => mConnection.URBrace_DC_Heel_L;
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value) return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(294)]
            public bool IsVisibleURBrace_DC_Heel_L => mConnection.IsActive(294);

            /// <summary>
            /// A string input. The equality check uses C# string equality, which compares contents,
            /// so assigning an equal string, or null when null is stored, returns without
            /// notifying.
            /// </summary>
            [Property(295, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            public string URBrace_DC_Weld
            {
                get => mConnection.URBrace_DC_Weld;
                set
                {
                    if (mConnection.URBrace_DC_Weld == value) return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(295)]
            public bool IsVisibleURBrace_DC_Weld => mConnection.IsActive(295);

            /// <summary>
            /// A plain int with no QuantitySpecifications and no unit conversion. Any int,
            /// including zero or a negative number, is passed to mConnection as is.
            /// </summary>
            [Property(296, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_Weld_D
            {
                get => mConnection.URBrace_DC_Weld_D;
                set
                {
                    if (mConnection.URBrace_DC_Weld_D == value) return;
                    mConnection.URBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(296)]
            public bool IsVisibleURBrace_DC_Weld_D => mConnection.IsActive(296);

            /// <summary>
            /// The distance between the weld and plate end..
            /// </summary>
            [Property(297, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 27, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false),
            QuantitySpecifications("1.0 in")]
            public Quantity URBrace_DC_s
            {
                get => mConnection.URBrace_DC_s;
                set
                {
                    // Same early-return rule as the other Quantity setters. Only a value that
                    // differs from the stored one reaches the store and the notification.
                    if (mConnection.URBrace_DC_s == value) return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(297)]
            public bool IsVisibleURBrace_DC_s => mConnection.IsActive(297);

            /// <summary>
            /// The connection holds this value as a HollowSectionEndConnectionType. The editor
            /// binds to an int so that the keys in the matching PropertyValues list can be used
            /// directly.
            /// </summary>
            [Property(298, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 28, Html = "TeeSlottedAISC", IsLeading = false)]
            public int URBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 on an enum value returns its underlying integer, the same number
                // the cast in the setter compares against.
                get => Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType);
                set
                {
                    // The stored enum is cast to int so that it can be compared with the incoming
                    // key.
                    if ((int)mConnection.URBrace_DC_EndConnectionType == value) return;
                    // C# enum casts do not check the range, so an int outside the enum's defined
                    // members is stored unchanged. The editor normally supplies only the keys
                    // listed below.
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new array is built on every read. The entries are listed in the order 0, 2, 4, 1,
            /// 3, 5, 6, which is the order the dropdown shows them, so the position in the list is
            /// not the stored number. For example, picking the fourth entry stores key 1.
            /// </summary>
            [PropertyValues(298)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList => new DisplayedKeyValuePair<int>[] {
        new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000080), new DisplayedKeyValuePair<int>(2,AISCStrings.DROPDOWN_SER_00000003), new DisplayedKeyValuePair<int>(4,AISCStrings.DROPDOWN_SER_00000004),
        new DisplayedKeyValuePair<int>(1,AISCStrings.DROPDOWN_JOA_000000B5), new DisplayedKeyValuePair<int>(3,AISCStrings.DROPDOWN_SER_00000005), new DisplayedKeyValuePair<int>(5,AISCStrings.DROPDOWN_SER_00000006),
        new DisplayedKeyValuePair<int>(6,AISCStrings.DROPDOWN_SER_00000007) };

            [PropertyVisible(298)]
            public bool IsVisibleURBrace_DC_EndConnectionType => mConnection.IsActive(298);


            /// <summary>
            /// A two-choice enum input with the same int mapping pattern. The keys 0 and 1 are cast
            /// to EndTeeConnectorType when stored.
            /// </summary>
            [Property(299, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 29, Html = "TeeSlottedAISC", IsLeading = false)]
            public int URBrace_DC_EndTeeConnectorType
            {
                get => Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
                set
                {
                    // Compares the underlying integer of the stored EndTeeConnectorType with the
                    // incoming key, exactly as the end connection type setter does.
                    if ((int)mConnection.URBrace_DC_EndTeeConnectorType == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only keys 0 and 1 are offered. Any other int would still pass through the cast in
            /// the setter unchecked.
            /// </summary>
            [PropertyValues(299)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList => new DisplayedKeyValuePair<int>[] {
        new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_000000B6), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7) };

            [PropertyVisible(299)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType => mConnection.IsActive(299);


            /// <summary>
            /// The caption key LABEL_SCR_0000002D is also used by ids 305 and 317, so those three
            /// fields can show the same caption. They are told apart by id and OrderIndex, not by
            /// label.
            /// </summary>
            [Property(300, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 30, Html = "Material", IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get => mConnection.URBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(300)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(300);

            [Property(301, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 31, Html = "SectionT", IsLeading = false)]
            public string URBrace_DC_EndTeeSection
            {
                get => mConnection.URBrace_DC_EndTeeSection;
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value) return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(301)]
            public bool IsVisibleURBrace_DC_EndTeeSection => mConnection.IsActive(301);

            /// <summary>
            /// The caption key LABEL_JOA_00000020 is used again by id 306 for the end plate
            /// thickness. Both have a 0.75 in specification.
            /// </summary>
            [Property(302, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 32, Html = "TeeSlottedAISC", IsLeading = false),
            QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                get => mConnection.URBrace_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(302)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness => mConnection.IsActive(302);

            /// <summary>
            /// A flange plate thickness with a 0.75 in specification. It sits directly after the
            /// tee plate thickness in display order, 33 after 32.
            /// </summary>
            [Property(303, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 33, Html = "TeeSlottedAISC", IsLeading = false),
            QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                get => mConnection.URBrace_DC_EndFlangePlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(303)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness => mConnection.IsActive(303);

            /// <summary>
            /// This property name has no DC segment, unlike its neighbours, and it forwards to the
            /// member of the same name on mConnection.
            /// </summary>
            [Property(304, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 34, Html = "FlattenedClearance", IsLeading = false),
            QuantitySpecifications("0.75 in")]
            public Quantity URBrace_FlattenedEndClearance
            {
                get => mConnection.URBrace_FlattenedEndClearance;
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value) return;
                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(304)]
            public bool IsVisibleURBrace_FlattenedEndClearance => mConnection.IsActive(304);

            /// <summary>
            /// The end plate material is a string, like the tee connector material. It uses the
            /// Material help topic and the shared material caption.
            /// </summary>
            [Property(305, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 35, Html = "Material", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                get => mConnection.URBrace_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(305)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial => mConnection.IsActive(305);

            /// <summary>
            /// Matches the tee plate thickness in caption key and specification, but it is a
            /// separate value on mConnection with its own id, 306.
            /// </summary>
            [Property(306, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 36, Html = "TeeSlottedAISC", IsLeading = false),
            QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get => mConnection.URBrace_DC_EndPlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(306)]
            public bool IsVisibleURBrace_DC_EndPlateThickness => mConnection.IsActive(306);

            /// <summary>
            /// The cover plates material is stored as a free string. No value is checked here.
            /// </summary>
            [Property(307, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 37, Html = "Material", IsLeading = false)]
            public string URBrace_DC_CoverPlatesMaterial
            {
                get => mConnection.URBrace_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(307)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial => mConnection.IsActive(307);

            /// <summary>
            /// Splice gap and cover plate thickness both carry a 0.5 in specification and the
            /// BraceCoverPlates help topic.
            /// </summary>
            [Property(308, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 38, Html = "BraceCoverPlates", IsLeading = false),
            QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get => mConnection.URBrace_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(308)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(308);

            [Property(309, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 39, Html = "BraceCoverPlates", IsLeading = false),
            QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                get => mConnection.URBrace_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(309)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness => mConnection.IsActive(309);

            /// <summary>
            /// The end weld is a string, with its size held separately as an int under id 311.
            /// </summary>
            [Property(310, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 40, Html = "FilletWeld", IsLeading = false)]
            public string URBrace_DC_EndWeld
            {
                get => mConnection.URBrace_DC_EndWeld;
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(310)]
            public bool IsVisibleURBrace_DC_EndWeld => mConnection.IsActive(310);
            /// <summary>
            /// An int weld size, paired with the string weld description above. Each is stored and
            /// notified on its own.
            /// </summary>
            [Property(311, "LABEL_SER_00000038", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndWeld_D
            {
                get => mConnection.URBrace_DC_EndWeld_D;
                set
                {
                    if (mConnection.URBrace_DC_EndWeld_D == value) return;
                    mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(311)]
            public bool IsVisibleURBrace_DC_EndWeld_D => mConnection.IsActive(311);

            /// <summary>
            /// Exposes the connection's WeldTypeDraw value as an int with two choices, keys 0 and
            /// 1, using the same cast pattern as the other enum inputs.
            /// </summary>
            [Property(312, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndWeldType
            {
                get => Convert.ToInt32(mConnection.URBrace_DC_EndWeldType);
                set
                {
                    if ((int)mConnection.URBrace_DC_EndWeldType == value) return;
                    // An int outside keys 0 and 1 is cast without a check, just as for the other
                    // enum inputs.
                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1 appear in numeric order here, so the position in the list and the
            /// stored value match.
            /// </summary>
            [PropertyValues(312)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList => new DisplayedKeyValuePair<int>[] {
        new DisplayedKeyValuePair<int>(0,AISCStrings.DROPDOWN_JOA_00000033), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034) };

            [PropertyVisible(312)]
            public bool IsVisibleURBrace_DC_EndWeldType => mConnection.IsActive(312);

            /// <summary>
            /// Another plain int size. Like the other int inputs, no range is enforced before it is
            /// stored.
            /// </summary>
            [Property(313, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            public int URBrace_DC_EndTeeStemFlangeWeldD
            {
                get => mConnection.URBrace_DC_EndTeeStemFlangeWeldD;
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(313)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(313);

            /// <summary>
            /// Shares caption key LABEL_SER_00000032 with id 292, but carries a 0.3125 in
            /// specification instead of 0.25 in.
            /// </summary>
            [Property(314, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false),
            QuantitySpecifications("0.3125 in")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                get => mConnection.URBrace_DC_EndPlateBraceWeldClearance;
                set
                {
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(314)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(314);

            /// <summary>
            /// This attribute has no Html argument, unlike every other input in the class, so it
            /// names no help topic.
            /// </summary>
            [Property(315, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 45, IsLeading = false),
            QuantitySpecifications("4 in")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(315)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(315);

            /// <summary>
            /// The claw angle is a string, and id 317 holds its material separately.
            /// </summary>
            [Property(316, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public string URBrace_Claw_Angle
            {
                get => mConnection.URBrace_Claw_Angle;
                set
                {
                    if (mConnection.URBrace_Claw_Angle == value) return;
                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(316)]
            public bool IsVisibleURBrace_Claw_Angle => mConnection.IsActive(316);

            [Property(317, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 47, Html = "Material", IsLeading = false)]
            public string URBrace_Claw_Material
            {
                get => mConnection.URBrace_Claw_Material;
                set
                {
                    if (mConnection.URBrace_Claw_Material == value) return;
                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(317)]
            public bool IsVisibleURBrace_Claw_Material => mConnection.IsActive(317);

            /// <summary>
            /// A bool input. The equality check means toggling to the current state does nothing,
            /// and only a real flip notifies.
            /// </summary>
            [Property(318, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public bool URBrace_Claw_LSOGus
            {
                get => mConnection.URBrace_Claw_LSOGus;
                set
                {
                    if (mConnection.URBrace_Claw_LSOGus == value) return;
                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(318)]
            public bool IsVisibleURBrace_Claw_LSOGus => mConnection.IsActive(318);

            /// <summary>
            /// The bolt for the claw group is held as a string on mConnection.
            /// </summary>
            [Property(319, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 49, Html = "BoltsGroup", IsLeading = false)]
            public string URBrace_Claw_Bolts_bolt
            {
                get => mConnection.URBrace_Claw_Bolts_bolt;
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt == value) return;
                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(319)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt => mConnection.IsActive(319);

            /// <summary>
            /// The hole type is held as HoleTypes and exposed as an int. Its four choices are
            /// listed below with keys 0 to 3 in numeric order.
            /// </summary>
            [Property(320, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT);
                set
                {
                    // Compares the underlying integer of the stored HoleTypes with the incoming
                    // key. A matching value returns before any cast or store.
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value) return;
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Like the other lists, this array is rebuilt on every read, and its keys are the ints
            /// the setter casts to HoleTypes.
            /// </summary>
            [PropertyValues(320)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) };
        }

        #endregion
    }
}
