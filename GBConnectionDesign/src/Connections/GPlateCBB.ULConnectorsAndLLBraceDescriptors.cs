/*
 * Holds the input values of one GPlateCBB connection as public auto-properties, each tagged with
 * the Descriptor attribute, and adds no methods or logic of its own. Because the class is partial,
 * these properties belong to the same instance as the class's other declarations, so code in those
 * parts reads and writes these same values. The properties fall into groups named by prefix:
 * ULColCnx, ULBeamCnx, LLBrace and LLColCnx. The ULColCnx and ULBeamCnx groups repeat the same set
 * of fields, member for member. No setter checks its value, so each property holds exactly what
 * was last assigned.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
        /// <summary>
        /// ULBrace_GussetPlate_sC is declared at the head of the ULColCnx block, and its
        /// counterpart ULBrace_GussetPlate_sB heads the ULBeamCnx block. This grouping is by
        /// declaration order only, since a property's position in a class has no effect on how it
        /// is accessed.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_sC { get; set; }
        /// <summary>
        /// Thicknesses, lengths, spacings and offsets are stored as Quantity rather than as bare
        /// numbers, so the unit travels with the value. Each setter takes any Quantity without
        /// converting or clamping it.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_tp { get; set; }
        [Descriptor]
        public string ULColCnx_SP_Material { get; set; }
        /// <summary>
        /// Bolt, weld, angle and material choices are plain strings. As reference-type
        /// auto-properties with no initialiser here, they read as null until something assigns
        /// them.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_BP_bolts_bolt { get; set; }
        /// <summary>
        /// The hole type and the slot direction of one bolt group are separate properties, so
        /// setting one leaves the other unchanged. Code that changes the hole type must also set
        /// the slot direction if the two need to agree.
        /// </summary>
        [Descriptor]
        public HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Row and column counts are int with no range check, so zero or negative counts are stored
        /// as given. An unassigned count reads 0.
        /// </summary>
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_ncol { get; set; }
        /// <summary>
        /// spaH and spaV relate to ncol and nrow of the same group by name only. Nothing here ties
        /// a spacing to a count, so changing nrow from 3 to 4 leaves spaV as it was.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_a { get; set; }
        /// <summary>
        /// Each weld is described by a string and a companion int with the _D suffix. They have
        /// independent setters, so updating the weld string does not touch its int, and the int
        /// reads 0 until assigned.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public int ULColCnx_SP_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity ULColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// The DW weld pair sits between the SP and CA fields of the same group and follows the
        /// same string-plus-int pattern.
        /// </summary>
        [Descriptor]
        public string ULColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public int ULColCnx_DW_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// The CA fields form a second sub-group inside ULColCnx, with their own material,
        /// eccentricity and two bolt groups, SP and BP. Each bolt group has the full set of count,
        /// spacing, edge-distance, hole and slot fields.
        /// </summary>
        [Descriptor]
        public string ULColCnx_CA_Angle { get; set; }
        [Descriptor]
        public string ULColCnx_CA_Material { get; set; }
        /// <summary>
        /// An unassigned bool property reads false.
        /// </summary>
        [Descriptor]
        public bool ULColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// WeldedToSupport and WeldedToBeam are ConnectionTypes values. An enum auto-property with
        /// no initialiser holds the value 0, which may or may not be a named member of
        /// ConnectionTypes.
        /// </summary>
        [Descriptor]
        public ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_Gage { get; set; }
        /// <summary>
        /// The CA SP bolt group mirrors the CA BP group below it, field for field. The two are
        /// stored independently, so nothing keeps their bolt or spacing values equal.
        /// </summary>
        [Descriptor]
        public string ULColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int ULColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string ULColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public int ULColCnx_CA_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor]
        public string ULColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int ULColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string ULColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public int ULColCnx_CA_BP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity ULColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// ULBeamCnx_ClipType holds a GussetConnectorType value, and nothing in this declaration
        /// reads it. The same type is used for LLColCnx_ClipType further down.
        /// </summary>
        [Descriptor]
        public GussetConnectorType ULBeamCnx_ClipType { get; set; }

        /// <summary>
        /// From here the ULBeamCnx block repeats the ULColCnx fields in the same order and with the
        /// same types. A field added to one block has no counterpart in the other unless it is
        /// added there as well.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_sB { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_SP_tp { get; set; }
        [Descriptor]
        public string ULBeamCnx_SP_Material { get; set; }
        [Descriptor]
        public string ULBeamCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int ULBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_SP_a { get; set; }
        [Descriptor]
        public string ULBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public int ULBeamCnx_SP_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_SP_Eccentricity { get; set; }
        [Descriptor]
        public string ULBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public int ULBeamCnx_DW_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// As in the ULColCnx block, the CA angle and material are strings that read null until
        /// set.
        /// </summary>
        [Descriptor]
        public string ULBeamCnx_CA_Angle { get; set; }
        [Descriptor]
        public string ULBeamCnx_CA_Material { get; set; }
        [Descriptor]
        public bool ULBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_Eccentricity { get; set; }
        [Descriptor]
        public ConnectionTypes ULBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_Gage { get; set; }
        [Descriptor]
        public string ULBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int ULBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string ULBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public int ULBeamCnx_CA_SP_welds_Weld_D { get; set; }
        [Descriptor]
        public ConnectionTypes ULBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor]
        public string ULBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int ULBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int ULBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string ULBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public int ULBeamCnx_CA_BP_welds_Weld_D { get; set; }
        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_L { get; set; }
        ////  LOWER Brace Gusset Plate
        [Descriptor]
        public Quantity LLBrace_GussetPlate_t { get; set; }
        /// <summary>
        /// The LLBrace gusset-plate fields differ in shape from the UL blocks: a thickness, a
        /// material and two lengths, plus an optional reinforcement area.
        /// </summary>
        [Descriptor]
        public string LLBrace_GussetPlate_Material { get; set; }
        [Descriptor]
        public Quantity LLBrace_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Quantity LLBrace_GussetPlate_HorLength { get; set; }
        /// <summary>
        /// LLBrace_WithReinforcementArea is a separate bool from the reinforcement thickness,
        /// height, length and weld below it. Setting it to false does not clear those values, and
        /// setting them does not turn it on.
        /// </summary>
        [Descriptor]
        public bool LLBrace_WithReinforcementArea { get; set; }
        [Descriptor]
        public Quantity LLBrace_ReinforcementThickness { get; set; }
        [Descriptor]
        public Quantity LLBrace_ReinforcementHeight { get; set; }
        [Descriptor]
        public Quantity LLBrace_ReinforcementLength { get; set; }
        [Descriptor]
        public string LLBrace_ReinforcementWeld { get; set; }
        [Descriptor]
        public int LLBrace_ReinforcementWeldD { get; set; }
        ///// LOWER Brace Connector
        [Descriptor]
        public Quantity LLBrace_s { get; set; }
        /// <summary>
        /// LLBrace_WithAngles and LLBrace_WithPlates are independent bools, so both may be true, or
        /// both false, at the same time. Nothing here makes them mutually exclusive.
        /// </summary>
        [Descriptor]
        public bool LLBrace_WithAngles { get; set; }
        [Descriptor]
        public bool LLBrace_WithPlates { get; set; }
        /// <summary>
        /// LLBrace_DC_Welded is a ConnectionTypes value stored alongside a full bolt group and a
        /// set of weld fields. All of those fields keep their values whatever it is set to.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LLBrace_DC_Welded { get; set; }
        [Descriptor]
        public string LLBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// In the DC bolt group ncol is declared before nrow, the reverse of the column-connection
        /// groups. Declaration order has no effect on assignment.
        /// </summary>
        [Descriptor]
        public int LLBrace_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int LLBrace_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LLBrace_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LLBrace_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LLBrace_DC_Leh { get; set; }
        [Descriptor]
        public Quantity LLBrace_DC_Lev { get; set; }
        /// <summary>
        /// The toe and heel lengths are two separate Quantity values. Nothing here relates them to
        /// each other or to the bolt spacing.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity LLBrace_DC_Heel_L { get; set; }
        [Descriptor]
        public string LLBrace_DC_Weld { get; set; }
        [Descriptor]
        public int LLBrace_DC_Weld_D { get; set; }
        [Descriptor]
        public Quantity LLBrace_DC_s { get; set; }
        /// <summary>
        /// The hollow-section end-connection fields start here. They are a connection type; a tee
        /// connector type with its material, section and plate thickness; an end plate with its
        /// material and thickness; and an end weld with its int companion.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }
        [Descriptor]
        public EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string LLBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string LLBrace_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity LLBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public string LLBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity LLBrace_DC_EndPlateThickness { get; set; }
        [Descriptor]
        public string LLBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public int LLBrace_DC_EndWeld_D { get; set; }
        /// <summary>
        /// This name has no underscore after LLBrace, unlike its neighbours, and must be used
        /// exactly as written.
        /// </summary>
        [Descriptor]
        public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// The Claw group has a row count but no column count, and has its own gage and
        /// eccentricity.
        /// </summary>
        [Descriptor]
        public string LLBrace_Claw_Angle { get; set; }
        [Descriptor]
        public string LLBrace_Claw_Material { get; set; }
        /// <summary>
        /// LLBrace_Claw_LSOGus is a bool that reads false until set.
        /// </summary>
        [Descriptor]
        public bool LLBrace_Claw_LSOGus { get; set; }
        [Descriptor]
        public string LLBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public int LLBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LLBrace_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity LLBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Quantity LLBrace_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity LLBrace_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity LLBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// The Splice group holds a material, a bolt group with both counts and both spacings, edge
        /// distances, a plate thickness and an eccentricity.
        /// </summary>
        [Descriptor]
        public string LLBrace_Splice_Material { get; set; }
        [Descriptor]
        public string LLBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public int LLBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int LLBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity LLBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LLBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LLBrace_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity LLBrace_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity LLBrace_Splice_t { get; set; }
        [Descriptor]
        public SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// LLBrace_Splice_Double is a bool stored apart from LLBrace_Splice_t, so setting it does
        /// not change the stored thickness.
        /// </summary>
        [Descriptor]
        public bool LLBrace_Splice_Double { get; set; }
        [Descriptor]
        public Quantity LLBrace_Splice_Ecc { get; set; }
        /// <summary>
        /// LLColCnx_ClipType stands just before the LLColCnx block, the same position relative to
        /// its block that ULBeamCnx_ClipType has. It is also a GussetConnectorType.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LLColCnx_ClipType { get; set; }
        //////  LOWER COLUMN Gusset Plate
        [Descriptor]
        public Quantity LLBrace_GussetPlate_sC { get; set; }
        /// <summary>
        /// The LLColCnx fields repeat the SP and DW fields of the UL blocks, with the same names
        /// after the prefix and the same types.
        /// </summary>
        [Descriptor]
        public Quantity LLColCnx_SP_tp { get; set; }
        [Descriptor]
        public string LLColCnx_SP_Material { get; set; }
        [Descriptor]
        public string LLColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes LLColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection LLColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int LLColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int LLColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity LLColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity LLColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity LLColCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Quantity LLColCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Quantity LLColCnx_SP_a { get; set; }
        [Descriptor]
        public string LLColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public int LLColCnx_SP_SP_welds_Weld_D { get; set; }
        /// <summary>
        /// The eccentricity is a Quantity with no check, so a zero or negative offset is stored as
        /// given.
        /// </summary>
        [Descriptor]
        public Quantity LLColCnx_SP_Eccentricity { get; set; }
        [Descriptor]
        public string LLColCnx_DW_BP_welds_Weld { get; set; }
    }
}
