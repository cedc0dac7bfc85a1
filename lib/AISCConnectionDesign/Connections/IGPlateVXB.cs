/*
 * Declares every settable input of one gusset-plate connection as get/set properties on top of
 * IConnection, with no methods or events. The members repeat one template four times, under the
 * prefixes UR, UL, LL and LR. Each prefix covers the same groups: DC bolts and geometry, TieRod,
 * toe and heel lengths, welds, end connections with end tees, end plates and cover plates, Claw
 * and Splice. Lengths and thicknesses are Quantity values, counts and weld sizes are int, and
 * materials, bolts, sections and welds are strings. The four sets now match one for one, so a
 * member added under one prefix alone breaks that symmetry for every implementer.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Forces.G;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// The gusset plate at crossing (X) braces to AISC 360/341: the inputs its editor (GPlateVXB_VM)
    /// reads and writes.
    /// </summary>
    public interface IGPlateVXB : IConnection
    {
        /// <summary>
        /// UR's set is split. These DC members open the interface, while URBrace_s, the brace
        /// setback, WithAngles, WithPlates, DC_Welded and DC_Bolts_bolt sit at its end. Declaration
        /// order has no effect on how members bind, so find a member by name rather than by
        /// position.
        /// </summary>
        HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The Gusset pair has its own hole type and slot direction, but there is no URGusset bolt
        /// string, only URBrace_DC_Bolts_bolt, so this pair varies only the hole and the slot.
        /// </summary>
        HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// ncol and nrow are plain ints with no range set at this level, so any bound on them is
        /// kept by the implementer or the caller.
        /// </summary>
        int URBrace_DC_Bolts_ncol { get; set; }

        int URBrace_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// spaH and spaV, like Leh and Lev below, are Quantity values, so each carries its unit
        /// with the value rather than being a bare number.
        /// </summary>
        Quantity URBrace_DC_Bolts_spaH { get; set; }

        Quantity URBrace_DC_Bolts_spaV { get; set; }

        Quantity URBrace_DC_Leh { get; set; }

        Quantity URBrace_DC_Lev { get; set; }

        /// <summary>
        /// The TieRod group has seven members under each prefix: material and weld as strings, the
        /// weld size WeldD as an int, and plate thickness, setback, weld length and weld clearance
        /// as Quantity.
        /// </summary>
        string URBrace_DC_TieRod_PlateMaterial { get; set; }

        Quantity URBrace_DC_TieRod_PlateThickness { get; set; }

        Quantity URBrace_DC_TieRod_Setback { get; set; }

        string URBrace_DC_TieRod_Weld { get; set; }

        /// <summary>
        /// WeldD is an int, unlike the Quantity lengths around it, so it holds no unit, and its
        /// sense as a size comes only from the code that reads it.
        /// </summary>
        int URBrace_DC_TieRod_WeldD { get; set; }

        Quantity URBrace_DC_TieRod_WeldLength { get; set; }

        Quantity URBrace_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// Toe_L and Heel_L form a pair that is present under every prefix.
        /// </summary>
        Quantity URBrace_DC_Toe_L { get; set; }

        Quantity URBrace_DC_Heel_L { get; set; }

        /// <summary>
        /// Weld names the weld as a string and Weld_D gives its size as an int. The same split
        /// recurs as EndWeld with EndWeld_D and as TieRod_Weld with TieRod_WeldD, and the
        /// underscore before D differs between them, which matters when binding by name.
        /// </summary>
        string URBrace_DC_Weld { get; set; }

        int URBrace_DC_Weld_D { get; set; }

        /// <summary>
        /// DC_s is a separate member from URBrace_s near the end of the interface; the two names
        /// differ only by DC, so each must be set on its own.
        /// </summary>
        Quantity URBrace_DC_s { get; set; }

        /// <summary>
        /// The end-connection group opens with a HollowSectionEndConnectionType and an
        /// EndTeeConnectorType. The tee, flange, end plate, cover plate and flattened-end members
        /// after them are declared independently, so the interface itself does not tie any of them
        /// to a chosen type.
        /// </summary>
        HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }

        string URBrace_DC_EndTeeConnectorMaterial { get; set; }

        string URBrace_DC_EndTeeSection { get; set; }

        Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        Quantity URBrace_DC_EndFlangePlateThickness { get; set; }

        /// <summary>
        /// FlattenedEndClearance lacks the DC part that its neighbours carry, so a search for
        /// URBrace_DC_ misses it.
        /// </summary>
        Quantity URBrace_FlattenedEndClearance { get; set; }

        string URBrace_DC_EndPlateMaterial { get; set; }

        Quantity URBrace_DC_EndPlateThickness { get; set; }

        string URBrace_DC_CoverPlatesMaterial { get; set; }

        Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }

        Quantity URBrace_DC_CoverPlatesThickness { get; set; }

        string URBrace_DC_EndWeld { get; set; }

        int URBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// WeldTypeDraw is the only member of its type under each prefix, and it pairs with the
        /// EndWeld string and the EndWeld_D size.
        /// </summary>
        WeldTypeDraw URBrace_DC_EndWeldType { get; set; }

        int URBrace_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }

        /// <summary>
        /// Like the brace setback at the end, this name has no underscore after URBrace, so it also
        /// falls outside a search for URBrace_.
        /// </summary>
        Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The Claw group holds 12 members under each prefix: it has nrow and Gage, but no ncol or
        /// spaH as DC and Splice have.
        /// </summary>
        string URBrace_Claw_Angle { get; set; }

        string URBrace_Claw_Material { get; set; }

        /// <summary>
        /// LSOGus is the only bool in the Claw group.
        /// </summary>
        bool URBrace_Claw_LSOGus { get; set; }

        string URBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        int URBrace_Claw_Bolts_nrow { get; set; }

        /// <summary>
        /// Gage appears only in the Claw group, under each prefix.
        /// </summary>
        Quantity URBrace_Claw_Gage { get; set; }

        Quantity URBrace_Claw_Bolts_spaV { get; set; }

        Quantity URBrace_Claw_Leh { get; set; }

        Quantity URBrace_Claw_Lev { get; set; }

        Quantity URBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The Splice group holds 13 members under each prefix. Beside its bolt pattern it adds the
        /// thickness t, the Double flag and an Ecc, as Claw also has.
        /// </summary>
        string URBrace_Splice_Material { get; set; }

        string URBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        int URBrace_Splice_Bolts_ncol { get; set; }

        int URBrace_Splice_Bolts_nrow { get; set; }

        Quantity URBrace_Splice_Bolts_spaH { get; set; }

        Quantity URBrace_Splice_Bolts_spaV { get; set; }

        Quantity URBrace_Splice_Leh { get; set; }

        Quantity URBrace_Splice_Lev { get; set; }

        Quantity URBrace_Splice_t { get; set; }

        /// <summary>
        /// Double is a bool, so each splice is either single or double, with no third state.
        /// </summary>
        bool URBrace_Splice_Double { get; set; }

        Quantity URBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// UL begins with the six members that UR keeps at the end. It then runs DC, TieRod, weld,
        /// end connection, Claw and Splice in the same order UR uses.
        /// </summary>
        Quantity ULBrace_s { get; set; }

        Quantity ULBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are two separate bools, so the interface allows both to be
        /// true or both false at once; any rule between them is kept elsewhere.
        /// </summary>
        bool ULBrace_WithAngles { get; set; }

        bool ULBrace_WithPlates { get; set; }

        /// <summary>
        /// DC_Welded is typed ConnectionTypes, not bool, so it holds whatever values that type
        /// defines rather than a yes or no.
        /// </summary>
        ConnectionTypes ULBrace_DC_Welded { get; set; }

        string ULBrace_DC_Bolts_bolt { get; set; }

        HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Under UL, as under UR, the Gusset pair again has hole type and slot direction but no
        /// bolt string of its own.
        /// </summary>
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

        string ULBrace_Claw_Angle { get; set; }

        string ULBrace_Claw_Material { get; set; }

        bool ULBrace_Claw_LSOGus { get; set; }

        string ULBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        int ULBrace_Claw_Bolts_nrow { get; set; }

        Quantity ULBrace_Claw_Gage { get; set; }

        Quantity ULBrace_Claw_Bolts_spaV { get; set; }

        Quantity ULBrace_Claw_Leh { get; set; }

        Quantity ULBrace_Claw_Lev { get; set; }

        Quantity ULBrace_Claw_Ecc { get; set; }

        string ULBrace_Splice_Material { get; set; }

        /// <summary>
        /// In UL's Splice group, the bolt, hole type and slot direction come after t instead of
        /// after Material as under UR, LL and LR. The order does not change binding, and the member
        /// set is the same.
        /// </summary>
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
        /// LL follows UL member for member and in the same order.
        /// </summary>
        Quantity LLBrace_s { get; set; }

        Quantity LLBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        bool LLBrace_WithAngles { get; set; }

        bool LLBrace_WithPlates { get; set; }

        ConnectionTypes LLBrace_DC_Welded { get; set; }

        string LLBrace_DC_Bolts_bolt { get; set; }

        HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }

        HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        int LLBrace_DC_Bolts_ncol { get; set; }

        int LLBrace_DC_Bolts_nrow { get; set; }

        Quantity LLBrace_DC_Bolts_spaH { get; set; }

        Quantity LLBrace_DC_Bolts_spaV { get; set; }

        Quantity LLBrace_DC_Leh { get; set; }

        Quantity LLBrace_DC_Lev { get; set; }

        string LLBrace_DC_TieRod_PlateMaterial { get; set; }

        Quantity LLBrace_DC_TieRod_PlateThickness { get; set; }

        Quantity LLBrace_DC_TieRod_Setback { get; set; }

        string LLBrace_DC_TieRod_Weld { get; set; }

        int LLBrace_DC_TieRod_WeldD { get; set; }

        Quantity LLBrace_DC_TieRod_WeldLength { get; set; }

        Quantity LLBrace_DC_TieRod_WeldClearance { get; set; }

        Quantity LLBrace_DC_Toe_L { get; set; }

        Quantity LLBrace_DC_Heel_L { get; set; }

        string LLBrace_DC_Weld { get; set; }

        int LLBrace_DC_Weld_D { get; set; }

        Quantity LLBrace_DC_s { get; set; }

        HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }

        string LLBrace_DC_EndTeeConnectorMaterial { get; set; }

        string LLBrace_DC_EndTeeSection { get; set; }

        Quantity LLBrace_DC_EndTeePlateThickness { get; set; }

        Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }

        Quantity LLBrace_FlattenedEndClearance { get; set; }

        string LLBrace_DC_EndPlateMaterial { get; set; }

        Quantity LLBrace_DC_EndPlateThickness { get; set; }

        string LLBrace_DC_CoverPlatesMaterial { get; set; }

        Quantity LLBrace_DC_CoverPlatesSpliceGap { get; set; }

        Quantity LLBrace_DC_CoverPlatesThickness { get; set; }

        string LLBrace_DC_EndWeld { get; set; }

        int LLBrace_DC_EndWeld_D { get; set; }

        WeldTypeDraw LLBrace_DC_EndWeldType { get; set; }

        int LLBrace_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity LLBrace_DC_EndPlateBraceWeldClearance { get; set; }

        Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string LLBrace_Claw_Angle { get; set; }

        string LLBrace_Claw_Material { get; set; }

        bool LLBrace_Claw_LSOGus { get; set; }

        string LLBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }

        SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        int LLBrace_Claw_Bolts_nrow { get; set; }

        Quantity LLBrace_Claw_Gage { get; set; }

        Quantity LLBrace_Claw_Bolts_spaV { get; set; }

        Quantity LLBrace_Claw_Leh { get; set; }

        Quantity LLBrace_Claw_Lev { get; set; }

        Quantity LLBrace_Claw_Ecc { get; set; }

        string LLBrace_Splice_Material { get; set; }

        string LLBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }

        SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        int LLBrace_Splice_Bolts_ncol { get; set; }

        int LLBrace_Splice_Bolts_nrow { get; set; }

        Quantity LLBrace_Splice_Bolts_spaH { get; set; }

        Quantity LLBrace_Splice_Bolts_spaV { get; set; }

        Quantity LLBrace_Splice_Leh { get; set; }

        Quantity LLBrace_Splice_Lev { get; set; }

        Quantity LLBrace_Splice_t { get; set; }

        bool LLBrace_Splice_Double { get; set; }

        Quantity LLBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// LR is split like UR. Its end-connection, Claw and Splice members come first here, and
        /// its DC bolt, TieRod, toe, heel and weld members follow from LRBrace_s on.
        /// </summary>
        Quantity LRBrace_DC_s { get; set; }

        HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }

        string LRBrace_DC_EndTeeConnectorMaterial { get; set; }

        string LRBrace_DC_EndTeeSection { get; set; }

        Quantity LRBrace_DC_EndTeePlateThickness { get; set; }

        Quantity LRBrace_DC_EndFlangePlateThickness { get; set; }

        Quantity LRBrace_FlattenedEndClearance { get; set; }

        string LRBrace_DC_EndPlateMaterial { get; set; }

        Quantity LRBrace_DC_EndPlateThickness { get; set; }

        string LRBrace_DC_CoverPlatesMaterial { get; set; }

        Quantity LRBrace_DC_CoverPlatesSpliceGap { get; set; }

        Quantity LRBrace_DC_CoverPlatesThickness { get; set; }

        string LRBrace_DC_EndWeld { get; set; }

        int LRBrace_DC_EndWeld_D { get; set; }

        WeldTypeDraw LRBrace_DC_EndWeldType { get; set; }

        int LRBrace_DC_EndTeeStemFlangeWeldD { get; set; }

        Quantity LRBrace_DC_EndPlateBraceWeldClearance { get; set; }

        Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string LRBrace_Claw_Angle { get; set; }

        string LRBrace_Claw_Material { get; set; }

        bool LRBrace_Claw_LSOGus { get; set; }

        string LRBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }

        SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        int LRBrace_Claw_Bolts_nrow { get; set; }

        Quantity LRBrace_Claw_Gage { get; set; }

        Quantity LRBrace_Claw_Bolts_spaV { get; set; }

        Quantity LRBrace_Claw_Leh { get; set; }

        Quantity LRBrace_Claw_Lev { get; set; }

        Quantity LRBrace_Claw_Ecc { get; set; }

        string LRBrace_Splice_Material { get; set; }

        string LRBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }

        SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        int LRBrace_Splice_Bolts_ncol { get; set; }

        int LRBrace_Splice_Bolts_nrow { get; set; }

        Quantity LRBrace_Splice_Bolts_spaH { get; set; }

        Quantity LRBrace_Splice_Bolts_spaV { get; set; }

        Quantity LRBrace_Splice_Leh { get; set; }

        Quantity LRBrace_Splice_Lev { get; set; }

        Quantity LRBrace_Splice_t { get; set; }

        bool LRBrace_Splice_Double { get; set; }

        Quantity LRBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// The rest of LR starts here, in the order that UL and LL use to open their sets.
        /// </summary>
        Quantity LRBrace_s { get; set; }

        Quantity LRBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        bool LRBrace_WithAngles { get; set; }

        bool LRBrace_WithPlates { get; set; }

        ConnectionTypes LRBrace_DC_Welded { get; set; }

        string LRBrace_DC_Bolts_bolt { get; set; }

        HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }

        HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        int LRBrace_DC_Bolts_ncol { get; set; }

        int LRBrace_DC_Bolts_nrow { get; set; }

        Quantity LRBrace_DC_Bolts_spaH { get; set; }

        Quantity LRBrace_DC_Bolts_spaV { get; set; }

        Quantity LRBrace_DC_Leh { get; set; }

        Quantity LRBrace_DC_Lev { get; set; }

        string LRBrace_DC_TieRod_PlateMaterial { get; set; }

        Quantity LRBrace_DC_TieRod_PlateThickness { get; set; }

        Quantity LRBrace_DC_TieRod_Setback { get; set; }

        string LRBrace_DC_TieRod_Weld { get; set; }

        int LRBrace_DC_TieRod_WeldD { get; set; }

        Quantity LRBrace_DC_TieRod_WeldLength { get; set; }

        Quantity LRBrace_DC_TieRod_WeldClearance { get; set; }

        Quantity LRBrace_DC_Toe_L { get; set; }

        Quantity LRBrace_DC_Heel_L { get; set; }

        string LRBrace_DC_Weld { get; set; }

        int LRBrace_DC_Weld_D { get; set; }

        /// <summary>
        /// These six members complete the UR set that opens the interface.
        /// </summary>
        Quantity URBrace_s { get; set; }

        Quantity URBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        bool URBrace_WithAngles { get; set; }

        bool URBrace_WithPlates { get; set; }

        ConnectionTypes URBrace_DC_Welded { get; set; }

        /// <summary>
        /// With this last bolt string, each of UR, UL, LL and LR carries the same 71 members, 284
        /// in all.
        /// </summary>
        string URBrace_DC_Bolts_bolt { get; set; }
    }
}
