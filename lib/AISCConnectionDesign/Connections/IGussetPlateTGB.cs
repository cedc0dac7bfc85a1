/*
 * Declares what a TGB gusset plate connection exposes to its editor and design code: a read-only
 * loads object plus settable inputs for the chord, six brace branches (UR, U, UL, LL, L, LR) and
 * the detailing at each branch end. Each branch prefix repeats one eleven-member geometry block.
 * The Has*Branch flags are declared apart from those blocks, and nothing in the interface ties a
 * flag to its block. The detail blocks differ by branch: U holds the gusset plate's own size and a
 * bolt grid, UR has none, and UL, LL, L and LR add end connection types, end plates, tees, cover
 * plates and hole settings. No call order is fixed here, so checking and combining values is left
 * to implementations.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The gusset plate connection TGB to AISC 360/341: its loads and the inputs its editor
    /// (GussetPlateTGB_VM) reads and writes.
    /// </summary>
    public interface IGussetPlateTGB : IConnection
    {
        /// <summary>
        /// Get-only, so a caller can use the ILoadsTGB instance the implementation exposes but
        /// cannot assign a different one through this interface.
        /// </summary>
        ILoadsTGB Loads { get; }

        /// <summary>
        /// Settable like every other input member. An implementation that derives checks from the
        /// code must pick up a change made after the other inputs are set, because the interface
        /// imposes no order.
        /// </summary>
        AISCDesignCode DesignCode { get; set; }

        /// <summary>
        /// Despite its name, this holds a GussetDimensionCalculationMethod enum value rather than a
        /// bool, so setting it means choosing one of that enum's members.
        /// </summary>
        GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// This bool and the five after it are independent switches. The interface declares no rule
        /// between them, so any combination is expressible, and any dependency between them has to
        /// be enforced by the implementation.
        /// </summary>
        bool ConsiderDiagonalCutForGusset { get; set; }

        bool IsCorrosionExposed { get; set; }

        bool PlateStrengthDueToTransvLoad { get; set; }

        bool HoleDeformation { get; set; }

        bool ShearedEdges { get; set; }

        /// <summary>
        /// There is one presence flag per branch prefix. The branch's members stay declared
        /// whatever the flag holds, and the interface neither hides nor clears them, so a caller
        /// must consult the flag itself before trusting a branch's values.
        /// </summary>
        bool HasURBranch { get; set; }

        bool HasUBranch { get; set; }

        bool HasULBranch { get; set; }

        bool HasLLBranch { get; set; }

        bool HasLBranch { get; set; }

        bool HasLRBranch { get; set; }

        /// <summary>
        /// The chord is identified by section and material strings, not section objects. Resolving
        /// a name and handling an empty or unknown one are therefore left to the implementation.
        /// </summary>
        string Chord_Section { get; set; }

        string Chord_Material { get; set; }

        /// <summary>
        /// Declared among the chord members but named for the supporting member. It takes a
        /// BuiltUpIFlangePosition enum value, while ChordSectionRotated is a separate bool.
        /// </summary>
        BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        bool ChordSectionRotated { get; set; }

        /// <summary>
        /// Start of the UR geometry block. The same eleven members, in the same order, repeat for
        /// U, UL, LL, L and LR, so a change to one block has five twins to keep in step.
        /// </summary>
        string URBranch_Section { get; set; }

        string URBranch_Material { get; set; }

        /// <summary>
        /// A bare double, unlike the Quantity lengths around it, so the angle's unit travels with
        /// no value and every reader and writer must agree on it.
        /// </summary>
        double URBranch_SlopeAngle { get; set; }

        /// <summary>
        /// Uses the BraceRotationAngle enum, so the rotation is chosen from that enum's members
        /// while the slope angle above is an open double.
        /// </summary>
        BraceRotationAngle URBranch_Rotation { get; set; }

        /// <summary>
        /// OSL, LSOG and Invert are three independent bools. The type system allows all eight
        /// combinations; any that are invalid must be rejected by the implementation.
        /// </summary>
        bool URBranch_OSL { get; set; }

        bool URBranch_LSOG { get; set; }

        bool URBranch_Invert { get; set; }

        /// <summary>
        /// Quantity values from Bentley.Structural.Units carry their unit with the number. The
        /// offset and the three gusset lengths after it can therefore be compared or converted
        /// without a separate unit field.
        /// </summary>
        Quantity URBranch_OffsetWP { get; set; }

        Quantity URBranch_GussetPlate_Le { get; set; }

        Quantity URBranch_GussetPlate_LeS { get; set; }

        Quantity URBranch_GussetPlate_LeI { get; set; }

        string UBranch_Section { get; set; }

        string UBranch_Material { get; set; }

        double UBranch_SlopeAngle { get; set; }

        BraceRotationAngle UBranch_Rotation { get; set; }

        bool UBranch_OSL { get; set; }

        bool UBranch_LSOG { get; set; }

        bool UBranch_Invert { get; set; }

        Quantity UBranch_OffsetWP { get; set; }

        Quantity UBranch_GussetPlate_Le { get; set; }

        Quantity UBranch_GussetPlate_LeS { get; set; }

        Quantity UBranch_GussetPlate_LeI { get; set; }

        string ULBranch_Section { get; set; }

        string ULBranch_Material { get; set; }

        double ULBranch_SlopeAngle { get; set; }

        BraceRotationAngle ULBranch_Rotation { get; set; }

        bool ULBranch_OSL { get; set; }

        bool ULBranch_LSOG { get; set; }

        bool ULBranch_Invert { get; set; }

        Quantity ULBranch_OffsetWP { get; set; }

        Quantity ULBranch_GussetPlate_Le { get; set; }

        Quantity ULBranch_GussetPlate_LeS { get; set; }

        Quantity ULBranch_GussetPlate_LeI { get; set; }

        string LLBranch_Section { get; set; }

        string LLBranch_Material { get; set; }

        double LLBranch_SlopeAngle { get; set; }

        BraceRotationAngle LLBranch_Rotation { get; set; }

        bool LLBranch_OSL { get; set; }

        bool LLBranch_LSOG { get; set; }

        bool LLBranch_Invert { get; set; }

        Quantity LLBranch_OffsetWP { get; set; }

        Quantity LLBranch_GussetPlate_Le { get; set; }

        Quantity LLBranch_GussetPlate_LeS { get; set; }

        Quantity LLBranch_GussetPlate_LeI { get; set; }

        string LBranch_Section { get; set; }

        string LBranch_Material { get; set; }

        double LBranch_SlopeAngle { get; set; }

        BraceRotationAngle LBranch_Rotation { get; set; }

        bool LBranch_OSL { get; set; }

        bool LBranch_LSOG { get; set; }

        bool LBranch_Invert { get; set; }

        Quantity LBranch_OffsetWP { get; set; }

        Quantity LBranch_GussetPlate_Le { get; set; }

        Quantity LBranch_GussetPlate_LeS { get; set; }

        Quantity LBranch_GussetPlate_LeI { get; set; }

        string LRBranch_Section { get; set; }

        string LRBranch_Material { get; set; }

        double LRBranch_SlopeAngle { get; set; }

        BraceRotationAngle LRBranch_Rotation { get; set; }

        bool LRBranch_OSL { get; set; }

        bool LRBranch_LSOG { get; set; }

        bool LRBranch_Invert { get; set; }

        Quantity LRBranch_OffsetWP { get; set; }

        Quantity LRBranch_GussetPlate_Le { get; set; }

        Quantity LRBranch_GussetPlate_LeS { get; set; }

        Quantity LRBranch_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The only GussetPlate thickness, material and overall lengths in this interface sit under
        /// the U prefix. The other five branches carry only their own Le, LeS and LeI.
        /// </summary>
        Quantity UBranch_GussetPlate_t { get; set; }

        string UBranch_GussetPlate_Material { get; set; }

        Quantity UBranch_GussetPlate_VerLength { get; set; }

        Quantity UBranch_GussetPlate_HorLength { get; set; }

        Quantity UBranch_GussetPlate_WPY { get; set; }

        /// <summary>
        /// Uses the UChordCnx prefix rather than UBranch. The weld is given as a string with its
        /// size as a whole-number int, the same string-plus-int pairing the other weld members
        /// below follow.
        /// </summary>
        string UChordCnx_DW_BP_welds_Weld { get; set; }

        int UChordCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// U branch bolt grid: column and row counts as ints, spacings and edge distances as
        /// Quantity. The int type does not rule out zero or negative counts, so range checks belong
        /// to the implementation. Unlike UL, LL, L and LR, the U branch has no bolt string or hole
        /// type members.
        /// </summary>
        int UBranch_DC_Bolts_ncol { get; set; }

        int UBranch_DC_Bolts_nrow { get; set; }

        Quantity UBranch_DC_Bolts_spaH { get; set; }

        Quantity UBranch_DC_Bolts_spaV { get; set; }

        Quantity UBranch_DC_Leh { get; set; }

        Quantity UBranch_DC_Lev { get; set; }

        /// <summary>
        /// The tie-rod plate has its own material string and thickness, separate from
        /// UBranch_GussetPlate_Material and UBranch_GussetPlate_t above.
        /// </summary>
        string UBranch_DC_TieRod_PlateMaterial { get; set; }

        Quantity UBranch_DC_TieRod_PlateThickness { get; set; }

        Quantity UBranch_DC_TieRod_Setback { get; set; }

        string UBranch_DC_TieRod_Weld { get; set; }

        int UBranch_DC_TieRod_WeldD { get; set; }

        Quantity UBranch_DC_TieRod_WeldLength { get; set; }

        Quantity UBranch_DC_TieRod_WeldClearance { get; set; }

        Quantity UBranch_FlattenedEndClearance { get; set; }

        Quantity UBranch_DC_Toe_L { get; set; }

        Quantity UBranch_DC_Heel_L { get; set; }

        string UBranch_DC_Weld { get; set; }

        int UBranch_DC_Weld_D { get; set; }

        Quantity UBranch_DC_s { get; set; }

        /// <summary>
        /// Start of the UL detail block. Its members from here through ULBranch_DC_Bolts_bolt_HT
        /// take ids 191 to 214 in IGussetPlateTGBIndex, one per member in declaration order.
        /// Renaming or removing one of them means the matching constant there must follow. LL, L
        /// and LR have the same members but no constants in that class.
        /// </summary>
        ConnectionTypes ULBranch_DC_Welded { get; set; }

        HollowSectionEndConnectionType ULBranch_DC_EndConnectionType { get; set; }

        /// <summary>
        /// ULBranch_s and ULBranch_DC_s, declared further down, are two separate Quantity members.
        /// Nothing in the interface makes setting one change the other.
        /// </summary>
        Quantity ULBranch_s { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are two independent bools, so both may be true or both false.
        /// The interface does not make them mutually exclusive.
        /// </summary>
        bool ULBranch_WithAngles { get; set; }

        bool ULBranch_WithPlates { get; set; }

        /// <summary>
        /// End tee detailing: a connector type enum, material and section as strings, and tee and
        /// flange plate thicknesses as Quantity values. All of these stay declared whatever
        /// EndConnectionType holds.
        /// </summary>
        EndTeeConnectorType ULBranch_DC_EndTeeConnectorType { get; set; }

        string ULBranch_DC_EndTeeConnectorMaterial { get; set; }

        string ULBranch_DC_EndTeeSection { get; set; }

        Quantity ULBranch_DC_EndTeePlateThickness { get; set; }

        Quantity ULBranch_DC_EndFlangePlateThickness { get; set; }

        string ULBranch_DC_EndPlateMaterial { get; set; }

        Quantity ULBranch_DC_EndPlateThickness { get; set; }

        string ULBranch_DC_CoverPlatesMaterial { get; set; }

        Quantity ULBranch_DC_CoverPlatesSpliceGap { get; set; }

        Quantity ULBranch_DC_CoverPlatesThickness { get; set; }

        string ULBranch_DC_EndWeld { get; set; }

        int ULBranch_DC_EndWeldD { get; set; }

        /// <summary>
        /// The end weld has three parts: a string, an int size and a WeldTypeDraw enum value, set
        /// separately.
        /// </summary>
        WeldTypeDraw ULBranch_DC_EndWeldType { get; set; }

        int ULBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity ULBranch_DC_EndPlateBraceWeldClearance { get; set; }

        bool ULBranchDirectlyWeldReturn { get; set; }

        Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string ULBranch_DC_Bolts_bolt { get; set; }

        HoleTypes ULBranch_DC_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Hole type and slot direction come in pairs, declared under the ULBranch prefix and again
        /// under ULGusset, so the two plies of the bolted joint can take different values.
        /// VerticalSlot is the first UL member with no id in IGussetPlateTGBIndex.
        /// </summary>
        SlotDirection ULBranch_DC_Bolts_bolt_VertSlot { get; set; }

        HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }

        int ULBranch_DC_Bolts_ncol { get; set; }

        int ULBranch_DC_Bolts_nrow { get; set; }

        Quantity ULBranch_DC_Bolts_spaH { get; set; }

        Quantity ULBranch_DC_Bolts_spaV { get; set; }

        Quantity ULBranch_DC_Leh { get; set; }

        Quantity ULBranch_DC_Lev { get; set; }

        string ULBranch_DC_TieRod_PlateMaterial { get; set; }

        Quantity ULBranch_DC_TieRod_PlateThickness { get; set; }

        Quantity ULBranch_DC_TieRod_Setback { get; set; }

        string ULBranch_DC_TieRod_Weld { get; set; }

        int ULBranch_DC_TieRod_WeldD { get; set; }

        Quantity ULBranch_DC_TieRod_WeldLength { get; set; }

        Quantity ULBranch_DC_TieRod_WeldClearance { get; set; }

        Quantity ULBranch_FlattenedEndClearance { get; set; }

        Quantity ULBranch_DC_Toe_L { get; set; }

        Quantity ULBranch_DC_Heel_L { get; set; }

        string ULBranch_DC_Weld { get; set; }

        int ULBranch_DC_Weld_D { get; set; }

        Quantity ULBranch_DC_s { get; set; }

        /// <summary>
        /// The LL detail block matches the UL block member for member, with LLGusset hole settings
        /// in place of the ULGusset ones.
        /// </summary>
        ConnectionTypes LLBranch_DC_Welded { get; set; }

        HollowSectionEndConnectionType LLBranch_DC_EndConnectionType { get; set; }

        Quantity LLBranch_s { get; set; }

        bool LLBranch_WithAngles { get; set; }

        bool LLBranch_WithPlates { get; set; }

        EndTeeConnectorType LLBranch_DC_EndTeeConnectorType { get; set; }

        string LLBranch_DC_EndTeeConnectorMaterial { get; set; }

        string LLBranch_DC_EndTeeSection { get; set; }

        Quantity LLBranch_DC_EndTeePlateThickness { get; set; }

        Quantity LLBranch_DC_EndFlangePlateThickness { get; set; }

        string LLBranch_DC_EndPlateMaterial { get; set; }

        Quantity LLBranch_DC_EndPlateThickness { get; set; }

        string LLBranch_DC_CoverPlatesMaterial { get; set; }

        Quantity LLBranch_DC_CoverPlatesSpliceGap { get; set; }

        Quantity LLBranch_DC_CoverPlatesThickness { get; set; }

        string LLBranch_DC_EndWeld { get; set; }

        int LLBranch_DC_EndWeldD { get; set; }

        WeldTypeDraw LLBranch_DC_EndWeldType { get; set; }

        int LLBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity LLBranch_DC_EndPlateBraceWeldClearance { get; set; }

        bool LLBranchDirectlyWeldReturn { get; set; }

        Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string LLBranch_DC_Bolts_bolt { get; set; }

        HoleTypes LLBranch_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LLBranch_DC_Bolts_bolt_VertSlot { get; set; }

        HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        int LLBranch_DC_Bolts_ncol { get; set; }

        int LLBranch_DC_Bolts_nrow { get; set; }

        Quantity LLBranch_DC_Bolts_spaH { get; set; }

        Quantity LLBranch_DC_Bolts_spaV { get; set; }

        Quantity LLBranch_DC_Leh { get; set; }

        Quantity LLBranch_DC_Lev { get; set; }

        string LLBranch_DC_TieRod_PlateMaterial { get; set; }

        Quantity LLBranch_DC_TieRod_PlateThickness { get; set; }

        Quantity LLBranch_DC_TieRod_Setback { get; set; }

        string LLBranch_DC_TieRod_Weld { get; set; }

        int LLBranch_DC_TieRod_WeldD { get; set; }

        Quantity LLBranch_DC_TieRod_WeldLength { get; set; }

        Quantity LLBranch_DC_TieRod_WeldClearance { get; set; }

        Quantity LLBranch_FlattenedEndClearance { get; set; }

        Quantity LLBranch_DC_Toe_L { get; set; }

        Quantity LLBranch_DC_Heel_L { get; set; }

        string LLBranch_DC_Weld { get; set; }

        int LLBranch_DC_Weld_D { get; set; }

        Quantity LLBranch_DC_s { get; set; }

        /// <summary>
        /// The L detail block starts here but stops after LBranch_DC_s. The complete LR block
        /// follows, and the rest of L resumes at LBranch_DC_EndWeldD. Declaration order does not
        /// affect implementers, but a search for all L members has to cover both places.
        /// </summary>
        ConnectionTypes LBranch_DC_Welded { get; set; }

        HollowSectionEndConnectionType LBranch_DC_EndConnectionType { get; set; }

        Quantity LBranch_s { get; set; }

        bool LBranch_WithAngles { get; set; }

        bool LBranch_WithPlates { get; set; }

        EndTeeConnectorType LBranch_DC_EndTeeConnectorType { get; set; }

        string LBranch_DC_EndTeeConnectorMaterial { get; set; }

        string LBranch_DC_EndTeeSection { get; set; }

        Quantity LBranch_DC_EndTeePlateThickness { get; set; }

        Quantity LBranch_DC_EndFlangePlateThickness { get; set; }

        string LBranch_DC_EndPlateMaterial { get; set; }

        Quantity LBranch_DC_EndPlateThickness { get; set; }

        string LBranch_DC_CoverPlatesMaterial { get; set; }

        Quantity LBranch_DC_CoverPlatesSpliceGap { get; set; }

        Quantity LBranch_DC_CoverPlatesThickness { get; set; }

        string LBranch_DC_EndWeld { get; set; }

        Quantity LBranch_DC_s { get; set; }

        /// <summary>
        /// The LR detail block is declared in one run and has the same members as LL.
        /// </summary>
        ConnectionTypes LRBranch_DC_Welded { get; set; }

        HollowSectionEndConnectionType LRBranch_DC_EndConnectionType { get; set; }

        Quantity LRBranch_s { get; set; }

        bool LRBranch_WithAngles { get; set; }

        bool LRBranch_WithPlates { get; set; }

        EndTeeConnectorType LRBranch_DC_EndTeeConnectorType { get; set; }

        string LRBranch_DC_EndTeeConnectorMaterial { get; set; }

        string LRBranch_DC_EndTeeSection { get; set; }

        Quantity LRBranch_DC_EndTeePlateThickness { get; set; }

        Quantity LRBranch_DC_EndFlangePlateThickness { get; set; }

        string LRBranch_DC_EndPlateMaterial { get; set; }

        Quantity LRBranch_DC_EndPlateThickness { get; set; }

        string LRBranch_DC_CoverPlatesMaterial { get; set; }

        Quantity LRBranch_DC_CoverPlatesSpliceGap { get; set; }

        Quantity LRBranch_DC_CoverPlatesThickness { get; set; }

        string LRBranch_DC_EndWeld { get; set; }

        int LRBranch_DC_EndWeldD { get; set; }

        WeldTypeDraw LRBranch_DC_EndWeldType { get; set; }

        int LRBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity LRBranch_DC_EndPlateBraceWeldClearance { get; set; }

        bool LRBranchDirectlyWeldReturn { get; set; }

        Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string LRBranch_DC_Bolts_bolt { get; set; }

        HoleTypes LRBranch_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LRBranch_DC_Bolts_bolt_VertSlot { get; set; }

        HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        int LRBranch_DC_Bolts_ncol { get; set; }

        int LRBranch_DC_Bolts_nrow { get; set; }

        Quantity LRBranch_DC_Bolts_spaH { get; set; }

        Quantity LRBranch_DC_Bolts_spaV { get; set; }

        Quantity LRBranch_DC_Leh { get; set; }

        Quantity LRBranch_DC_Lev { get; set; }

        string LRBranch_DC_TieRod_PlateMaterial { get; set; }

        Quantity LRBranch_DC_TieRod_PlateThickness { get; set; }

        Quantity LRBranch_DC_TieRod_Setback { get; set; }

        string LRBranch_DC_TieRod_Weld { get; set; }

        int LRBranch_DC_TieRod_WeldD { get; set; }

        Quantity LRBranch_DC_TieRod_WeldLength { get; set; }

        Quantity LRBranch_DC_TieRod_WeldClearance { get; set; }

        Quantity LRBranch_FlattenedEndClearance { get; set; }

        Quantity LRBranch_DC_Toe_L { get; set; }

        Quantity LRBranch_DC_Heel_L { get; set; }

        string LRBranch_DC_Weld { get; set; }

        int LRBranch_DC_Weld_D { get; set; }

        Quantity LRBranch_DC_s { get; set; }

        /// <summary>
        /// The L block resumes here. This int size pairs with the LBranch_DC_EndWeld string
        /// declared above, before the LR block.
        /// </summary>
        int LBranch_DC_EndWeldD { get; set; }

        WeldTypeDraw LBranch_DC_EndWeldType { get; set; }

        int LBranch_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity LBranch_DC_EndPlateBraceWeldClearance { get; set; }

        bool LBranchDirectlyWeldReturn { get; set; }

        Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string LBranch_DC_Bolts_bolt { get; set; }

        HoleTypes LBranch_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LBranch_DC_Bolts_bolt_VertSlot { get; set; }

        HoleTypes LGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LGusset_DC_Bolts_bolt_VertSlot { get; set; }

        int LBranch_DC_Bolts_ncol { get; set; }

        int LBranch_DC_Bolts_nrow { get; set; }

        Quantity LBranch_DC_Bolts_spaH { get; set; }

        Quantity LBranch_DC_Bolts_spaV { get; set; }

        Quantity LBranch_DC_Leh { get; set; }

        Quantity LBranch_DC_Lev { get; set; }

        string LBranch_DC_TieRod_PlateMaterial { get; set; }

        Quantity LBranch_DC_TieRod_PlateThickness { get; set; }

        Quantity LBranch_DC_TieRod_Setback { get; set; }

        string LBranch_DC_TieRod_Weld { get; set; }

        int LBranch_DC_TieRod_WeldD { get; set; }

        Quantity LBranch_DC_TieRod_WeldLength { get; set; }

        Quantity LBranch_DC_TieRod_WeldClearance { get; set; }

        Quantity LBranch_FlattenedEndClearance { get; set; }

        Quantity LBranch_DC_Toe_L { get; set; }

        Quantity LBranch_DC_Heel_L { get; set; }

        string LBranch_DC_Weld { get; set; }

        /// <summary>
        /// Last member of the interface. Together with LBranch_DC_s, declared earlier, it completes
        /// the L detail block to the same member set as LL and LR.
        /// </summary>
        int LBranch_DC_Weld_D { get; set; }
    }
}
