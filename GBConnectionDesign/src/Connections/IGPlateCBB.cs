/*
 * Declares the inputs of a gusset-plate joint that can join one column, a right and a left beam,
 * and four braces under the prefixes UR, UL, LL and LR. The interface has only properties: Loads
 * is read-only, and every other member is read-write, so an implementer stores and returns each
 * value. The members are grouped first by position prefix, then by component (gusset plate, brace
 * end, column-side clip, beam-side clip). Each component is then split into sub-groups with one
 * naming pattern: bolt, hole type, slot direction, row and column counts, spacings, edge
 * distances, weld and weld size. Any class implementing it must supply all of these members, so
 * adding one here changes every implementer.
 */
using Bentley.Structural;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using GBConnectionDesign;
using GBConnectionDesign.LanguageStrings;
using General;
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Gusset plate column, beams and braces connection.
    /// </summary>
    public interface IGPlateCBB : IConnection
    {
        /// <summary>
        /// The only member without a setter. Callers can read the load object through this
        /// interface but cannot replace it, though they may still change its contents if LoadsCBB
        /// allows that.
        /// </summary>
        LoadsCBB Loads { get; }

        /// <summary>
        /// Joint-wide switches and options follow, before any member-specific group. Three of them,
        /// Manual, MomentProvidedBy and Continuous's neighbours, are enums rather than flags, so
        /// check the type before treating a member here as true or false.
        /// </summary>
        bool HasRestraint { get; set; }

        /// <summary>
        /// Despite its name, this member holds a GussetDimensionCalculationMethod value, not a
        /// bool. Code that tests it must compare against that enum's members.
        /// </summary>
        GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// Typed UFMMomentAppliedToInterface, an enum, so the choice it records is one of that
        /// enum's named values and not a free number.
        /// </summary>
        UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        bool SeismicProvisions { get; set; }

        bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }

        bool HoleDeformation { get; set; }

        bool ShearedEdges { get; set; }

        bool Continuous { get; set; }

        /// <summary>
        /// Six boolean members, one for each of the two beam sides and one for each of the four
        /// brace prefixes used in the groups below. The types alone do not link them to those
        /// groups. An implementer can return data in a group whatever its matching flag holds.
        /// </summary>
        bool HasRightBeam { get; set; }

        bool HasLeftBeam { get; set; }

        bool HasURBrace { get; set; }

        bool HasULBrace { get; set; }

        bool HasLLBrace { get; set; }

        bool HasLRBrace { get; set; }

        /// <summary>
        /// A single joint-level flag that sits between the brace flags and the column group. It is
        /// not tied by type to any one beam or brace.
        /// </summary>
        bool AlignBeams { get; set; }

        /// <summary>
        /// Column group. Section and material are plain strings, so the type admits null or empty
        /// text and nothing in this interface rejects them. The two enum members record the
        /// orientation and flag position for the supporting member.
        /// </summary>
        string Column_Section { get; set; }

        string Column_Material { get; set; }

        SupportOrientation ColumnOrientation { get; set; }

        BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        /// <summary>
        /// The last column member and a plain bool. Nothing here ties it to any other member.
        /// </summary>
        bool IsColumnEnd { get; set; }

        /// <summary>
        /// Right-beam group: section and material strings, a flange position of the same enum type
        /// as the column's, and four cope dimensions as Quantity values. The left-beam group below
        /// has the same seven members in the same order.
        /// </summary>
        string RightBeam_Section { get; set; }

        string RightBeam_Material { get; set; }

        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        /// <summary>
        /// The four cope values dc1, ct, dc2 and cb are separate Quantity members with no grouping
        /// type. Code that copies a beam's cope must set all four.
        /// </summary>
        Quantity RightBeam_Coped_dc1 { get; set; }

        Quantity RightBeam_Coped_ct { get; set; }

        Quantity RightBeam_Coped_dc2 { get; set; }

        Quantity RightBeam_Coped_cb { get; set; }

        /// <summary>
        /// Left-beam group, member for member the same as the right-beam group above, with the
        /// LeftBeam prefix.
        /// </summary>
        string LeftBeam_Section { get; set; }

        string LeftBeam_Material { get; set; }

        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        Quantity LeftBeam_Coped_dc1 { get; set; }

        Quantity LeftBeam_Coped_ct { get; set; }

        Quantity LeftBeam_Coped_dc2 { get; set; }

        Quantity LeftBeam_Coped_cb { get; set; }

        /// <summary>
        /// First of four brace-geometry groups (UR, UL, LL, LR), each with the same fifteen members
        /// in the same order. A change to one group's shape has to be made in the other three and
        /// in every implementer.
        /// </summary>
        string URBrace_Section { get; set; }

        string URBrace_Material { get; set; }

        /// <summary>
        /// SlopeAngle is a plain double, unlike the length members around it, which are Quantity.
        /// It carries no unit of its own, so the angle unit is whatever convention the code that
        /// sets and reads it agrees on.
        /// </summary>
        double URBrace_SlopeAngle { get; set; }

        /// <summary>
        /// Rotation is typed BraceRotationAngle, an enum, so it picks from that enum's fixed values
        /// rather than holding a free angle like SlopeAngle.
        /// </summary>
        BraceRotationAngle URBrace_Rotation { get; set; }

        /// <summary>
        /// Four independent bools for the brace section (DoubleSection, OSL, LSOG, Invert). The
        /// interface does not stop any combination being set at once.
        /// </summary>
        bool URBrace_DoubleSection { get; set; }

        bool URBrace_OSL { get; set; }

        bool URBrace_LSOG { get; set; }

        bool URBrace_Invert { get; set; }

        /// <summary>
        /// From dV on, the group holds Quantity values: dV, Length, the two WP coordinates and
        /// three gusset-plate edge values Le, LeS and LeI. These stay under the brace prefix, while
        /// the gusset plate's own size and material sit in the larger per-brace group further down.
        /// </summary>
        Quantity URBrace_dV { get; set; }

        Quantity URBrace_Length { get; set; }

        /// <summary>
        /// WP_x and WP_y are two separate members. Moving the point means setting both.
        /// </summary>
        Quantity URBrace_WP_x { get; set; }

        Quantity URBrace_WP_y { get; set; }

        Quantity URBrace_GussetPlate_Le { get; set; }

        Quantity URBrace_GussetPlate_LeS { get; set; }

        Quantity URBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// UL brace geometry, the same fifteen members as the UR group with the ULBrace prefix.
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
        /// LL brace geometry, the same fifteen members as the UR group with the LLBrace prefix.
        /// </summary>
        string LLBrace_Section { get; set; }

        string LLBrace_Material { get; set; }

        double LLBrace_SlopeAngle { get; set; }

        BraceRotationAngle LLBrace_Rotation { get; set; }

        bool LLBrace_DoubleSection { get; set; }

        bool LLBrace_OSL { get; set; }

        bool LLBrace_LSOG { get; set; }

        bool LLBrace_Invert { get; set; }

        Quantity LLBrace_dV { get; set; }

        Quantity LLBrace_Length { get; set; }

        Quantity LLBrace_WP_x { get; set; }

        Quantity LLBrace_WP_y { get; set; }

        Quantity LLBrace_GussetPlate_Le { get; set; }

        Quantity LLBrace_GussetPlate_LeS { get; set; }

        Quantity LLBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// LR brace geometry, the same fifteen members as the UR group. This is the last of the
        /// four brace-geometry groups.
        /// </summary>
        string LRBrace_Section { get; set; }

        string LRBrace_Material { get; set; }

        double LRBrace_SlopeAngle { get; set; }

        BraceRotationAngle LRBrace_Rotation { get; set; }

        bool LRBrace_DoubleSection { get; set; }

        bool LRBrace_OSL { get; set; }

        bool LRBrace_LSOG { get; set; }

        bool LRBrace_Invert { get; set; }

        Quantity LRBrace_dV { get; set; }

        Quantity LRBrace_Length { get; set; }

        Quantity LRBrace_WP_x { get; set; }

        Quantity LRBrace_WP_y { get; set; }

        Quantity LRBrace_GussetPlate_Le { get; set; }

        Quantity LRBrace_GussetPlate_LeS { get; set; }

        Quantity LRBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// Right-beam-to-column connection group, RColCnx. A ClipType enum is followed by a
        /// single-plate (SP) sub-group and a clip-angle (CA) sub-group, both declared in full
        /// whatever ClipType holds. Unlike the brace column groups, it has no DW weld pair.
        /// </summary>
        GussetConnectorType RColCnx_ClipType { get; set; }

        /// <summary>
        /// Named for the right beam but declared inside the RColCnx group. The left side places
        /// LeftBeam_s the same way.
        /// </summary>
        Quantity RightBeam_s { get; set; }

        /// <summary>
        /// SP sub-group: plate thickness and material, then one bolt set (bolt string, hole type,
        /// slot direction, rows, columns, two spacings and two edge distances), then a weld pair
        /// and an eccentricity.
        /// </summary>
        Quantity RColCnx_SP_tp { get; set; }

        string RColCnx_SP_Material { get; set; }

        string RColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes RColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection RColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are plain ints. Nothing in the interface keeps them positive, so
        /// zero or negative values can be stored and any check belongs to the code that uses them.
        /// </summary>
        int RColCnx_SP_BP_bolts_nrow { get; set; }

        int RColCnx_SP_BP_bolts_ncol { get; set; }

        Quantity RColCnx_SP_BP_bolts_spaH { get; set; }

        Quantity RColCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>
        /// In this SP bolt set the vertical edge value (Lev) is declared before the horizontal one
        /// (Leh). The CA bolt sets below declare Leh first, so match by name, not by position.
        /// </summary>
        Quantity RColCnx_SP_BP_Lev { get; set; }

        Quantity RColCnx_SP_BP_Leh { get; set; }

        Quantity RColCnx_SP_a { get; set; }

        /// <summary>
        /// Welds come as a pair: a string naming the weld and an int size with the same stem plus
        /// _D. Setting one without the other leaves them describing different welds.
        /// </summary>
        string RColCnx_SP_SP_welds_Weld { get; set; }

        int RColCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity RColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// CA sub-group: angle section and material, orientation flag, eccentricity and gage, then
        /// two connection sides. WeldedToSupport is followed by its SP bolt set and weld, and
        /// WeldedToBeam by its BP bolt set and weld.
        /// </summary>
        string RColCnx_CA_Angle { get; set; }

        string RColCnx_CA_Material { get; set; }

        bool RColCnx_CA_LongSideOnSupport { get; set; }

        Quantity RColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// Typed ConnectionTypes, an enum, not a bool, despite the Welded wording. It chooses among
        /// that enum's values, and the bolt and weld members that follow are declared whichever
        /// value is chosen.
        /// </summary>
        ConnectionTypes RColCnx_CA_WeldedToSupport { get; set; }

        Quantity RColCnx_CA_Gage { get; set; }

        string RColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes RColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection RColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int RColCnx_CA_SP_bolts_nrow { get; set; }

        int RColCnx_CA_SP_bolts_ncol { get; set; }

        Quantity RColCnx_CA_SP_bolts_spaH { get; set; }

        Quantity RColCnx_CA_SP_bolts_spaV { get; set; }

        Quantity RColCnx_CA_SP_Leh { get; set; }

        Quantity RColCnx_CA_SP_Lev { get; set; }

        string RColCnx_CA_SP_welds_Weld { get; set; }

        int RColCnx_CA_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// Second side of the clip angle. Like WeldedToSupport it is a ConnectionTypes value, and
        /// it heads the BP bolt set and weld.
        /// </summary>
        ConnectionTypes RColCnx_CA_WeldedToBeam { get; set; }

        string RColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes RColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int RColCnx_CA_BP_bolts_nrow { get; set; }

        int RColCnx_CA_BP_bolts_ncol { get; set; }

        Quantity RColCnx_CA_BP_bolts_spaH { get; set; }

        Quantity RColCnx_CA_BP_bolts_spaV { get; set; }

        Quantity RColCnx_CA_BP_Leh { get; set; }

        Quantity RColCnx_CA_BP_Lev { get; set; }

        string RColCnx_CA_BP_welds_Weld { get; set; }

        int RColCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// The angle length for the SP side closes the RColCnx group. No BP counterpart is
        /// declared.
        /// </summary>
        Quantity RColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// Left-beam-to-column connection group, LColCnx, the same members in the same order as
        /// RColCnx with LeftBeam_s in place of RightBeam_s.
        /// </summary>
        GussetConnectorType LColCnx_ClipType { get; set; }

        Quantity LeftBeam_s { get; set; }

        Quantity LColCnx_SP_tp { get; set; }

        string LColCnx_SP_Material { get; set; }

        string LColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes LColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection LColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int LColCnx_SP_BP_bolts_nrow { get; set; }

        int LColCnx_SP_BP_bolts_ncol { get; set; }

        Quantity LColCnx_SP_BP_bolts_spaH { get; set; }

        Quantity LColCnx_SP_BP_bolts_spaV { get; set; }

        Quantity LColCnx_SP_BP_Lev { get; set; }

        Quantity LColCnx_SP_BP_Leh { get; set; }

        /// <summary>
        /// The SP_a value appears once per single-plate sub-group, between the edge distances and
        /// the weld pair. The name alone does not say what it measures, so read it where it is
        /// used.
        /// </summary>
        Quantity LColCnx_SP_a { get; set; }

        string LColCnx_SP_SP_welds_Weld { get; set; }

        int LColCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity LColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// LColCnx clip-angle sub-group, laid out like the RColCnx one: two ConnectionTypes sides,
        /// each with its own bolt set and weld pair.
        /// </summary>
        string LColCnx_CA_Angle { get; set; }

        string LColCnx_CA_Material { get; set; }

        bool LColCnx_CA_LongSideOnSupport { get; set; }

        Quantity LColCnx_CA_Eccentricity { get; set; }

        ConnectionTypes LColCnx_CA_WeldedToSupport { get; set; }

        Quantity LColCnx_CA_Gage { get; set; }

        string LColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes LColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection LColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int LColCnx_CA_SP_bolts_nrow { get; set; }

        int LColCnx_CA_SP_bolts_ncol { get; set; }

        Quantity LColCnx_CA_SP_bolts_spaH { get; set; }

        Quantity LColCnx_CA_SP_bolts_spaV { get; set; }

        Quantity LColCnx_CA_SP_Leh { get; set; }

        Quantity LColCnx_CA_SP_Lev { get; set; }

        string LColCnx_CA_SP_welds_Weld { get; set; }

        int LColCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes LColCnx_CA_WeldedToBeam { get; set; }

        string LColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes LColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection LColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int LColCnx_CA_BP_bolts_nrow { get; set; }

        int LColCnx_CA_BP_bolts_ncol { get; set; }

        Quantity LColCnx_CA_BP_bolts_spaH { get; set; }

        Quantity LColCnx_CA_BP_bolts_spaV { get; set; }

        Quantity LColCnx_CA_BP_Leh { get; set; }

        Quantity LColCnx_CA_BP_Lev { get; set; }

        string LColCnx_CA_BP_welds_Weld { get; set; }

        int LColCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// Last member of LColCnx. After it the file moves to the four large per-brace groups.
        /// </summary>
        Quantity LColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// Start of the UR brace connection group, which runs through URBeamCnx_CA_SP_L. It holds
        /// the gusset plate, the brace end details (DC, Claw, Splice), the plate-to-column
        /// connection (URColCnx) and the plate-to-beam connection (URBeamCnx). The UL, LL and LR
        /// groups that follow repeat this layout.
        /// </summary>
        Quantity URBrace_GussetPlate_t { get; set; }

        /// <summary>
        /// Gusset plate thickness, material and two overall lengths. The plate's edge values Le,
        /// LeS and LeI live in the brace-geometry group above, not here.
        /// </summary>
        string URBrace_GussetPlate_Material { get; set; }

        Quantity URBrace_GussetPlate_VerLength { get; set; }

        Quantity URBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// Reinforcement sub-group: one bool, three Quantity sizes and a weld pair. The size
        /// members are declared whether the bool is true or false, so readers should check the bool
        /// before relying on them.
        /// </summary>
        bool URBrace_WithReinforcementArea { get; set; }

        Quantity URBrace_ReinforcementThickness { get; set; }

        Quantity URBrace_ReinforcementHeight { get; set; }

        Quantity URBrace_ReinforcementLength { get; set; }

        string URBrace_ReinforcementWeld { get; set; }

        /// <summary>
        /// Spelled ReinforcementWeldD, with no underscore before D. A search for the _Weld_D
        /// pattern used elsewhere in this file will not find it.
        /// </summary>
        int URBrace_ReinforcementWeldD { get; set; }

        Quantity URBrace_s { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are two separate bools. The interface does not make them
        /// exclusive, so both may be true or both false at once.
        /// </summary>
        bool URBrace_WithAngles { get; set; }

        bool URBrace_WithPlates { get; set; }

        /// <summary>
        /// Brace-end (DC) sub-group. A ConnectionTypes value heads a bolt set, two edge distances,
        /// toe and heel lengths, a weld pair and a spacing. Here the bolt set declares ncol before
        /// nrow, the reverse of the column and beam clip groups.
        /// </summary>
        ConnectionTypes URBrace_DC_Welded { get; set; }

        string URBrace_DC_Bolts_bolt { get; set; }

        HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        int URBrace_DC_Bolts_ncol { get; set; }

        int URBrace_DC_Bolts_nrow { get; set; }

        Quantity URBrace_DC_Bolts_spaH { get; set; }

        Quantity URBrace_DC_Bolts_spaV { get; set; }

        Quantity URBrace_DC_Leh { get; set; }

        Quantity URBrace_DC_Lev { get; set; }

        /// <summary>
        /// Toe and heel lengths are separate Quantity members next to the single DC weld pair. Code
        /// that sizes that weld reads them one by one.
        /// </summary>
        Quantity URBrace_DC_Toe_L { get; set; }

        Quantity URBrace_DC_Heel_L { get; set; }

        string URBrace_DC_Weld { get; set; }

        int URBrace_DC_Weld_D { get; set; }

        Quantity URBrace_DC_s { get; set; }

        /// <summary>
        /// End-connection details follow: a HollowSectionEndConnectionType, then an
        /// EndTeeConnectorType with its material, section and plate thickness, then an end plate
        /// material and thickness and an end weld pair. All are declared together whichever end
        /// type is chosen.
        /// </summary>
        HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }

        string URBrace_DC_EndTeeConnectorMaterial { get; set; }

        string URBrace_DC_EndTeeSection { get; set; }

        Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        string URBrace_DC_EndPlateMaterial { get; set; }

        Quantity URBrace_DC_EndPlateThickness { get; set; }

        string URBrace_DC_EndWeld { get; set; }

        int URBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// Named without the underscore after URBrace that the rest of the group uses. Tools or
        /// searches that match on the URBrace_ prefix will skip it.
        /// </summary>
        Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// Claw sub-group. Its bolt set has a row count and vertical spacing but no column count or
        /// horizontal spacing, and adds a gage and an eccentricity. Code that treats every bolt set
        /// alike must handle the missing members.
        /// </summary>
        string URBrace_Claw_Angle { get; set; }

        string URBrace_Claw_Material { get; set; }

        bool URBrace_Claw_LSOGus { get; set; }

        string URBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }

        int URBrace_Claw_Bolts_nrow { get; set; }

        Quantity URBrace_Claw_Gage { get; set; }

        Quantity URBrace_Claw_Bolts_spaV { get; set; }

        SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        Quantity URBrace_Claw_Leh { get; set; }

        Quantity URBrace_Claw_Lev { get; set; }

        Quantity URBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// Splice sub-group: material, a full bolt set with ncol before nrow, two edge distances, a
        /// thickness, a Double flag and an eccentricity. Its slot direction comes after the
        /// thickness rather than beside the hole type.
        /// </summary>
        string URBrace_Splice_Material { get; set; }

        string URBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }

        int URBrace_Splice_Bolts_ncol { get; set; }

        int URBrace_Splice_Bolts_nrow { get; set; }

        Quantity URBrace_Splice_Bolts_spaH { get; set; }

        Quantity URBrace_Splice_Bolts_spaV { get; set; }

        Quantity URBrace_Splice_Leh { get; set; }

        Quantity URBrace_Splice_Lev { get; set; }

        Quantity URBrace_Splice_t { get; set; }

        SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        bool URBrace_Splice_Double { get; set; }

        Quantity URBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// URColCnx group: the gusset-plate-to-column connection. It has the same SP and CA layout
        /// as RColCnx, with two changes: the gusset plate's sC value sits here in place of the
        /// beam's s value, and a DW weld pair is added.
        /// </summary>
        GussetConnectorType URColCnx_ClipType { get; set; }

        /// <summary>
        /// A gusset-plate value declared inside the column-connection group. Its partner sB is
        /// declared inside URBeamCnx below.
        /// </summary>
        Quantity URBrace_GussetPlate_sC { get; set; }

        Quantity URColCnx_SP_tp { get; set; }

        string URColCnx_SP_Material { get; set; }

        string URColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int URColCnx_SP_BP_bolts_nrow { get; set; }

        int URColCnx_SP_BP_bolts_ncol { get; set; }

        Quantity URColCnx_SP_BP_bolts_spaH { get; set; }

        Quantity URColCnx_SP_BP_bolts_spaV { get; set; }

        Quantity URColCnx_SP_BP_Lev { get; set; }

        Quantity URColCnx_SP_BP_Leh { get; set; }

        Quantity URColCnx_SP_a { get; set; }

        string URColCnx_SP_SP_welds_Weld { get; set; }

        int URColCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity URColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// DW weld pair, a weld string and int size. It appears only in the four brace column
        /// groups and the four brace beam groups, not in RColCnx or LColCnx.
        /// </summary>
        string URColCnx_DW_BP_welds_Weld { get; set; }

        int URColCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// URColCnx clip-angle sub-group, member for member the same as the CA sub-group of
        /// RColCnx, including the two ConnectionTypes sides and their SP and BP bolt sets.
        /// </summary>
        string URColCnx_CA_Angle { get; set; }

        string URColCnx_CA_Material { get; set; }

        bool URColCnx_CA_LongSideOnSupport { get; set; }

        Quantity URColCnx_CA_Eccentricity { get; set; }

        ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }

        Quantity URColCnx_CA_Gage { get; set; }

        string URColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int URColCnx_CA_SP_bolts_nrow { get; set; }

        int URColCnx_CA_SP_bolts_ncol { get; set; }

        Quantity URColCnx_CA_SP_bolts_spaH { get; set; }

        Quantity URColCnx_CA_SP_bolts_spaV { get; set; }

        Quantity URColCnx_CA_SP_Leh { get; set; }

        Quantity URColCnx_CA_SP_Lev { get; set; }

        string URColCnx_CA_SP_welds_Weld { get; set; }

        int URColCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }

        string URColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int URColCnx_CA_BP_bolts_nrow { get; set; }

        int URColCnx_CA_BP_bolts_ncol { get; set; }

        Quantity URColCnx_CA_BP_bolts_spaH { get; set; }

        Quantity URColCnx_CA_BP_bolts_spaV { get; set; }

        Quantity URColCnx_CA_BP_Leh { get; set; }

        Quantity URColCnx_CA_BP_Lev { get; set; }

        string URColCnx_CA_BP_welds_Weld { get; set; }

        int URColCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity URColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// URBeamCnx group: the gusset-plate-to-beam connection. It mirrors URColCnx, with sB in
        /// place of sC and the same SP, DW and CA sub-groups. This is the last part of the UR brace
        /// group.
        /// </summary>
        GussetConnectorType URBeamCnx_ClipType { get; set; }

        /// <summary>
        /// The second gusset-plate value, paired with sC above. Each of the four brace groups
        /// declares one of each.
        /// </summary>
        Quantity URBrace_GussetPlate_sB { get; set; }

        Quantity URBeamCnx_SP_tp { get; set; }

        string URBeamCnx_SP_Material { get; set; }

        string URBeamCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes URBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection URBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int URBeamCnx_SP_BP_bolts_nrow { get; set; }

        int URBeamCnx_SP_BP_bolts_ncol { get; set; }

        Quantity URBeamCnx_SP_BP_bolts_spaH { get; set; }

        Quantity URBeamCnx_SP_BP_bolts_spaV { get; set; }

        Quantity URBeamCnx_SP_BP_Lev { get; set; }

        Quantity URBeamCnx_SP_BP_Leh { get; set; }

        Quantity URBeamCnx_SP_a { get; set; }

        string URBeamCnx_SP_SP_welds_Weld { get; set; }

        int URBeamCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity URBeamCnx_SP_Eccentricity { get; set; }

        string URBeamCnx_DW_BP_welds_Weld { get; set; }

        int URBeamCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// URBeamCnx clip-angle sub-group, the same shape as URColCnx's, ending with
        /// URBeamCnx_CA_SP_L, which closes the UR group.
        /// </summary>
        string URBeamCnx_CA_Angle { get; set; }

        string URBeamCnx_CA_Material { get; set; }

        bool URBeamCnx_CA_LongSideOnSupport { get; set; }

        Quantity URBeamCnx_CA_Eccentricity { get; set; }

        ConnectionTypes URBeamCnx_CA_WeldedToSupport { get; set; }

        Quantity URBeamCnx_CA_Gage { get; set; }

        string URBeamCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes URBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection URBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int URBeamCnx_CA_SP_bolts_nrow { get; set; }

        int URBeamCnx_CA_SP_bolts_ncol { get; set; }

        Quantity URBeamCnx_CA_SP_bolts_spaH { get; set; }

        Quantity URBeamCnx_CA_SP_bolts_spaV { get; set; }

        Quantity URBeamCnx_CA_SP_Leh { get; set; }

        Quantity URBeamCnx_CA_SP_Lev { get; set; }

        string URBeamCnx_CA_SP_welds_Weld { get; set; }

        int URBeamCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes URBeamCnx_CA_WeldedToBeam { get; set; }

        string URBeamCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes URBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection URBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int URBeamCnx_CA_BP_bolts_nrow { get; set; }

        int URBeamCnx_CA_BP_bolts_ncol { get; set; }

        Quantity URBeamCnx_CA_BP_bolts_spaH { get; set; }

        Quantity URBeamCnx_CA_BP_bolts_spaV { get; set; }

        Quantity URBeamCnx_CA_BP_Leh { get; set; }

        Quantity URBeamCnx_CA_BP_Lev { get; set; }

        string URBeamCnx_CA_BP_welds_Weld { get; set; }

        int URBeamCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity URBeamCnx_CA_SP_L { get; set; }

        /// <summary>
        /// Start of the UL brace connection group. It repeats the UR layout exactly, from gusset
        /// plate through ULBeamCnx_CA_SP_L, so a member added to one brace group has to be added to
        /// all four.
        /// </summary>
        Quantity ULBrace_GussetPlate_t { get; set; }

        string ULBrace_GussetPlate_Material { get; set; }

        Quantity ULBrace_GussetPlate_VerLength { get; set; }

        Quantity ULBrace_GussetPlate_HorLength { get; set; }

        bool ULBrace_WithReinforcementArea { get; set; }

        Quantity ULBrace_ReinforcementThickness { get; set; }

        Quantity ULBrace_ReinforcementHeight { get; set; }

        Quantity ULBrace_ReinforcementLength { get; set; }

        string ULBrace_ReinforcementWeld { get; set; }

        /// <summary>
        /// Same spelling as the UR counterpart, with no underscore before D.
        /// </summary>
        int ULBrace_ReinforcementWeldD { get; set; }

        Quantity ULBrace_s { get; set; }

        bool ULBrace_WithAngles { get; set; }

        bool ULBrace_WithPlates { get; set; }

        /// <summary>
        /// UL brace-end DC sub-group, again with ncol declared before nrow.
        /// </summary>
        ConnectionTypes ULBrace_DC_Welded { get; set; }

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

        int ULBrace_DC_Weld_D { get; set; }

        Quantity ULBrace_DC_s { get; set; }

        HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }

        string ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        string ULBrace_DC_EndTeeSection { get; set; }

        Quantity ULBrace_DC_EndTeePlateThickness { get; set; }

        string ULBrace_DC_EndPlateMaterial { get; set; }

        Quantity ULBrace_DC_EndPlateThickness { get; set; }

        string ULBrace_DC_EndWeld { get; set; }

        int ULBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// No underscore after ULBrace, as in the UR group.
        /// </summary>
        Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// UL claw bolt set, with a row count and vertical spacing only, as in UR.
        /// </summary>
        string ULBrace_Claw_Angle { get; set; }

        string ULBrace_Claw_Material { get; set; }

        bool ULBrace_Claw_LSOGus { get; set; }

        string ULBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }

        int ULBrace_Claw_Bolts_nrow { get; set; }

        Quantity ULBrace_Claw_Gage { get; set; }

        Quantity ULBrace_Claw_Bolts_spaV { get; set; }

        SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        Quantity ULBrace_Claw_Leh { get; set; }

        Quantity ULBrace_Claw_Lev { get; set; }

        Quantity ULBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// UL splice sub-group, laid out as the UR splice.
        /// </summary>
        string ULBrace_Splice_Material { get; set; }

        string ULBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }

        int ULBrace_Splice_Bolts_ncol { get; set; }

        int ULBrace_Splice_Bolts_nrow { get; set; }

        Quantity ULBrace_Splice_Bolts_spaH { get; set; }

        Quantity ULBrace_Splice_Bolts_spaV { get; set; }

        Quantity ULBrace_Splice_Leh { get; set; }

        Quantity ULBrace_Splice_Lev { get; set; }

        Quantity ULBrace_Splice_t { get; set; }

        SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        bool ULBrace_Splice_Double { get; set; }

        Quantity ULBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// ULColCnx group, the plate-to-column connection for UL, with sC and the DW weld pair.
        /// </summary>
        GussetConnectorType ULColCnx_ClipType { get; set; }

        Quantity ULBrace_GussetPlate_sC { get; set; }

        Quantity ULColCnx_SP_tp { get; set; }

        string ULColCnx_SP_Material { get; set; }

        string ULColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int ULColCnx_SP_BP_bolts_nrow { get; set; }

        int ULColCnx_SP_BP_bolts_ncol { get; set; }

        Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }

        Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }

        Quantity ULColCnx_SP_BP_Lev { get; set; }

        Quantity ULColCnx_SP_BP_Leh { get; set; }

        Quantity ULColCnx_SP_a { get; set; }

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

        string ULColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int ULColCnx_CA_SP_bolts_nrow { get; set; }

        int ULColCnx_CA_SP_bolts_ncol { get; set; }

        Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }

        Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }

        Quantity ULColCnx_CA_SP_Leh { get; set; }

        Quantity ULColCnx_CA_SP_Lev { get; set; }

        string ULColCnx_CA_SP_welds_Weld { get; set; }

        int ULColCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }

        string ULColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int ULColCnx_CA_BP_bolts_nrow { get; set; }

        int ULColCnx_CA_BP_bolts_ncol { get; set; }

        Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }

        Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }

        Quantity ULColCnx_CA_BP_Leh { get; set; }

        Quantity ULColCnx_CA_BP_Lev { get; set; }

        string ULColCnx_CA_BP_welds_Weld { get; set; }

        int ULColCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity ULColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// ULBeamCnx group, the plate-to-beam connection for UL, with sB and the DW weld pair.
        /// </summary>
        GussetConnectorType ULBeamCnx_ClipType { get; set; }

        Quantity ULBrace_GussetPlate_sB { get; set; }

        Quantity ULBeamCnx_SP_tp { get; set; }

        string ULBeamCnx_SP_Material { get; set; }

        string ULBeamCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes ULBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection ULBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int ULBeamCnx_SP_BP_bolts_nrow { get; set; }

        int ULBeamCnx_SP_BP_bolts_ncol { get; set; }

        Quantity ULBeamCnx_SP_BP_bolts_spaH { get; set; }

        Quantity ULBeamCnx_SP_BP_bolts_spaV { get; set; }

        Quantity ULBeamCnx_SP_BP_Lev { get; set; }

        Quantity ULBeamCnx_SP_BP_Leh { get; set; }

        Quantity ULBeamCnx_SP_a { get; set; }

        string ULBeamCnx_SP_SP_welds_Weld { get; set; }

        int ULBeamCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity ULBeamCnx_SP_Eccentricity { get; set; }

        string ULBeamCnx_DW_BP_welds_Weld { get; set; }

        int ULBeamCnx_DW_BP_welds_Weld_D { get; set; }

        string ULBeamCnx_CA_Angle { get; set; }

        string ULBeamCnx_CA_Material { get; set; }

        bool ULBeamCnx_CA_LongSideOnSupport { get; set; }

        Quantity ULBeamCnx_CA_Eccentricity { get; set; }

        ConnectionTypes ULBeamCnx_CA_WeldedToSupport { get; set; }

        Quantity ULBeamCnx_CA_Gage { get; set; }

        string ULBeamCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes ULBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection ULBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int ULBeamCnx_CA_SP_bolts_nrow { get; set; }

        int ULBeamCnx_CA_SP_bolts_ncol { get; set; }

        Quantity ULBeamCnx_CA_SP_bolts_spaH { get; set; }

        Quantity ULBeamCnx_CA_SP_bolts_spaV { get; set; }

        Quantity ULBeamCnx_CA_SP_Leh { get; set; }

        Quantity ULBeamCnx_CA_SP_Lev { get; set; }

        string ULBeamCnx_CA_SP_welds_Weld { get; set; }

        int ULBeamCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes ULBeamCnx_CA_WeldedToBeam { get; set; }

        string ULBeamCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes ULBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection ULBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int ULBeamCnx_CA_BP_bolts_nrow { get; set; }

        int ULBeamCnx_CA_BP_bolts_ncol { get; set; }

        Quantity ULBeamCnx_CA_BP_bolts_spaH { get; set; }

        Quantity ULBeamCnx_CA_BP_bolts_spaV { get; set; }

        Quantity ULBeamCnx_CA_BP_Leh { get; set; }

        Quantity ULBeamCnx_CA_BP_Lev { get; set; }

        string ULBeamCnx_CA_BP_welds_Weld { get; set; }

        int ULBeamCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity ULBeamCnx_CA_SP_L { get; set; }

        /// <summary>
        /// Start of the LL brace connection group, the third copy of the per-brace layout, running
        /// through LLBeamCnx_CA_SP_L.
        /// </summary>
        Quantity LLBrace_GussetPlate_t { get; set; }

        string LLBrace_GussetPlate_Material { get; set; }

        Quantity LLBrace_GussetPlate_VerLength { get; set; }

        Quantity LLBrace_GussetPlate_HorLength { get; set; }

        bool LLBrace_WithReinforcementArea { get; set; }

        Quantity LLBrace_ReinforcementThickness { get; set; }

        Quantity LLBrace_ReinforcementHeight { get; set; }

        Quantity LLBrace_ReinforcementLength { get; set; }

        string LLBrace_ReinforcementWeld { get; set; }

        /// <summary>
        /// No underscore before D, matching the other reinforcement weld sizes.
        /// </summary>
        int LLBrace_ReinforcementWeldD { get; set; }

        Quantity LLBrace_s { get; set; }

        bool LLBrace_WithAngles { get; set; }

        bool LLBrace_WithPlates { get; set; }

        /// <summary>
        /// LL brace-end DC sub-group, ncol before nrow.
        /// </summary>
        ConnectionTypes LLBrace_DC_Welded { get; set; }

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

        int LLBrace_DC_Weld_D { get; set; }

        Quantity LLBrace_DC_s { get; set; }

        HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }

        string LLBrace_DC_EndTeeConnectorMaterial { get; set; }

        string LLBrace_DC_EndTeeSection { get; set; }

        Quantity LLBrace_DC_EndTeePlateThickness { get; set; }

        string LLBrace_DC_EndPlateMaterial { get; set; }

        Quantity LLBrace_DC_EndPlateThickness { get; set; }

        string LLBrace_DC_EndWeld { get; set; }

        int LLBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// No underscore after LLBrace, as in the other brace groups.
        /// </summary>
        Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// LL claw sub-group, with a row count but no column count.
        /// </summary>
        string LLBrace_Claw_Angle { get; set; }

        string LLBrace_Claw_Material { get; set; }

        bool LLBrace_Claw_LSOGus { get; set; }

        string LLBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }

        int LLBrace_Claw_Bolts_nrow { get; set; }

        Quantity LLBrace_Claw_Gage { get; set; }

        Quantity LLBrace_Claw_Bolts_spaV { get; set; }

        SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        Quantity LLBrace_Claw_Leh { get; set; }

        Quantity LLBrace_Claw_Lev { get; set; }

        Quantity LLBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// LL splice sub-group, laid out as the UR splice.
        /// </summary>
        string LLBrace_Splice_Material { get; set; }

        string LLBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }

        int LLBrace_Splice_Bolts_ncol { get; set; }

        int LLBrace_Splice_Bolts_nrow { get; set; }

        Quantity LLBrace_Splice_Bolts_spaH { get; set; }

        Quantity LLBrace_Splice_Bolts_spaV { get; set; }

        Quantity LLBrace_Splice_Leh { get; set; }

        Quantity LLBrace_Splice_Lev { get; set; }

        Quantity LLBrace_Splice_t { get; set; }

        SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        bool LLBrace_Splice_Double { get; set; }

        Quantity LLBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// LLColCnx group with sC and DW.
        /// </summary>
        GussetConnectorType LLColCnx_ClipType { get; set; }

        Quantity LLBrace_GussetPlate_sC { get; set; }

        Quantity LLColCnx_SP_tp { get; set; }

        string LLColCnx_SP_Material { get; set; }

        string LLColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes LLColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection LLColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int LLColCnx_SP_BP_bolts_nrow { get; set; }

        int LLColCnx_SP_BP_bolts_ncol { get; set; }

        Quantity LLColCnx_SP_BP_bolts_spaH { get; set; }

        Quantity LLColCnx_SP_BP_bolts_spaV { get; set; }

        Quantity LLColCnx_SP_BP_Lev { get; set; }

        Quantity LLColCnx_SP_BP_Leh { get; set; }

        Quantity LLColCnx_SP_a { get; set; }

        string LLColCnx_SP_SP_welds_Weld { get; set; }

        int LLColCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity LLColCnx_SP_Eccentricity { get; set; }

        string LLColCnx_DW_BP_welds_Weld { get; set; }

        int LLColCnx_DW_BP_welds_Weld_D { get; set; }

        string LLColCnx_CA_Angle { get; set; }

        string LLColCnx_CA_Material { get; set; }

        bool LLColCnx_CA_LongSideOnSupport { get; set; }

        Quantity LLColCnx_CA_Eccentricity { get; set; }

        ConnectionTypes LLColCnx_CA_WeldedToSupport { get; set; }

        Quantity LLColCnx_CA_Gage { get; set; }

        string LLColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes LLColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection LLColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int LLColCnx_CA_SP_bolts_nrow { get; set; }

        int LLColCnx_CA_SP_bolts_ncol { get; set; }

        Quantity LLColCnx_CA_SP_bolts_spaH { get; set; }

        Quantity LLColCnx_CA_SP_bolts_spaV { get; set; }

        Quantity LLColCnx_CA_SP_Leh { get; set; }

        Quantity LLColCnx_CA_SP_Lev { get; set; }

        string LLColCnx_CA_SP_welds_Weld { get; set; }

        int LLColCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes LLColCnx_CA_WeldedToBeam { get; set; }

        string LLColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes LLColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection LLColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int LLColCnx_CA_BP_bolts_nrow { get; set; }

        int LLColCnx_CA_BP_bolts_ncol { get; set; }

        Quantity LLColCnx_CA_BP_bolts_spaH { get; set; }

        Quantity LLColCnx_CA_BP_bolts_spaV { get; set; }

        Quantity LLColCnx_CA_BP_Leh { get; set; }

        Quantity LLColCnx_CA_BP_Lev { get; set; }

        string LLColCnx_CA_BP_welds_Weld { get; set; }

        int LLColCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity LLColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// LLBeamCnx group with sB and DW.
        /// </summary>
        GussetConnectorType LLBeamCnx_ClipType { get; set; }

        Quantity LLBrace_GussetPlate_sB { get; set; }

        Quantity LLBeamCnx_SP_tp { get; set; }

        string LLBeamCnx_SP_Material { get; set; }

        string LLBeamCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes LLBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection LLBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int LLBeamCnx_SP_BP_bolts_nrow { get; set; }

        int LLBeamCnx_SP_BP_bolts_ncol { get; set; }

        Quantity LLBeamCnx_SP_BP_bolts_spaH { get; set; }

        Quantity LLBeamCnx_SP_BP_bolts_spaV { get; set; }

        Quantity LLBeamCnx_SP_BP_Lev { get; set; }

        Quantity LLBeamCnx_SP_BP_Leh { get; set; }

        Quantity LLBeamCnx_SP_a { get; set; }

        string LLBeamCnx_SP_SP_welds_Weld { get; set; }

        int LLBeamCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity LLBeamCnx_SP_Eccentricity { get; set; }

        string LLBeamCnx_DW_BP_welds_Weld { get; set; }

        int LLBeamCnx_DW_BP_welds_Weld_D { get; set; }

        string LLBeamCnx_CA_Angle { get; set; }

        string LLBeamCnx_CA_Material { get; set; }

        bool LLBeamCnx_CA_LongSideOnSupport { get; set; }

        Quantity LLBeamCnx_CA_Eccentricity { get; set; }

        ConnectionTypes LLBeamCnx_CA_WeldedToSupport { get; set; }

        Quantity LLBeamCnx_CA_Gage { get; set; }

        string LLBeamCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes LLBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection LLBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int LLBeamCnx_CA_SP_bolts_nrow { get; set; }

        int LLBeamCnx_CA_SP_bolts_ncol { get; set; }

        Quantity LLBeamCnx_CA_SP_bolts_spaH { get; set; }

        Quantity LLBeamCnx_CA_SP_bolts_spaV { get; set; }

        Quantity LLBeamCnx_CA_SP_Leh { get; set; }

        Quantity LLBeamCnx_CA_SP_Lev { get; set; }

        string LLBeamCnx_CA_SP_welds_Weld { get; set; }

        int LLBeamCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes LLBeamCnx_CA_WeldedToBeam { get; set; }

        string LLBeamCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes LLBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection LLBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int LLBeamCnx_CA_BP_bolts_nrow { get; set; }

        int LLBeamCnx_CA_BP_bolts_ncol { get; set; }

        Quantity LLBeamCnx_CA_BP_bolts_spaH { get; set; }

        Quantity LLBeamCnx_CA_BP_bolts_spaV { get; set; }

        Quantity LLBeamCnx_CA_BP_Leh { get; set; }

        Quantity LLBeamCnx_CA_BP_Lev { get; set; }

        string LLBeamCnx_CA_BP_welds_Weld { get; set; }

        int LLBeamCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity LLBeamCnx_CA_SP_L { get; set; }

        /// <summary>
        /// Start of the LR brace connection group, the last copy of the per-brace layout. It ends
        /// the interface at LRBeamCnx_CA_SP_L.
        /// </summary>
        Quantity LRBrace_GussetPlate_t { get; set; }

        string LRBrace_GussetPlate_Material { get; set; }

        Quantity LRBrace_GussetPlate_VerLength { get; set; }

        Quantity LRBrace_GussetPlate_HorLength { get; set; }

        bool LRBrace_WithReinforcementArea { get; set; }

        Quantity LRBrace_ReinforcementThickness { get; set; }

        Quantity LRBrace_ReinforcementHeight { get; set; }

        Quantity LRBrace_ReinforcementLength { get; set; }

        string LRBrace_ReinforcementWeld { get; set; }

        /// <summary>
        /// No underscore before D, as in the other three brace groups.
        /// </summary>
        int LRBrace_ReinforcementWeldD { get; set; }

        Quantity LRBrace_s { get; set; }

        bool LRBrace_WithAngles { get; set; }

        bool LRBrace_WithPlates { get; set; }

        /// <summary>
        /// LR brace-end DC sub-group, ncol before nrow.
        /// </summary>
        ConnectionTypes LRBrace_DC_Welded { get; set; }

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

        int LRBrace_DC_Weld_D { get; set; }

        Quantity LRBrace_DC_s { get; set; }

        HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }

        string LRBrace_DC_EndTeeConnectorMaterial { get; set; }

        string LRBrace_DC_EndTeeSection { get; set; }

        Quantity LRBrace_DC_EndTeePlateThickness { get; set; }

        string LRBrace_DC_EndPlateMaterial { get; set; }

        Quantity LRBrace_DC_EndPlateThickness { get; set; }

        string LRBrace_DC_EndWeld { get; set; }

        int LRBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// No underscore after LRBrace, matching the other three.
        /// </summary>
        Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// LR claw sub-group, with a row count only.
        /// </summary>
        string LRBrace_Claw_Angle { get; set; }

        string LRBrace_Claw_Material { get; set; }

        bool LRBrace_Claw_LSOGus { get; set; }

        string LRBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }

        int LRBrace_Claw_Bolts_nrow { get; set; }

        Quantity LRBrace_Claw_Gage { get; set; }

        Quantity LRBrace_Claw_Bolts_spaV { get; set; }

        SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        Quantity LRBrace_Claw_Leh { get; set; }

        Quantity LRBrace_Claw_Lev { get; set; }

        Quantity LRBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// LR splice sub-group, laid out as the UR splice.
        /// </summary>
        string LRBrace_Splice_Material { get; set; }

        string LRBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }

        int LRBrace_Splice_Bolts_ncol { get; set; }

        int LRBrace_Splice_Bolts_nrow { get; set; }

        Quantity LRBrace_Splice_Bolts_spaH { get; set; }

        Quantity LRBrace_Splice_Bolts_spaV { get; set; }

        Quantity LRBrace_Splice_Leh { get; set; }

        Quantity LRBrace_Splice_Lev { get; set; }

        Quantity LRBrace_Splice_t { get; set; }

        SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        bool LRBrace_Splice_Double { get; set; }

        Quantity LRBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// LRColCnx group with sC and DW.
        /// </summary>
        GussetConnectorType LRColCnx_ClipType { get; set; }

        Quantity LRBrace_GussetPlate_sC { get; set; }

        Quantity LRColCnx_SP_tp { get; set; }

        string LRColCnx_SP_Material { get; set; }

        string LRColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes LRColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection LRColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int LRColCnx_SP_BP_bolts_nrow { get; set; }

        int LRColCnx_SP_BP_bolts_ncol { get; set; }

        Quantity LRColCnx_SP_BP_bolts_spaH { get; set; }

        Quantity LRColCnx_SP_BP_bolts_spaV { get; set; }

        Quantity LRColCnx_SP_BP_Lev { get; set; }

        Quantity LRColCnx_SP_BP_Leh { get; set; }

        Quantity LRColCnx_SP_a { get; set; }

        string LRColCnx_SP_SP_welds_Weld { get; set; }

        int LRColCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity LRColCnx_SP_Eccentricity { get; set; }

        string LRColCnx_DW_BP_welds_Weld { get; set; }

        int LRColCnx_DW_BP_welds_Weld_D { get; set; }

        string LRColCnx_CA_Angle { get; set; }

        string LRColCnx_CA_Material { get; set; }

        bool LRColCnx_CA_LongSideOnSupport { get; set; }

        Quantity LRColCnx_CA_Eccentricity { get; set; }

        ConnectionTypes LRColCnx_CA_WeldedToSupport { get; set; }

        Quantity LRColCnx_CA_Gage { get; set; }

        string LRColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes LRColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection LRColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int LRColCnx_CA_SP_bolts_nrow { get; set; }

        int LRColCnx_CA_SP_bolts_ncol { get; set; }

        Quantity LRColCnx_CA_SP_bolts_spaH { get; set; }

        Quantity LRColCnx_CA_SP_bolts_spaV { get; set; }

        Quantity LRColCnx_CA_SP_Leh { get; set; }

        Quantity LRColCnx_CA_SP_Lev { get; set; }

        string LRColCnx_CA_SP_welds_Weld { get; set; }

        int LRColCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes LRColCnx_CA_WeldedToBeam { get; set; }

        string LRColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes LRColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection LRColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int LRColCnx_CA_BP_bolts_nrow { get; set; }

        int LRColCnx_CA_BP_bolts_ncol { get; set; }

        Quantity LRColCnx_CA_BP_bolts_spaH { get; set; }

        Quantity LRColCnx_CA_BP_bolts_spaV { get; set; }

        Quantity LRColCnx_CA_BP_Leh { get; set; }

        Quantity LRColCnx_CA_BP_Lev { get; set; }

        string LRColCnx_CA_BP_welds_Weld { get; set; }

        int LRColCnx_CA_BP_welds_Weld_D { get; set; }

        Quantity LRColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// LRBeamCnx group with sB and DW, the final group of the interface.
        /// </summary>
        GussetConnectorType LRBeamCnx_ClipType { get; set; }

        Quantity LRBrace_GussetPlate_sB { get; set; }

        Quantity LRBeamCnx_SP_tp { get; set; }

        string LRBeamCnx_SP_Material { get; set; }

        string LRBeamCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes LRBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        int LRBeamCnx_SP_BP_bolts_nrow { get; set; }

        int LRBeamCnx_SP_BP_bolts_ncol { get; set; }

        Quantity LRBeamCnx_SP_BP_bolts_spaH { get; set; }

        Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }

        Quantity LRBeamCnx_SP_BP_Lev { get; set; }

        Quantity LRBeamCnx_SP_BP_Leh { get; set; }

        Quantity LRBeamCnx_SP_a { get; set; }

        string LRBeamCnx_SP_SP_welds_Weld { get; set; }

        int LRBeamCnx_SP_SP_welds_Weld_D { get; set; }

        Quantity LRBeamCnx_SP_Eccentricity { get; set; }

        string LRBeamCnx_DW_BP_welds_Weld { get; set; }

        int LRBeamCnx_DW_BP_welds_Weld_D { get; set; }

        string LRBeamCnx_CA_Angle { get; set; }

        string LRBeamCnx_CA_Material { get; set; }

        bool LRBeamCnx_CA_LongSideOnSupport { get; set; }

        Quantity LRBeamCnx_CA_Eccentricity { get; set; }

        ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }

        Quantity LRBeamCnx_CA_Gage { get; set; }

        string LRBeamCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        int LRBeamCnx_CA_SP_bolts_nrow { get; set; }

        int LRBeamCnx_CA_SP_bolts_ncol { get; set; }

        Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }

        Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }

        Quantity LRBeamCnx_CA_SP_Leh { get; set; }

        Quantity LRBeamCnx_CA_SP_Lev { get; set; }

        string LRBeamCnx_CA_SP_welds_Weld { get; set; }

        int LRBeamCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }

        string LRBeamCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes LRBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection LRBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        int LRBeamCnx_CA_BP_bolts_nrow { get; set; }

        int LRBeamCnx_CA_BP_bolts_ncol { get; set; }

        Quantity LRBeamCnx_CA_BP_bolts_spaH { get; set; }

        Quantity LRBeamCnx_CA_BP_bolts_spaV { get; set; }

        Quantity LRBeamCnx_CA_BP_Leh { get; set; }

        Quantity LRBeamCnx_CA_BP_Lev { get; set; }

        string LRBeamCnx_CA_BP_welds_Weld { get; set; }

        int LRBeamCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// Last member declared. An implementer is complete only once this and every earlier member
        /// have bodies.
        /// </summary>
        Quantity LRBeamCnx_CA_SP_L { get; set; }
    }
}
