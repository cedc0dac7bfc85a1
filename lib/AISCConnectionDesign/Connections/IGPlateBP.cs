/*
 * Declares the column base gusset for up to two braces as properties only. It starts with design
 * switches, optimization ranges and column and opposite stiffener inputs. Then come a get-only
 * loads object, a get-only anchor coordinate object and base plate and anchor inputs, then one
 * large block per brace side. The UR and UL prefixes name the two sides, and each side repeats the
 * same suffixes for its brace, gusset plate, brace connection, claw angles, splice and its column
 * connection groups SP, DW and CA. Some member names match constant names in GPlateBP.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The braced-frame gusset plate at a column base plate to AISC 360/341: its loads, anchor
    /// coordinates and the inputs its editor (GPlateBP_VM) reads and writes.
    /// </summary>
    public interface IGPlateBP : IConnection
    {
        bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }

        bool ConsiderGussetsContributionInPlateDesign { get; set; }

        bool IncludeGussetWeldInTensileForceCheck { get; set; }

        bool PlateStrengthDueToTransvLoad { get; set; }

        bool HoleDeformation { get; set; }

        bool ShearedEdges { get; set; }

        /// <summary>
        /// Each optimized dimension follows IBasePlate: a bool switch, Quantity max and min, and a
        /// step; nothing here ties a min to its max.
        /// </summary>
        bool OptimizePlateThickness { get; set; }

        Quantity OptimizationPlateMaxThickness { get; set; }

        Quantity OptimizationPlateMinThickness { get; set; }

        Quantity OptimizationPlateThicknessStep { get; set; }

        bool OptimizeLongDim { get; set; }

        Quantity OptimizationPlateMaxLongDim { get; set; }

        Quantity OptimizationPlateMinLongDim { get; set; }

        bool OptimizeTransvDim { get; set; }

        Quantity OptimizationPlateMaxTransvDim { get; set; }

        Quantity OptimizationPlateMinTransvDim { get; set; }

        /// <summary>
        /// As in IBasePlate, a single dimension step is declared, with no separate long or
        /// transverse step.
        /// </summary>
        Quantity OptimizationPlateDimStep { get; set; }

        bool OptimizeAnchorsDiameter { get; set; }

        Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        BasePlateAnchorsOptimization ConserveDuringOptimization { get; set; }

        /// <summary>
        /// HasURBrace and HasULBrace are separate bools; the UR and UL member blocks below stay
        /// declared and settable whatever these hold.
        /// </summary>
        bool HasURBrace { get; set; }

        bool HasULBrace { get; set; }

        string ColumnSection { get; set; }

        string ColumnMaterial { get; set; }

        SupportOrientation ColumnOrientation { get; set; }

        /// <summary>
        /// Get-only, so loads are changed through the returned ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2
        /// object rather than replaced.
        /// </summary>
        ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads { get; }

        BasePlatePressureDistributionTypes PressureDistribution { get; set; }

        bool ConsiderStrainCompatibility { get; set; }

        AISCDesignCode DesignCode { get; set; }

        ACIDesignCode ConcreteDesignCode { get; set; }

        /// <summary>
        /// Named Manual but typed GussetDimensionCalculationMethod, so it holds an enum choice
        /// rather than a bool.
        /// </summary>
        GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// A UFMMomentAppliedToInterface enum, settable independently of Manual.
        /// </summary>
        UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        bool SeismicProvisions { get; set; }

        SeismicDesignCategory SeismicDesignCategory { get; set; }

        BracedFrameType BracedFrameSystem { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

        double FrictionCoefficientBetweenBasePlateAndConcrete { get; set; }

        BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        /// <summary>
        /// ColumnInverted is a bool beside the SupportingMemberFlangePosition and ColumnOrientation
        /// enums, so the column's placement is spread over these three members and the two offsets
        /// that follow.
        /// </summary>
        bool ColumnInverted { get; set; }

        Quantity ColumnLongitudinalOffset { get; set; }

        Quantity ColumnTransversalOffset { get; set; }

        /// <summary>
        /// The opposite stiffener has two Quantity dimensions, one on the column and one on the
        /// base plate, plus its own weld name and int D, all settable whatever
        /// ConsiderOppositeStiffener holds.
        /// </summary>
        bool ConsiderOppositeStiffener { get; set; }

        Quantity OppositeStiffenerDimOnColumn { get; set; }

        Quantity OppositeStiffenerDimOnBasePlate { get; set; }

        string OppositeStiffenerWeld { get; set; }

        int OppositeStiffenerWeldD { get; set; }

        /// <summary>
        /// The UR brace itself: section and material by name, slope as a unitless double, rotation
        /// as a BraceRotationAngle enum, then bools for DoubleSection, OSL, LSOG and Invert.
        /// </summary>
        string URBrace_Section { get; set; }

        string URBrace_Material { get; set; }

        double URBrace_SlopeAngle { get; set; }

        BraceRotationAngle URBrace_Rotation { get; set; }

        bool URBrace_DoubleSection { get; set; }

        bool URBrace_OSL { get; set; }

        bool URBrace_LSOG { get; set; }

        bool URBrace_Invert { get; set; }

        /// <summary>
        /// dV, Length, WP_x and WP_y are Quantity values for the UR brace.
        /// </summary>
        Quantity URBrace_dV { get; set; }

        Quantity URBrace_Length { get; set; }

        Quantity URBrace_WP_x { get; set; }

        Quantity URBrace_WP_y { get; set; }

        /// <summary>
        /// Le, LeS and LeI are three distinct Quantity members of the UR gusset plate, matched by
        /// ULBrace_GussetPlate_Le, LeS and LeI below.
        /// </summary>
        Quantity URBrace_GussetPlate_Le { get; set; }

        Quantity URBrace_GussetPlate_LeS { get; set; }

        Quantity URBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The UL brace members repeat the UR ones above suffix for suffix and type for type.
        /// </summary>
        string ULBrace_Section { get; set; }

        string ULBrace_Material { get; set; }

        double ULBrace_SlopeAngle { get; set; }

        BraceRotationAngle ULBrace_Rotation { get; set; }

        bool ULBrace_DoubleSection { get; set; }

        bool ULBrace_OSL { get; set; }

        bool ULBrace_LSOG { get; set; }

        bool ULBrace_Invert { get; set; }

        Quantity ULBrace_dV { get; set; }

        Quantity ULBrace_Length { get; set; }

        Quantity ULBrace_WP_x { get; set; }

        Quantity ULBrace_WP_y { get; set; }

        Quantity ULBrace_GussetPlate_Le { get; set; }

        Quantity ULBrace_GussetPlate_LeS { get; set; }

        Quantity ULBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// From here down to the reinforcement members, the anchor and support members match
        /// IBasePlate's by name and type.
        /// </summary>
        BasePlateShape BasePlateShape { get; set; }

        /// <summary>
        /// Get-only, like IBasePlate.AnchorCoordinates, so coordinates are reached through the
        /// returned object.
        /// </summary>
        IheBPAnchorGeometry AnchorCoordinates { get; }

        string SupportMaterial { get; set; }

        bool SupportConsiderGrout { get; set; }

        Quantity SupportGroutThickness { get; set; }

        /// <summary>
        /// The row, per-row and circular anchor counts are all settable whatever AnchorGeometry
        /// holds.
        /// </summary>
        BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        int AnchorsNrRows { get; set; }

        int AnchorsNrPerRow { get; set; }

        int AnchorsCircularNr { get; set; }

        Quantity AnchorsLeV { get; set; }

        Quantity AnchorsLeH { get; set; }

        Quantity AnchorsSpa { get; set; }

        AnchorTypes AnchorType { get; set; }

        AnchorHeadTypes AnchorHeadType { get; set; }

        bool AnchorLockNutProvided { get; set; }

        string Anchor { get; set; }

        Quantity AnchorsLength { get; set; }

        string AnchorMaterial { get; set; }

        bool CrackedConcrete { get; set; }

        bool AnchorBrittleSteel { get; set; }

        bool AnchorsWelded { get; set; }

        bool AnchorContributionToFriction { get; set; }

        ACI318_11_AnchorTensionSeismicRequirements AnchorTensionSeismicRequirements { get; set; }

        ACI318_11_AnchorShearSeismicRequirements AnchorShearSeismicRequirements { get; set; }

        /// <summary>
        /// Tension and shear reinforcement each pair a bool with a ReinforcementBarSize, a Quantity
        /// grade and int counts; the shear side splits its count into major and minor axis.
        /// </summary>
        AnchorReinforcementType AnchorReinforcementType { get; set; }

        bool AnchorTensionReinforcement { get; set; }

        ReinforcementBarSize AnchorTensionReinforcementDiameter { get; set; }

        Quantity AnchorTensionReinforcementGrade { get; set; }

        int AnchorTensionReinforcementBarsNumber { get; set; }

        bool AnchorShearReinforcement { get; set; }

        ReinforcementBarSize AnchorShearReinforcementDiameter { get; set; }

        Quantity AnchorShearReinforcementGrade { get; set; }

        int AnchorShearReinforcementBarsNumberMajorAxis { get; set; }

        int AnchorShearReinforcementBarsNumberMinorAxis { get; set; }

        /// <summary>
        /// The UR gusset plate block: thickness, material, and vertical and horizontal lengths,
        /// then a reinforcement area headed by a bool with its own thickness, height, length, weld
        /// name and int D.
        /// </summary>
        Quantity URBrace_GussetPlate_t { get; set; }

        string URBrace_GussetPlate_Material { get; set; }

        Quantity URBrace_GussetPlate_VerLength { get; set; }

        Quantity URBrace_GussetPlate_HorLength { get; set; }

        bool URBrace_WithReinforcementArea { get; set; }

        Quantity URBrace_ReinforcementThickness { get; set; }

        Quantity URBrace_ReinforcementHeight { get; set; }

        Quantity URBrace_ReinforcementLength { get; set; }

        string URBrace_ReinforcementWeld { get; set; }

        int URBrace_ReinforcementWeldD { get; set; }

        /// <summary>
        /// URBrace_s and URBraceDirectlyBoltedEndPlateBraceSetback are Quantity values; the setback
        /// is named for a bolted end plate but declared outside the URBrace_DC_ members.
        /// </summary>
        Quantity URBrace_s { get; set; }

        Quantity URBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// URBrace_WithAngles and URBrace_WithPlates are separate bools, so this interface accepts
        /// both true at once.
        /// </summary>
        bool URBrace_WithAngles { get; set; }

        bool URBrace_WithPlates { get; set; }

        /// <summary>
        /// The URBrace_DC_ block opens with a ConnectionTypes value and a bolt name, followed by
        /// hole types, slot directions and a bolt pattern of ncol, nrow, spacings and edge
        /// distances.
        /// </summary>
        ConnectionTypes URBrace_DC_Welded { get; set; }

        string URBrace_DC_Bolts_bolt { get; set; }

        HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The URGusset_ prefix gives the gusset its own hole type and slot direction, separate
        /// from the brace's above, while only one bolt name is declared for both.
        /// </summary>
        HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }

        int URBrace_DC_Bolts_ncol { get; set; }

        int URBrace_DC_Bolts_nrow { get; set; }

        Quantity URBrace_DC_Bolts_spaH { get; set; }

        Quantity URBrace_DC_Bolts_spaV { get; set; }

        Quantity URBrace_DC_Leh { get; set; }

        Quantity URBrace_DC_Lev { get; set; }

        /// <summary>
        /// Tie rod members: plate material and thickness, setback, weld name with int D, and the
        /// weld length and clearance as Quantity values.
        /// </summary>
        string URBrace_DC_TieRod_PlateMaterial { get; set; }

        Quantity URBrace_DC_TieRod_PlateThickness { get; set; }

        Quantity URBrace_DC_TieRod_Setback { get; set; }

        string URBrace_DC_TieRod_Weld { get; set; }

        int URBrace_DC_TieRod_WeldD { get; set; }

        Quantity URBrace_DC_TieRod_WeldLength { get; set; }

        Quantity URBrace_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// Toe and heel lengths, then a weld name with int D, then URBrace_DC_s.
        /// </summary>
        Quantity URBrace_DC_Toe_L { get; set; }

        Quantity URBrace_DC_Heel_L { get; set; }

        string URBrace_DC_Weld { get; set; }

        int URBrace_DC_Weld_D { get; set; }

        Quantity URBrace_DC_s { get; set; }

        /// <summary>
        /// The end connection is set by two enums, HollowSectionEndConnectionType and
        /// EndTeeConnectorType; the tee, flange, end plate and cover plate sizes and materials that
        /// follow stay settable whichever is chosen.
        /// </summary>
        HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }

        string URBrace_DC_EndTeeConnectorMaterial { get; set; }

        string URBrace_DC_EndTeeSection { get; set; }

        Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        Quantity URBrace_DC_EndFlangePlateThickness { get; set; }

        /// <summary>
        /// URBrace_FlattenedEndClearance sits among the DC end members without the DC_ prefix.
        /// </summary>
        Quantity URBrace_FlattenedEndClearance { get; set; }

        string URBrace_DC_EndPlateMaterial { get; set; }

        Quantity URBrace_DC_EndPlateThickness { get; set; }

        string URBrace_DC_CoverPlatesMaterial { get; set; }

        Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }

        Quantity URBrace_DC_CoverPlatesThickness { get; set; }

        /// <summary>
        /// The end weld has a name, an int D and a WeldTypeDraw, while the tee stem-flange weld
        /// declares only an int D.
        /// </summary>
        string URBrace_DC_EndWeld { get; set; }

        int URBrace_DC_EndWeld_D { get; set; }

        WeldTypeDraw URBrace_DC_EndWeldType { get; set; }

        int URBrace_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Like the setback above, this slotted weld length carries the DirectlyBoltedEndPlate name
        /// rather than the DC_ prefix.
        /// </summary>
        Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// Claw block: angle by name, material, an LSOGus bool, a row count with no column count,
        /// gage and vertical spacing, bolt with hole type and slot direction, then edge distances
        /// and eccentricity.
        /// </summary>
        string URBrace_Claw_Angle { get; set; }

        string URBrace_Claw_Material { get; set; }

        bool URBrace_Claw_LSOGus { get; set; }

        int URBrace_Claw_Bolts_nrow { get; set; }

        Quantity URBrace_Claw_Gage { get; set; }

        Quantity URBrace_Claw_Bolts_spaV { get; set; }

        string URBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        Quantity URBrace_Claw_Leh { get; set; }

        Quantity URBrace_Claw_Lev { get; set; }

        Quantity URBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// Splice block: material, a bolt pattern of ncol, nrow, spacings and edges, thickness,
        /// bolt with hole type and slot direction, a Double bool and an eccentricity.
        /// </summary>
        string URBrace_Splice_Material { get; set; }

        int URBrace_Splice_Bolts_ncol { get; set; }

        int URBrace_Splice_Bolts_nrow { get; set; }

        Quantity URBrace_Splice_Bolts_spaH { get; set; }

        Quantity URBrace_Splice_Bolts_spaV { get; set; }

        Quantity URBrace_Splice_Leh { get; set; }

        Quantity URBrace_Splice_Lev { get; set; }

        Quantity URBrace_Splice_t { get; set; }

        string URBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        bool URBrace_Splice_Double { get; set; }

        Quantity URBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// URColCnx_ClipType, a GussetConnectorType enum, heads the UR column connection members;
        /// the SP, DW and CA groups after it all stay settable whatever it holds.
        /// </summary>
        GussetConnectorType URColCnx_ClipType { get; set; }

        /// <summary>
        /// URBrace_GussetPlate_sC is declared here, apart from the other UR gusset plate members.
        /// </summary>
        Quantity URBrace_GussetPlate_sC { get; set; }

        /// <summary>
        /// The SP group: plate thickness and material, a BP bolt pattern, a, bolt with hole type
        /// and slot direction, an SP weld name with int D, and an eccentricity.
        /// </summary>
        Quantity URColCnx_SP_tp { get; set; }

        string URColCnx_SP_Material { get; set; }

        int URColCnx_SP_BP_bolts_nrow { get; set; }

        int URColCnx_SP_BP_bolts_ncol { get; set; }

        Quantity URColCnx_SP_BP_bolts_spaH { get; set; }

        Quantity URColCnx_SP_BP_bolts_spaV { get; set; }

        Quantity URColCnx_SP_BP_Lev { get; set; }

        Quantity URColCnx_SP_BP_Leh { get; set; }

        Quantity URColCnx_SP_a { get; set; }

        string URColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        string URColCnx_SP_SP_welds_Weld { get; set; }

        int URColCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity URColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// The DW group declares only one weld name and its int D.
        /// </summary>
        string URColCnx_DW_BP_welds_Weld { get; set; }

        int URColCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// The CA group: angle, material, a long-side bool, eccentricity and gage, then SP bolts
        /// and welds, a ConnectionTypes value for the support and another for the beam, and finally
        /// BP bolts and welds.
        /// </summary>
        string URColCnx_CA_Angle { get; set; }

        string URColCnx_CA_Material { get; set; }

        bool URColCnx_CA_LongSideOnSupport { get; set; }

        Quantity URColCnx_CA_Eccentricity { get; set; }

        ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }

        Quantity URColCnx_CA_Gage { get; set; }

        int URColCnx_CA_SP_bolts_nrow { get; set; }

        int URColCnx_CA_SP_bolts_ncol { get; set; }

        Quantity URColCnx_CA_SP_bolts_spaH { get; set; }

        Quantity URColCnx_CA_SP_bolts_spaV { get; set; }

        Quantity URColCnx_CA_SP_Leh { get; set; }

        Quantity URColCnx_CA_SP_Lev { get; set; }

        string URColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// From here to URColCnx_CA_SP_L each member name is also a constant in GPlateBP: this weld
        /// is 256 and its D 257.
        /// </summary>
        string URColCnx_CA_SP_welds_Weld { get; set; }

        int URColCnx_CA_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// GPlateBP.URColCnx_CA_WeldedToBeam is 258, and the BP bolt members after it take 259 to
        /// 267 in the same order as declared here, from nrow through VertSlot.
        /// </summary>
        ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }

        int URColCnx_CA_BP_bolts_nrow { get; set; }

        int URColCnx_CA_BP_bolts_ncol { get; set; }

        Quantity URColCnx_CA_BP_bolts_spaH { get; set; }

        Quantity URColCnx_CA_BP_bolts_spaV { get; set; }

        Quantity URColCnx_CA_BP_Leh { get; set; }

        Quantity URColCnx_CA_BP_Lev { get; set; }

        string URColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// This weld and its D are 268 and 269 in GPlateBP, and URColCnx_CA_SP_L below is 270.
        /// </summary>
        string URColCnx_CA_BP_welds_Weld { get; set; }

        int URColCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity URColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The URBeamCnx DW weld and its D match GPlateBP constants 271 and 272.
        /// </summary>
        string URBeamCnx_DW_BP_welds_Weld { get; set; }

        int URBeamCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// The UL gusset plate thickness, material and vertical and horizontal lengths match
        /// GPlateBP constants 273 to 276 by name, and the reinforcement area switch and thickness
        /// match 277 and 278.
        /// </summary>
        Quantity ULBrace_GussetPlate_t { get; set; }

        string ULBrace_GussetPlate_Material { get; set; }

        Quantity ULBrace_GussetPlate_VerLength { get; set; }

        Quantity ULBrace_GussetPlate_HorLength { get; set; }

        bool ULBrace_WithReinforcementArea { get; set; }

        Quantity ULBrace_ReinforcementThickness { get; set; }

        Quantity ULBrace_ReinforcementHeight { get; set; }

        /// <summary>
        /// ULBrace_ReinforcementLength and ULBrace_ReinforcementWeld match GPlateBP constants 280
        /// and 281.
        /// </summary>
        Quantity ULBrace_ReinforcementLength { get; set; }

        string ULBrace_ReinforcementWeld { get; set; }

        int ULBrace_ReinforcementWeldD { get; set; }

        /// <summary>
        /// From ULBrace_s down, the UL members repeat the UR ones from URBrace_s suffix for suffix,
        /// with ULGusset_ in place of URGusset_.
        /// </summary>
        Quantity ULBrace_s { get; set; }

        Quantity ULBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        bool ULBrace_WithAngles { get; set; }

        bool ULBrace_WithPlates { get; set; }

        /// <summary>
        /// A ConnectionTypes value, like URBrace_DC_Welded, declared apart from the bolt members
        /// that follow.
        /// </summary>
        ConnectionTypes ULBrace_DC_Welded { get; set; }

        string ULBrace_DC_Bolts_bolt { get; set; }

        HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        int ULBrace_DC_Bolts_ncol { get; set; }

        int ULBrace_DC_Bolts_nrow { get; set; }

        Quantity ULBrace_DC_Bolts_spaH { get; set; }

        Quantity ULBrace_DC_Bolts_spaV { get; set; }

        Quantity ULBrace_DC_Leh { get; set; }

        Quantity ULBrace_DC_Lev { get; set; }

        string ULBrace_DC_TieRod_PlateMaterial { get; set; }

        Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }

        Quantity ULBrace_DC_TieRod_Setback { get; set; }

        string ULBrace_DC_TieRod_Weld { get; set; }

        int ULBrace_DC_TieRod_WeldD { get; set; }

        Quantity ULBrace_DC_TieRod_WeldLength { get; set; }

        Quantity ULBrace_DC_TieRod_WeldClearance { get; set; }

        Quantity ULBrace_DC_Toe_L { get; set; }

        Quantity ULBrace_DC_Heel_L { get; set; }

        string ULBrace_DC_Weld { get; set; }

        int ULBrace_DC_Weld_D { get; set; }

        Quantity ULBrace_DC_s { get; set; }

        HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }

        string ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        string ULBrace_DC_EndTeeSection { get; set; }

        Quantity ULBrace_DC_EndTeePlateThickness { get; set; }

        Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }

        Quantity ULBrace_FlattenedEndClearance { get; set; }

        string ULBrace_DC_EndPlateMaterial { get; set; }

        Quantity ULBrace_DC_EndPlateThickness { get; set; }

        string ULBrace_DC_CoverPlatesMaterial { get; set; }

        Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }

        Quantity ULBrace_DC_CoverPlatesThickness { get; set; }

        string ULBrace_DC_EndWeld { get; set; }

        int ULBrace_DC_EndWeld_D { get; set; }

        WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }

        int ULBrace_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }

        Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The UL claw repeats the UR claw, with one row count and no column count.
        /// </summary>
        string ULBrace_Claw_Angle { get; set; }

        string ULBrace_Claw_Material { get; set; }

        bool ULBrace_Claw_LSOGus { get; set; }

        int ULBrace_Claw_Bolts_nrow { get; set; }

        Quantity ULBrace_Claw_Gage { get; set; }

        Quantity ULBrace_Claw_Bolts_spaV { get; set; }

        string ULBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        Quantity ULBrace_Claw_Leh { get; set; }

        Quantity ULBrace_Claw_Lev { get; set; }

        Quantity ULBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The UL splice repeats the UR splice, with its own Double bool and eccentricity.
        /// </summary>
        string ULBrace_Splice_Material { get; set; }

        int ULBrace_Splice_Bolts_ncol { get; set; }

        int ULBrace_Splice_Bolts_nrow { get; set; }

        Quantity ULBrace_Splice_Bolts_spaH { get; set; }

        Quantity ULBrace_Splice_Bolts_spaV { get; set; }

        Quantity ULBrace_Splice_Leh { get; set; }

        Quantity ULBrace_Splice_Lev { get; set; }

        Quantity ULBrace_Splice_t { get; set; }

        string ULBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        bool ULBrace_Splice_Double { get; set; }

        Quantity ULBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// ULColCnx_ClipType heads the UL column connection, which repeats the UR SP, DW and CA
        /// groups.
        /// </summary>
        GussetConnectorType ULColCnx_ClipType { get; set; }

        Quantity ULBrace_GussetPlate_sC { get; set; }

        Quantity ULColCnx_SP_tp { get; set; }

        string ULColCnx_SP_Material { get; set; }

        int ULColCnx_SP_BP_bolts_nrow { get; set; }

        int ULColCnx_SP_BP_bolts_ncol { get; set; }

        Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }

        Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }

        Quantity ULColCnx_SP_BP_Lev { get; set; }

        Quantity ULColCnx_SP_BP_Leh { get; set; }

        Quantity ULColCnx_SP_a { get; set; }

        string ULColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        string ULColCnx_SP_SP_welds_Weld { get; set; }

        int ULColCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity ULColCnx_SP_Eccentricity { get; set; }

        string ULColCnx_DW_BP_welds_Weld { get; set; }

        int ULColCnx_DW_BP_welds_Weld_D { get; set; }

        string ULColCnx_CA_Angle { get; set; }

        string ULColCnx_CA_Material { get; set; }

        bool ULColCnx_CA_LongSideOnSupport { get; set; }

        Quantity ULColCnx_CA_Eccentricity { get; set; }

        ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }

        Quantity ULColCnx_CA_Gage { get; set; }

        int ULColCnx_CA_SP_bolts_nrow { get; set; }

        int ULColCnx_CA_SP_bolts_ncol { get; set; }

        Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }

        Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }

        Quantity ULColCnx_CA_SP_Leh { get; set; }

        Quantity ULColCnx_CA_SP_Lev { get; set; }

        string ULColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        string ULColCnx_CA_SP_welds_Weld { get; set; }

        int ULColCnx_CA_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// As on the UR side, a second ConnectionTypes value for the beam is declared apart from
        /// the one for the support.
        /// </summary>
        ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }

        int ULColCnx_CA_BP_bolts_nrow { get; set; }

        int ULColCnx_CA_BP_bolts_ncol { get; set; }

        Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }

        Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }

        Quantity ULColCnx_CA_BP_Leh { get; set; }

        Quantity ULColCnx_CA_BP_Lev { get; set; }

        string ULColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        string ULColCnx_CA_BP_welds_Weld { get; set; }

        int ULColCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity ULColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The ULBeamCnx DW weld and its int D close the UL side, mirroring
        /// URBeamCnx_DW_BP_welds_Weld and its D.
        /// </summary>
        string ULBeamCnx_DW_BP_welds_Weld { get; set; }

        int ULBeamCnx_DW_BP_welds_Weld_D { get; set; }
    }
}
