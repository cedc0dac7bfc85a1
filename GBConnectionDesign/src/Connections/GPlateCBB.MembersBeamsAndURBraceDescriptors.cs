/*
 * Holds the input values of GPlateCBB for three braces, the right and left column connections and
 * the upper-right brace connection, as plain auto-properties that each carry the Descriptor
 * attribute. No property has logic: a setter stores whatever it gets, with no range, null or
 * consistency check, so any check on these values must be made by the code that reads them. The
 * groups mirror each other. The upper-left, lower-left and lower-right brace blocks carry the same
 * fifteen properties under different prefixes, and the right and left column-connection blocks
 * carry the same forty-seven. A value that is never set keeps its type default: false for bools,
 * zero for ints and doubles, null for strings and 0 for enums.
 */
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;

using Bentley.Structural.Units;


namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection,IGPlateCBB
    {
        /// <summary>
        /// Sits outside every region, ahead of the upper-left brace block, but follows the
        /// GussetPlate_LeI naming that ends each other brace block. It is a separate property from
        /// the ULBrace_, LLBrace_ and LRBrace_GussetPlate_LeI values, so setting one brace's value
        /// never changes another's.
        /// </summary>
        [Descriptor()]  public Quantity URBrace_GussetPlate_LeI {get; set;}
        #region Upper-Left Brace
        /// <summary>
        /// Section and Material are free strings with no check here against any list, so a misspelt
        /// or null value is stored as given.
        /// </summary>
        [Descriptor()] public string ULBrace_Section { get; set; }
        [Descriptor()] public string ULBrace_Material { get; set; }
        /// <summary>
        /// SlopeAngle is a bare double, not a Quantity like the lengths below, so it carries no
        /// unit of its own. Nothing here limits its range, so writer and reader must agree on its
        /// unit and sign.
        /// </summary>
        [Descriptor()] public double ULBrace_SlopeAngle { get; set; }
        [Descriptor()] public BraceRotationAngle ULBrace_Rotation { get; set; }
        /// <summary>
        /// The four flags are independent bools with no rule here that ties them together. Each
        /// starts false, so a new object has all of them off.
        /// </summary>
        [Descriptor()] public bool ULBrace_DoubleSection { get; set; }
        [Descriptor()] public bool ULBrace_OSL { get; set; }
        [Descriptor()] public bool ULBrace_LSOG { get; set; }
        [Descriptor()] public bool ULBrace_Invert { get; set; }
        /// <summary>
        /// These Quantity values carry their own units. WP_x and WP_y are two separate properties,
        /// so setting one leaves the other unchanged.
        /// </summary>
        [Descriptor()] public Quantity ULBrace_dV { get; set; }
        [Descriptor()] public Quantity ULBrace_Length { get; set; }
        [Descriptor()] public Quantity ULBrace_WP_x { get; set; }
        [Descriptor()] public Quantity ULBrace_WP_y { get; set; }
        [Descriptor()] public Quantity ULBrace_GussetPlate_Le { get; set; }
        [Descriptor()] public Quantity ULBrace_GussetPlate_LeS { get; set; }
        [Descriptor()] public Quantity ULBrace_GussetPlate_LeI { get; set; }
        #endregion
        #region Lower-Left Brace
        /// <summary>
        /// Has the same fifteen properties, in the same order and with the same types, as the
        /// upper-left block, under the LLBrace prefix. To keep the brace blocks parallel, a
        /// property added to one must be added to each.
        /// </summary>
        [Descriptor()] public string LLBrace_Section { get; set; }
        [Descriptor()] public string LLBrace_Material { get; set; }
        [Descriptor()] public double LLBrace_SlopeAngle { get; set; }
        [Descriptor()] public BraceRotationAngle LLBrace_Rotation { get; set; }
        [Descriptor()] public bool LLBrace_DoubleSection { get; set; }
        [Descriptor()] public bool LLBrace_OSL { get; set; }
        [Descriptor()] public bool LLBrace_LSOG { get; set; }
        [Descriptor()] public bool LLBrace_Invert { get; set; }
        [Descriptor()] public Quantity LLBrace_dV { get; set; }
        [Descriptor()] public Quantity LLBrace_Length { get; set; }
        [Descriptor()] public Quantity LLBrace_WP_x { get; set; }
        [Descriptor()] public Quantity LLBrace_WP_y { get; set; }
        [Descriptor()] public Quantity LLBrace_GussetPlate_Le { get; set; }
        [Descriptor()] public Quantity LLBrace_GussetPlate_LeS { get; set; }
        [Descriptor()] public Quantity LLBrace_GussetPlate_LeI { get; set; }
        #endregion
        #region Lower-Right Brace
        /// <summary>
        /// Same fifteen-property layout again under the LRBrace prefix. No code here copies or
        /// compares values between the three brace blocks.
        /// </summary>
        [Descriptor()] public string LRBrace_Section { get; set; }
        [Descriptor()] public string LRBrace_Material { get; set; }
        [Descriptor()] public double LRBrace_SlopeAngle { get; set; }
        [Descriptor()] public BraceRotationAngle LRBrace_Rotation { get; set; }
        [Descriptor()] public bool LRBrace_DoubleSection { get; set; }
        [Descriptor()] public bool LRBrace_OSL { get; set; }
        [Descriptor()] public bool LRBrace_LSOG { get; set; }
        [Descriptor()] public bool LRBrace_Invert { get; set; }
        [Descriptor()] public Quantity LRBrace_dV { get; set; }
        [Descriptor()] public Quantity LRBrace_Length { get; set; }
        [Descriptor()] public Quantity LRBrace_WP_x { get; set; }
        [Descriptor()] public Quantity LRBrace_WP_y { get; set; }
        [Descriptor()] public Quantity LRBrace_GussetPlate_Le { get; set; }
        [Descriptor()] public Quantity LRBrace_GussetPlate_LeS { get; set; }
        [Descriptor()] public Quantity LRBrace_GussetPlate_LeI { get; set; }
        #endregion
        #region Right Column-Connection
        /// <summary>
        /// ClipType is stored beside a full SP_ group and a full CA_ group of settings. No setter
        /// here clears either group when ClipType or the other group changes, so both keep whatever
        /// values they were given.
        /// </summary>
        [Descriptor()] public GussetConnectorType RColCnx_ClipType { get; set; }
        /// <summary>
        /// RightBeam_s sits in this region but lacks the RColCnx prefix. It is the only property in
        /// the block named after the beam.
        /// </summary>
        [Descriptor()] public Quantity RightBeam_s { get; set; }
        [Descriptor()] public Quantity RColCnx_SP_tp { get; set; }
        [Descriptor()] public string RColCnx_SP_Material { get; set; }
        /// <summary>
        /// Each bolt group is a bolt string, a hole type, a slot direction, row and column counts
        /// and two spacings. nrow and ncol are plain ints with no lower bound, so zero or negative
        /// counts are accepted and stored.
        /// </summary>
        [Descriptor()] public string RColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor()] public HoleTypes RColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor()] public SlotDirection RColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()] public int RColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor()] public int RColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor()] public Quantity RColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor()] public Quantity RColCnx_SP_BP_bolts_spaV { get; set; }
        /// <summary>
        /// Here Lev is declared before Leh, while the CA_ groups below list Leh before Lev.
        /// Declaration order does not affect the values, only where each one is found.
        /// </summary>
        [Descriptor()] public Quantity RColCnx_SP_BP_Lev { get; set; }
        [Descriptor()] public Quantity RColCnx_SP_BP_Leh { get; set; }
        [Descriptor()] public Quantity RColCnx_SP_a { get; set; }
        /// <summary>
        /// Each weld string is paired with a separate int _D property, so a weld string whose _D is
        /// never set leaves _D at 0.
        /// </summary>
        [Descriptor()] public string RColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor()] public int RColCnx_SP_SP_welds_Weld_D { get; set; }
        [Descriptor()] public Quantity RColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// The CA_ settings split into an SP_ bolt group and a BP_ bolt group, each with its own
        /// weld pair. WeldedToSupport and WeldedToBeam are separate ConnectionTypes values, so each
        /// side is set independently.
        /// </summary>
        [Descriptor()] public string RColCnx_CA_Angle { get; set; }
        [Descriptor()] public string RColCnx_CA_Material { get; set; }
        [Descriptor()] public bool RColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_Eccentricity { get; set; }
        [Descriptor()] public ConnectionTypes RColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_Gage { get; set; }
        [Descriptor()] public string RColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor()] public HoleTypes RColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor()] public SlotDirection RColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()] public int RColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor()] public int RColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_SP_Leh { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_SP_Lev { get; set; }
        [Descriptor()] public string RColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor()] public int RColCnx_CA_SP_welds_Weld_D { get; set; }
        [Descriptor()] public ConnectionTypes RColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor()] public string RColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor()] public HoleTypes RColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor()] public SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()] public int RColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor()] public int RColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_BP_Leh { get; set; }
        [Descriptor()] public Quantity RColCnx_CA_BP_Lev { get; set; }
        [Descriptor()] public string RColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor()] public int RColCnx_CA_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// CA_SP_L closes the block, set apart from the CA_SP_ bolt and weld properties declared
        /// above it.
        /// </summary>
        [Descriptor()] public Quantity RColCnx_CA_SP_L { get; set; }
        #endregion
        #region Left Column-Connection
        /// <summary>
        /// Mirrors the right column-connection block one for one under the LColCnx prefix, with
        /// LeftBeam_s in place of RightBeam_s. No code here copies or checks values between the two
        /// sides.
        /// </summary>
        [Descriptor()] public GussetConnectorType LColCnx_ClipType { get; set; }
        [Descriptor()] public Quantity LeftBeam_s { get; set; }
        [Descriptor()] public Quantity LColCnx_SP_tp { get; set; }
        [Descriptor()] public string LColCnx_SP_Material { get; set; }
        [Descriptor()] public string LColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor()] public HoleTypes LColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor()] public SlotDirection LColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()] public int LColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor()] public int LColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor()] public Quantity LColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor()] public Quantity LColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor()] public Quantity LColCnx_SP_BP_Lev { get; set; }
        [Descriptor()] public Quantity LColCnx_SP_BP_Leh { get; set; }
        [Descriptor()] public Quantity LColCnx_SP_a { get; set; }
        [Descriptor()] public string LColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor()] public int LColCnx_SP_SP_welds_Weld_D { get; set; }
        [Descriptor()] public Quantity LColCnx_SP_Eccentricity { get; set; }
        [Descriptor()] public string LColCnx_CA_Angle { get; set; }
        [Descriptor()] public string LColCnx_CA_Material { get; set; }
        [Descriptor()] public bool LColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_Eccentricity { get; set; }
        [Descriptor()] public ConnectionTypes LColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_Gage { get; set; }
        [Descriptor()] public string LColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor()] public HoleTypes LColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor()] public SlotDirection LColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()] public int LColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor()] public int LColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_SP_Leh { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_SP_Lev { get; set; }
        [Descriptor()] public string LColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor()] public int LColCnx_CA_SP_welds_Weld_D { get; set; }
        [Descriptor()] public ConnectionTypes LColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor()] public string LColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor()] public HoleTypes LColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor()] public SlotDirection LColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()] public int LColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor()] public int LColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_BP_Leh { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_BP_Lev { get; set; }
        [Descriptor()] public string LColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor()] public int LColCnx_CA_BP_welds_Weld_D { get; set; }
        [Descriptor()] public Quantity LColCnx_CA_SP_L { get; set; }
        #endregion
        #region Up-Right Brace Connection
        #region Gusset Plate
        /// <summary>
        /// Holds the thickness and material of the upper-right gusset plate and two lengths.
        /// VerLength and HorLength are independent, and nothing here keeps them consistent with the
        /// brace values above.
        /// </summary>
        [Descriptor()] public Quantity URBrace_GussetPlate_t { get; set; }
        [Descriptor()] public string URBrace_GussetPlate_Material { get; set; }
        [Descriptor()] public Quantity URBrace_GussetPlate_VerLength { get; set; }
        [Descriptor()] public Quantity URBrace_GussetPlate_HorLength { get; set; }
        #endregion Gusset Plate

        #region Reinforcement
        /// <summary>
        /// WithReinforcementArea is a flag kept beside the reinforcement sizes and weld. Those
        /// values stay stored when it is false, because no setter here clears them.
        /// </summary>
        [Descriptor()] public bool URBrace_WithReinforcementArea { get; set; }
        [Descriptor()] public Quantity URBrace_ReinforcementThickness { get; set; }
        [Descriptor()] public Quantity URBrace_ReinforcementHeight { get; set; }
        [Descriptor()] public Quantity URBrace_ReinforcementLength { get; set; }
        [Descriptor()] public string URBrace_ReinforcementWeld { get; set; }
        [Descriptor()] public int URBrace_ReinforcementWeldD { get; set; }
        /// <summary>
        /// URBrace_s is declared inside the Reinforcement region, next to the reinforcement weld
        /// values.
        /// </summary>
        [Descriptor()] public Quantity URBrace_s { get; set; }
        #endregion Reinforcement

        /// <summary>
        /// WithAngles and WithPlates are two independent bools. Nothing here stops both from being
        /// true, or both false, at once.
        /// </summary>
        [Descriptor()] public bool URBrace_WithAngles { get; set; }
        [Descriptor()] public bool URBrace_WithPlates { get; set; }

        #region Direct Connection
        /// <summary>
        /// DC_Welded holds a ConnectionTypes value. The direct connection's bolt settings and weld
        /// settings are both stored whatever value it holds.
        /// </summary>
        [Descriptor()] public ConnectionTypes URBrace_DC_Welded { get; set; }
        [Descriptor()] public string URBrace_DC_Bolts_bolt { get; set; }
        [Descriptor()] public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor()] public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor()] public int URBrace_DC_Bolts_ncol { get; set; }
        [Descriptor()] public int URBrace_DC_Bolts_nrow { get; set; }
        [Descriptor()] public Quantity URBrace_DC_Bolts_spaH { get; set; }
        [Descriptor()] public Quantity URBrace_DC_Bolts_spaV { get; set; }
        [Descriptor()] public Quantity URBrace_DC_Leh { get; set; }
        [Descriptor()] public Quantity URBrace_DC_Lev { get; set; }
        /// <summary>
        /// Toe_L and Heel_L are two separate lengths. The weld string that follows is paired with
        /// an int _D, as elsewhere in this file.
        /// </summary>
        [Descriptor()] public Quantity URBrace_DC_Toe_L { get; set; }
        [Descriptor()] public Quantity URBrace_DC_Heel_L { get; set; }
        [Descriptor()] public string URBrace_DC_Weld { get; set; }
        [Descriptor()] public int URBrace_DC_Weld_D { get; set; }
        [Descriptor()] public Quantity URBrace_DC_s { get; set; }
        /// <summary>
        /// EndConnectionType is followed by two alternative property sets, the end tee connector
        /// and the end plate. Both sets are stored at once, and neither is cleared when
        /// EndConnectionType changes.
        /// </summary>
        [Descriptor()] public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }
        #region ALTERNATIVE 1 : END TEE CONNECTOR
        [Descriptor()] public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor()] public string URBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor()] public string URBrace_DC_EndTeeSection { get; set; }
        [Descriptor()] public Quantity URBrace_DC_EndTeePlateThickness { get; set; }
        #endregion
        #region ALTERNATIVE 2 : END PLATE
        [Descriptor()] public string URBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor()] public Quantity URBrace_DC_EndPlateThickness { get; set; }
        [Descriptor()] public string URBrace_DC_EndWeld { get; set; }
        [Descriptor()] public int URBrace_DC_EndWeld_D { get; set; }
        /// <summary>
        /// Unlike the rest of the end-plate group, this name has no URBrace_DC_ underscore prefix,
        /// so it must be looked up by this exact name.
        /// </summary>
        [Descriptor()] public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        #endregion
        #endregion Direct Connection

        #region Upper-Right Brace Connection - Claw Angle
        /// <summary>
        /// The claw angle stores only a row count and a vertical spacing for its bolts. Unlike the
        /// other bolt groups in this file, it has no ncol, spaH or slot direction.
        /// </summary>
        [Descriptor()] public string URBrace_Claw_Angle { get; set; }
        [Descriptor()] public string URBrace_Claw_Material { get; set; }
        [Descriptor()] public bool URBrace_Claw_LSOGus { get; set; }
        [Descriptor()] public string URBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor()] public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor()] public int URBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor()] public Quantity URBrace_Claw_Gage { get; set; }
        [Descriptor()] public Quantity URBrace_Claw_Bolts_spaV { get; set; }
        #endregion Upper-Right Brace Connection - Claw Angle
        #endregion
    }
}
