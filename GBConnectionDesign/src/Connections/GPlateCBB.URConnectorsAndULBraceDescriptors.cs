/*
 * Declares the settable state of one part of GPlateCBB: a long run of public auto-properties, each
 * tagged with the Descriptor attribute, with no methods or logic. The properties fall into
 * name-prefixed groups (URBrace_Claw, URBrace_Splice, URColCnx, URBeamCnx, ULBrace, ULBrace_DC,
 * ULBrace_Claw, ULBrace_Splice, ULColCnx). The URColCnx and URBeamCnx groups carry the same
 * suffixes in the same order. Every setter stores what it is given with no range, null or
 * consistency check, so any rule about valid values must be kept by the code that sets or reads
 * them. Because the class is partial, these properties belong to the same GPlateCBB instance as
 * its other members.
 */
using ConnectionDesignFramework.Joint;
using Bentley.Structural;
using Bentley.Structural.Units;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;


namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Gusset Plate Connection- Column Beam Brace
    /// </summary>
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {

        #region Descriptors

        /// <summary>
        /// The URBrace_Claw prefix covers four members in this block: this slot direction, Leh, Lev
        /// and Ecc. Like every SlotDirection property in the class, it accepts any value of that
        /// enum, and until it is assigned it holds the enum member whose underlying value is 0.
        /// </summary>
        [Descriptor]
        public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Leh, Lev and Ecc are Quantity values from Bentley.Structural.Units. The setter keeps the
        /// assigned value as it is and does no unit conversion or sign check, so a zero or negative
        /// distance is stored unchanged.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// Materials and bolt designations are plain strings, and the setter matches them against
        /// no catalogue. An unassigned string is null and an empty string is stored as given, so
        /// readers have to cope with both.
        /// </summary>
        [Descriptor]
        public string URBrace_Splice_Material { get; set; }

        [Descriptor]
        public string URBrace_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// Any HoleTypes value can be assigned, including an integer cast to the enum that names no
        /// member, because C# does not range-check enums.
        /// </summary>
        [Descriptor]
        public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }

        /// <summary>
        /// Bolt column and row counts are plain int with a default of 0. Nothing here rejects zero
        /// or negative counts, so a pattern left unset reports ncol = 0 and nrow = 0.
        /// </summary>
        [Descriptor]
        public int URBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_t { get; set; }

        [Descriptor]
        public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// URBrace_Splice_Double is an independent bool that defaults to false. Setting it changes
        /// no other splice member, so t, the bolt values and Ecc keep whatever they held.
        /// </summary>
        [Descriptor]
        public bool URBrace_Splice_Double { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// URColCnx_ClipType holds a GussetConnectorType, but every SP, DW and CA member below
        /// stays stored regardless of its value. Switching the type neither clears nor resets the
        /// members of the other variants.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URColCnx_ClipType { get; set; }

        /// <summary>
        /// URBrace_GussetPlate_sC carries the URBrace prefix but sits inside the URColCnx block.
        /// Its counterpart URBrace_GussetPlate_sB sits at the same place in the URBeamCnx block.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_sC { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_tp { get; set; }

        [Descriptor]
        public string URColCnx_SP_Material { get; set; }

        [Descriptor]
        public string URColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_a { get; set; }

        [Descriptor]
        public string URColCnx_SP_SP_welds_Weld { get; set; }

        /// <summary>
        /// Weld sizes ending in _D are int, not Quantity, so they carry no unit of their own. The
        /// number is stored exactly as assigned, with 0 as the default.
        /// </summary>
        [Descriptor]
        public int URColCnx_SP_SP_welds_Weld_D { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// The DW group holds only a weld designation string and its int _D size. Neither is tied
        /// to the SP or CA members around it.
        /// </summary>
        [Descriptor]
        public string URColCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int URColCnx_DW_BP_welds_Weld_D { get; set; }

        [Descriptor]
        public string URColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string URColCnx_CA_Material { get; set; }

        /// <summary>
        /// LongSideOnSupport is a bool defaulting to false, so an instance that is never assigned
        /// reads false rather than an unset state.
        /// </summary>
        [Descriptor]
        public bool URColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// WeldedToSupport here and WeldedToBeam further down are separate ConnectionTypes values.
        /// The bolt and weld members for the matching side are both kept whatever these hold.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_Gage { get; set; }

        [Descriptor]
        public string URColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string URColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public int URColCnx_CA_SP_welds_Weld_D { get; set; }

        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string URColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string URColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public int URColCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// URColCnx_CA_SP_L closes the URColCnx block instead of sitting beside the other CA_SP
        /// members. URBeamCnx_CA_SP_L closes the URBeamCnx block the same way.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// From here to URBeamCnx_CA_SP_L, the members repeat the URColCnx block suffix for suffix,
        /// with URBeamCnx in place of URColCnx and sB in place of sC. A member added to one block
        /// breaks this symmetry unless it is matched in the other.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URBeamCnx_ClipType { get; set; }

        [Descriptor]
        public Quantity URBrace_GussetPlate_sB { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_tp { get; set; }

        [Descriptor]
        public string URBeamCnx_SP_Material { get; set; }

        [Descriptor]
        public string URBeamCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_a { get; set; }

        [Descriptor]
        public string URBeamCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public int URBeamCnx_SP_SP_welds_Weld_D { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_SP_Eccentricity { get; set; }

        [Descriptor]
        public string URBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int URBeamCnx_DW_BP_welds_Weld_D { get; set; }

        [Descriptor]
        public string URBeamCnx_CA_Angle { get; set; }

        [Descriptor]
        public string URBeamCnx_CA_Material { get; set; }

        [Descriptor]
        public bool URBeamCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_Eccentricity { get; set; }

        [Descriptor]
        public ConnectionTypes URBeamCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_Gage { get; set; }

        [Descriptor]
        public string URBeamCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string URBeamCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_SP_welds_Weld_D { get; set; }

        [Descriptor]
        public ConnectionTypes URBeamCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string URBeamCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection URBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string URBeamCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public int URBeamCnx_CA_BP_welds_Weld_D { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The ULBrace block opens with the gusset plate thickness, material, VerLength and
        /// HorLength, all stored as given with no check that the lengths are positive.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string ULBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// ULBrace_WithReinforcementArea is a plain bool. The reinforcement thickness, height,
        /// length and weld members below keep their values whether it is true or false, so a reader
        /// that should ignore them when it is false has to test the flag itself.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithReinforcementArea { get; set; }

        [Descriptor]
        public Quantity ULBrace_ReinforcementThickness { get; set; }

        [Descriptor]
        public Quantity ULBrace_ReinforcementHeight { get; set; }

        [Descriptor]
        public Quantity ULBrace_ReinforcementLength { get; set; }

        [Descriptor]
        public string ULBrace_ReinforcementWeld { get; set; }

        [Descriptor]
        public int ULBrace_ReinforcementWeldD { get; set; }

        [Descriptor]
        public Quantity ULBrace_s { get; set; }

        /// <summary>
        /// ULBrace_WithAngles and ULBrace_WithPlates are separate bools with nothing tying them
        /// together, so both can be true, or both false, at the same time.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithAngles { get; set; }

        [Descriptor]
        public bool ULBrace_WithPlates { get; set; }

        /// <summary>
        /// ULBrace_DC_Welded is a ConnectionTypes value. The DC bolt pattern, weld and
        /// end-connection members all sit beside it and are not cleared when it changes.
        /// </summary>
        [Descriptor]
        public ConnectionTypes ULBrace_DC_Welded { get; set; }

        [Descriptor]
        public string ULBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int ULBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Lev { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string ULBrace_DC_Weld { get; set; }

        [Descriptor]
        public int ULBrace_DC_Weld_D { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_s { get; set; }

        /// <summary>
        /// ULBrace_DC_EndConnectionType and ULBrace_DC_EndTeeConnectorType are enums of their own
        /// types. The tee section, tee plate thickness and end plate members after them are held
        /// regardless of which values these two take.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public int ULBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// This property has no underscore after ULBrace, so a search for the ULBrace_ prefix
        /// misses it, even though it sits among the DC members.
        /// </summary>
        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The ULBrace_Claw group declares nrow and spaV but no ncol or spaH, so its bolt pattern
        /// carries one count and one spacing. The Gage Quantity sits between them.
        /// </summary>
        [Descriptor]
        public string ULBrace_Claw_Angle { get; set; }

        [Descriptor]
        public string ULBrace_Claw_Material { get; set; }

        [Descriptor]
        public bool ULBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public string ULBrace_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public int ULBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity ULBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// ULBrace_Splice mirrors URBrace_Splice member for member, from Material through Ecc, in
        /// the same order and with the same types.
        /// </summary>
        [Descriptor]
        public string ULBrace_Splice_Material { get; set; }

        [Descriptor]
        public string ULBrace_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public int ULBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int ULBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBrace_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity ULBrace_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity ULBrace_Splice_t { get; set; }

        [Descriptor]
        public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public bool ULBrace_Splice_Double { get; set; }

        [Descriptor]
        public Quantity ULBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// ULColCnx_ClipType is the only ULColCnx member in this block. Like URColCnx_ClipType it
        /// holds a GussetConnectorType, with the zero-valued member as its default.
        /// </summary>
        [Descriptor]
        public GussetConnectorType ULColCnx_ClipType { get; set; }

        #endregion

    }
}
