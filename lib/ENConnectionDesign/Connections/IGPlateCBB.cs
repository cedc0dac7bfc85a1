/*
 * Declares every input of a column-beam-brace gusset connection that the editor reads and sets.
 * Each input is a get-set property except the get-only Loads table. Members are grouped by prefix
 * rather than by position. Each brace prefix (UR, UL, LL, LR) has a section and geometry block, a
 * gusset plate and weld block, and an end block made of the setback, the With flags and the _DC_
 * members. These blocks are scattered through the interface, so find every member of a brace by
 * its prefix before changing it. GPlateCBB.Database.EProperty numbers the UR and UL section and
 * geometry inputs 56-79, and ENStringIDs numbers the UL end inputs 213-239.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// An EN 1993-1-8 gusset plate connection of a column, beams and up to four braces (column-beam-
    /// braces), as the editor's view model reads and sets it. Each member is named after the view model
    /// property that edits it; sections, materials, bolts and welds are held by their article names.
    /// </summary>
    public interface IGPlateCBB : IConnection
    {
        /// <summary>
        /// The UR end block runs from this setback to URBrace_DC_s. The LL and LR end blocks repeat
        /// this member order exactly, and the UL block near the end of the interface follows it up
        /// to ULBrace_DC_Weld.
        /// </summary>
        Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        bool URBrace_WithAngles { get; set; }

        bool URBrace_WithPlates { get; set; }

        /// <summary>
        /// Typed ConnectionTypes rather than bool, unlike the WithAngles and WithPlates flags above
        /// it.
        /// </summary>
        ConnectionTypes URBrace_DC_Welded { get; set; }

        HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }

        string URBrace_DC_EndTeeConnectorMaterial { get; set; }

        string URBrace_DC_EndTeeSection { get; set; }

        Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        string URBrace_DC_EndPlateMaterial { get; set; }

        Quantity URBrace_DC_EndFlangePlateThickness { get; set; }

        Quantity URBrace_DC_EndPlateThickness { get; set; }

        string URBrace_DC_EndWeld { get; set; }

        Quantity URBrace_DC_EndWeldSize { get; set; }

        Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The bolt group of the brace end is the bolt article name, a HoleTypes value and a
        /// SlotDirection, then ncol and nrow as ints and spaH and spaV as Quantity values.
        /// </summary>
        string URBrace_DC_Bolts_bolt { get; set; }

        HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        int URBrace_DC_Bolts_ncol { get; set; }

        int URBrace_DC_Bolts_nrow { get; set; }

        Quantity URBrace_DC_Bolts_spaH { get; set; }

        Quantity URBrace_DC_Bolts_spaV { get; set; }

        Quantity URBrace_DC_Leh { get; set; }

        Quantity URBrace_DC_Lev { get; set; }

        Quantity URBrace_DC_Toe_L { get; set; }

        Quantity URBrace_DC_Heel_L { get; set; }

        string URBrace_DC_Weld { get; set; }

        Quantity URBrace_DC_Weld_Size { get; set; }

        Quantity URBrace_DC_s { get; set; }

        /// <summary>
        /// The UL gusset plate (thickness, material, vertical and horizontal length) and its column
        /// and beam welds sit here, between the UR and LL end blocks. The matching UR block is at
        /// URBrace_GussetPlate_t, far below.
        /// </summary>
        Quantity ULBrace_GussetPlate_t { get; set; }

        string ULBrace_GussetPlate_Material { get; set; }

        Quantity ULBrace_GussetPlate_VerLength { get; set; }

        Quantity ULBrace_GussetPlate_HorLength { get; set; }

        string ULColCnx_DW_BP_welds_Weld { get; set; }

        Quantity ULColCnx_DW_BP_welds_Weld_Size { get; set; }

        string ULBeamCnx_DW_BP_welds_Weld { get; set; }

        Quantity ULBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// These two members complete the UL end block that starts at
        /// UpperLeftBraceDirectlyBoltedEndPlateBraceSetback. ENStringIDs numbers that block but
        /// ends at ULBrace_DC_Weld (239), so it has no entries for these two.
        /// </summary>
        Quantity ULBrace_DC_Weld_Size { get; set; }

        Quantity ULBrace_DC_s { get; set; }

        /// <summary>
        /// The LL gusset plate and its welds come first here, then the LL end block, in the same
        /// layout as the UL gusset block above.
        /// </summary>
        Quantity LLBrace_GussetPlate_t { get; set; }

        string LLBrace_GussetPlate_Material { get; set; }

        Quantity LLBrace_GussetPlate_VerLength { get; set; }

        Quantity LLBrace_GussetPlate_HorLength { get; set; }

        string LLColCnx_DW_BP_welds_Weld { get; set; }

        Quantity LLColCnx_DW_BP_welds_Weld_Size { get; set; }

        string LLBeamCnx_DW_BP_welds_Weld { get; set; }

        Quantity LLBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The LL end block has the same member order as the UR block, from the setback through
        /// LLBrace_DC_s.
        /// </summary>
        Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        bool LLBrace_WithAngles { get; set; }

        bool LLBrace_WithPlates { get; set; }

        ConnectionTypes LLBrace_DC_Welded { get; set; }

        HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }

        string LLBrace_DC_EndTeeConnectorMaterial { get; set; }

        string LLBrace_DC_EndTeeSection { get; set; }

        Quantity LLBrace_DC_EndTeePlateThickness { get; set; }

        string LLBrace_DC_EndPlateMaterial { get; set; }

        Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }

        Quantity LLBrace_DC_EndPlateThickness { get; set; }

        string LLBrace_DC_EndWeld { get; set; }

        Quantity LLBrace_DC_EndWeldSize { get; set; }

        Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string LLBrace_DC_Bolts_bolt { get; set; }

        HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }

        int LLBrace_DC_Bolts_ncol { get; set; }

        int LLBrace_DC_Bolts_nrow { get; set; }

        Quantity LLBrace_DC_Bolts_spaH { get; set; }

        Quantity LLBrace_DC_Bolts_spaV { get; set; }

        Quantity LLBrace_DC_Leh { get; set; }

        Quantity LLBrace_DC_Lev { get; set; }

        Quantity LLBrace_DC_Toe_L { get; set; }

        Quantity LLBrace_DC_Heel_L { get; set; }

        string LLBrace_DC_Weld { get; set; }

        Quantity LLBrace_DC_Weld_Size { get; set; }

        Quantity LLBrace_DC_s { get; set; }

        /// <summary>
        /// The LR gusset plate and welds, followed by the LR end block, repeat the LL layout member
        /// for member.
        /// </summary>
        Quantity LRBrace_GussetPlate_t { get; set; }

        string LRBrace_GussetPlate_Material { get; set; }

        Quantity LRBrace_GussetPlate_VerLength { get; set; }

        Quantity LRBrace_GussetPlate_HorLength { get; set; }

        string LRColCnx_DW_BP_welds_Weld { get; set; }

        Quantity LRColCnx_DW_BP_welds_Weld_Size { get; set; }

        string LRBeamCnx_DW_BP_welds_Weld { get; set; }

        Quantity LRBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        bool LRBrace_WithAngles { get; set; }

        bool LRBrace_WithPlates { get; set; }

        ConnectionTypes LRBrace_DC_Welded { get; set; }

        HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }

        string LRBrace_DC_EndTeeConnectorMaterial { get; set; }

        string LRBrace_DC_EndTeeSection { get; set; }

        Quantity LRBrace_DC_EndTeePlateThickness { get; set; }

        string LRBrace_DC_EndPlateMaterial { get; set; }

        Quantity LRBrace_DC_EndFlangePlateThickness { get; set; }

        Quantity LRBrace_DC_EndPlateThickness { get; set; }

        string LRBrace_DC_EndWeld { get; set; }

        Quantity LRBrace_DC_EndWeldSize { get; set; }

        Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string LRBrace_DC_Bolts_bolt { get; set; }

        HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }

        int LRBrace_DC_Bolts_ncol { get; set; }

        int LRBrace_DC_Bolts_nrow { get; set; }

        Quantity LRBrace_DC_Bolts_spaH { get; set; }

        Quantity LRBrace_DC_Bolts_spaV { get; set; }

        Quantity LRBrace_DC_Leh { get; set; }

        Quantity LRBrace_DC_Lev { get; set; }

        Quantity LRBrace_DC_Toe_L { get; set; }

        Quantity LRBrace_DC_Heel_L { get; set; }

        string LRBrace_DC_Weld { get; set; }

        Quantity LRBrace_DC_Weld_Size { get; set; }

        Quantity LRBrace_DC_s { get; set; }

        /// <summary>
        /// The fourteen gammas, the fastener type and value pairs, and the lateral torsional
        /// buckling values repeat IBasePlateBiaxial in name and type. Neither interface derives
        /// from the other, so a change to one set is not carried to the other.
        /// </summary>
        double PartialSafetyFactorsGammaM0 { get; set; }

        double PartialSafetyFactorsGammaM1 { get; set; }

        double PartialSafetyFactorsGammaM2 { get; set; }

        double PartialSafetyFactorsGammaM3 { get; set; }

        double PartialSafetyFactorsGammaM3Ser { get; set; }

        double PartialSafetyFactorsGammaM4 { get; set; }

        double PartialSafetyFactorsGammaM5 { get; set; }

        double PartialSafetyFactorsGammaM6Ser { get; set; }

        double PartialSafetyFactorsGammaM7 { get; set; }

        double PartialSafetyFactorsGammaM2Section { get; set; }

        double PartialSafetyFactorsGammaMc { get; set; }

        double PartialSafetyFactorsGammaMu { get; set; }

        double PartialSafetyFactorsGammaMsre { get; set; }

        double PartialSafetyFactorsGammaMp { get; set; }

        ModificationFactor FastenersTensionPartialSafetyFactorsType { get; set; }

        double FastenersPartialSafetyFactorsGammaMsTension { get; set; }

        ModificationFactor FastenersShearPartialSafetyFactorsType { get; set; }

        double FastenersPartialSafetyFactorsGammaMsShear { get; set; }

        double LateralTorsionBucklingLambdaLT_x1 { get; set; }

        double LateralTorsionBucklingLambdaLT_x2 { get; set; }

        ModificationFactor LateralTorsionBucklingAlphaLTFactorType { get; set; }

        double LateralTorsionBucklingAlphaLT_x1 { get; set; }

        double LateralTorsionBucklingAlphaLT_x2 { get; set; }

        ModificationFactor LateralTorsionBucklingModificationFactorType { get; set; }

        double LateralTorsionBucklingModificationFactor { get; set; }

        double LateralTorsionBucklingBetaFactor { get; set; }

        /// <summary>
        /// There are six presence flags, one for each beam side and one for each brace prefix. The
        /// blocks belonging to a beam or brace stay declared on the interface whatever its flag
        /// holds.
        /// </summary>
        bool HasRightBeam { get; set; }

        bool HasLeftBeam { get; set; }

        bool HasURBrace { get; set; }

        bool HasULBrace { get; set; }

        bool HasLLBrace { get; set; }

        bool HasLRBrace { get; set; }

        bool AlignBeams { get; set; }

        /// <summary>
        /// The column is given by section and material names, a SupportOrientation, an end flag and
        /// a BuiltUpIFlangePosition. Each beam below has a flange position of that same type.
        /// </summary>
        string Column_Section { get; set; }

        string Column_Material { get; set; }

        SupportOrientation ColumnOrientation { get; set; }

        bool IsColumnEnd { get; set; }

        BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        string RightBeam_Section { get; set; }

        string RightBeam_Material { get; set; }

        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        string LeftBeam_Section { get; set; }

        string LeftBeam_Material { get; set; }

        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        /// <summary>
        /// Each brace has twelve section and geometry members, in the same order for UR, UL, LL and
        /// LR. EProperty gives UR the ids 56-67 and UL the ids 68-79 in this order, although its
        /// names differ by position: d_x and d_y stand where these are WP_x and WP_y, and
        /// Le_GussetPlate where these are GussetPlate_Le.
        /// </summary>
        string URBrace_Section { get; set; }

        string URBrace_Material { get; set; }

        /// <summary>
        /// The slope angle is a plain double, while dV and the work point offsets are Quantity
        /// values.
        /// </summary>
        double URBrace_SlopeAngle { get; set; }

        bool URBrace_OSL { get; set; }

        bool URBrace_LSOG { get; set; }

        bool URBrace_Invert { get; set; }

        Quantity URBrace_dV { get; set; }

        Quantity URBrace_WP_x { get; set; }

        Quantity URBrace_WP_y { get; set; }

        Quantity URBrace_GussetPlate_Le { get; set; }

        Quantity URBrace_GussetPlate_LeS { get; set; }

        Quantity URBrace_GussetPlate_LeI { get; set; }

        string ULBrace_Section { get; set; }

        string ULBrace_Material { get; set; }

        double ULBrace_SlopeAngle { get; set; }

        bool ULBrace_OSL { get; set; }

        bool ULBrace_LSOG { get; set; }

        bool ULBrace_Invert { get; set; }

        Quantity ULBrace_dV { get; set; }

        Quantity ULBrace_WP_x { get; set; }

        Quantity ULBrace_WP_y { get; set; }

        Quantity ULBrace_GussetPlate_Le { get; set; }

        Quantity ULBrace_GussetPlate_LeS { get; set; }

        Quantity ULBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// LL and LR repeat the same twelve members. The EProperty range 56-79 covers only UR and
        /// UL.
        /// </summary>
        string LLBrace_Section { get; set; }

        string LLBrace_Material { get; set; }

        double LLBrace_SlopeAngle { get; set; }

        bool LLBrace_OSL { get; set; }

        bool LLBrace_LSOG { get; set; }

        bool LLBrace_Invert { get; set; }

        Quantity LLBrace_dV { get; set; }

        Quantity LLBrace_WP_x { get; set; }

        Quantity LLBrace_WP_y { get; set; }

        Quantity LLBrace_GussetPlate_Le { get; set; }

        Quantity LLBrace_GussetPlate_LeS { get; set; }

        Quantity LLBrace_GussetPlate_LeI { get; set; }

        string LRBrace_Section { get; set; }

        string LRBrace_Material { get; set; }

        double LRBrace_SlopeAngle { get; set; }

        bool LRBrace_OSL { get; set; }

        bool LRBrace_LSOG { get; set; }

        bool LRBrace_Invert { get; set; }

        Quantity LRBrace_dV { get; set; }

        Quantity LRBrace_WP_x { get; set; }

        Quantity LRBrace_WP_y { get; set; }

        Quantity LRBrace_GussetPlate_Le { get; set; }

        Quantity LRBrace_GussetPlate_LeS { get; set; }

        Quantity LRBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The right side beam-to-column end plate is an ExtendedPlateConfiguration, plate material
        /// and Tp. Then come top and bottom flange welds, each a WeldTypeDraw, weld name and size,
        /// and a web shear weld. One bolt name follows, with separate hole types and slot
        /// directions for the column plate and the end plate.
        /// </summary>
        ExtendedPlateConfiguration RightColumnBEPlateType { get; set; }

        string RightColumnEndplateMaterial { get; set; }

        Quantity RightColumnTp { get; set; }

        Quantity RightColumnFlushExtensionDistance { get; set; }

        WeldTypeDraw RightColumnBeamTopFlangeWeldType { get; set; }

        string RightColumnBeamTopFlangeWeld { get; set; }

        Quantity RightColumnBeamTopFlangeWeldSize { get; set; }

        WeldTypeDraw RightColumnBeamBottomFlangeWeldType { get; set; }

        string RightColumnBeamBottomFlangeWeld { get; set; }

        Quantity RightColumnBeamBottomFlangeWeldSize { get; set; }

        string RightColumnWebShearWeld { get; set; }

        Quantity RightColumnWebShearWeldSize { get; set; }

        string RightColumnBolt { get; set; }

        HoleTypes RightColumnColumnPlateBoltsBoltHT { get; set; }

        SlotDirection RightColumnColumnPlateBoltsBoltVertSlot { get; set; }

        HoleTypes RightColumnEndPlateBoltsBoltHT { get; set; }

        SlotDirection RightColumnEndPlateBoltsBoltVertSlot { get; set; }

        /// <summary>
        /// The bolt layout is spaH, Lev and Leh, then four row groups: outer top, inner top, inner
        /// bottom and outer bottom. Each group is a row count with a spacing and a beam flange
        /// distance. The inner groups list the distance before the spacing, while the outer groups
        /// list the spacing first.
        /// </summary>
        Quantity RightColumnSpaH { get; set; }

        Quantity RightColumnLev { get; set; }

        Quantity RightColumnLeh { get; set; }

        int RightColumnOuterTopBoltRow { get; set; }

        Quantity RightColumnOuterTopBoltSpaV { get; set; }

        Quantity RightColumnOuterTopBoltBeamFlangeDistance { get; set; }

        int RightColumnInnerTopBoltRow { get; set; }

        Quantity RightColumnInnerTopBoltBeamFlangeDistance { get; set; }

        Quantity RightColumnInnerTopBoltSpaV { get; set; }

        int RightColumnInnerBottomBoltRow { get; set; }

        Quantity RightColumnInnerBottomBoltBeamFlangeDistance { get; set; }

        Quantity RightColumnInnerBottomBoltSpaV { get; set; }

        int RightColumnOuterBottomBoltRow { get; set; }

        Quantity RightColumnOuterBottomBoltSpaV { get; set; }

        Quantity RightColumnOuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// The left side repeats the right side block by name, member for member, in the same
        /// order.
        /// </summary>
        ExtendedPlateConfiguration LeftColumnBEPlateType { get; set; }

        string LeftColumnEndplateMaterial { get; set; }

        Quantity LeftColumnTp { get; set; }

        Quantity LeftColumnFlushExtensionDistance { get; set; }

        WeldTypeDraw LeftColumnBeamTopFlangeWeldType { get; set; }

        string LeftColumnBeamTopFlangeWeld { get; set; }

        Quantity LeftColumnBeamTopFlangeWeldSize { get; set; }

        WeldTypeDraw LeftColumnBeamBottomFlangeWeldType { get; set; }

        string LeftColumnBeamBottomFlangeWeld { get; set; }

        Quantity LeftColumnBeamBottomFlangeWeldSize { get; set; }

        string LeftColumnWebShearWeld { get; set; }

        Quantity LeftColumnWebShearWeldSize { get; set; }

        string LeftColumnBolt { get; set; }

        HoleTypes LeftColumnColumnPlateBoltsBoltHT { get; set; }

        SlotDirection LeftColumnColumnPlateBoltsBoltVertSlot { get; set; }

        HoleTypes LeftColumnEndPlateBoltsBoltHT { get; set; }

        SlotDirection LeftColumnEndPlateBoltsBoltVertSlot { get; set; }

        Quantity LeftColumnSpaH { get; set; }

        Quantity LeftColumnLev { get; set; }

        Quantity LeftColumnLeh { get; set; }

        int LeftColumnOuterTopBoltRow { get; set; }

        Quantity LeftColumnOuterTopBoltSpaV { get; set; }

        Quantity LeftColumnOuterTopBoltBeamFlangeDistance { get; set; }

        double LeftColumnInnerTopBoltRow { get; set; }

        Quantity LeftColumnInnerTopBoltBeamFlangeDistance { get; set; }

        Quantity LeftColumnInnerTopBoltSpaV { get; set; }

        double LeftColumnInnerBottomBoltRow { get; set; }

        Quantity LeftColumnInnerBottomBoltBeamFlangeDistance { get; set; }

        Quantity LeftColumnInnerBottomBoltSpaV { get; set; }

        double LeftColumnOuterBottomBoltRow { get; set; }

        Quantity LeftColumnOuterBottomBoltSpaV { get; set; }

        Quantity LeftColumnOuterBottomBeamFlangeDistance { get; set; }

        /// <summary>
        /// The UR gusset plate and its column and beam welds sit here, apart from the UL, LL and LR
        /// gusset blocks near the top of the interface.
        /// </summary>
        Quantity URBrace_GussetPlate_t { get; set; }

        string URBrace_GussetPlate_Material { get; set; }

        Quantity URBrace_GussetPlate_VerLength { get; set; }

        Quantity URBrace_GussetPlate_HorLength { get; set; }

        string URColCnx_DW_BP_welds_Weld { get; set; }

        Quantity URColCnx_DW_BP_welds_Weld_Size { get; set; }

        string URBeamCnx_DW_BP_welds_Weld { get; set; }

        Quantity URBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The UL end block: ENStringIDs assigns these 27 members the ids 213 to 239 in this exact
        /// order, ending at ULBrace_DC_Weld.
        /// </summary>
        Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        bool ULBrace_WithAngles { get; set; }

        bool ULBrace_WithPlates { get; set; }

        ConnectionTypes ULBrace_DC_Welded { get; set; }

        HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }

        string ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        string ULBrace_DC_EndTeeSection { get; set; }

        Quantity ULBrace_DC_EndTeePlateThickness { get; set; }

        string ULBrace_DC_EndPlateMaterial { get; set; }

        Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }

        Quantity ULBrace_DC_EndPlateThickness { get; set; }

        string ULBrace_DC_EndWeld { get; set; }

        Quantity ULBrace_DC_EndWeldSize { get; set; }

        Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string ULBrace_DC_Bolts_bolt { get; set; }

        HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        int ULBrace_DC_Bolts_ncol { get; set; }

        int ULBrace_DC_Bolts_nrow { get; set; }

        Quantity ULBrace_DC_Bolts_spaH { get; set; }

        Quantity ULBrace_DC_Bolts_spaV { get; set; }

        Quantity ULBrace_DC_Leh { get; set; }

        Quantity ULBrace_DC_Lev { get; set; }

        Quantity ULBrace_DC_Toe_L { get; set; }

        Quantity ULBrace_DC_Heel_L { get; set; }

        string ULBrace_DC_Weld { get; set; }

        /// <summary>
        /// Get-only, so loads are edited through the returned ILoadsCBB object rather than
        /// replaced.
        /// </summary>
        ILoadsCBB Loads { get; }

        /// <summary>
        /// The design options are two enum choices followed by two flags, each set directly with no
        /// paired value.
        /// </summary>
        GussetDimensionCalculationMethod Manual { get; set; }

        UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        bool ShearPlanePassesThroughBoltThreads { get; set; }

        bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// This national annex group has the same six members as IBasePlateBiaxial. There they come
        /// before the safety factors, while here they close the interface.
        /// </summary>
        string NationalAnnexDescription { get; set; }

        string AllowedBoltGrades { get; set; }

        TriangularLimitMethod TriangularLimitCalculationMethod { get; set; }

        double BoltPreloadReductionFactor { get; set; }

        string BucklingCurveLimits { get; set; }

        double AlphaCCFactor { get; set; }
    }
}
