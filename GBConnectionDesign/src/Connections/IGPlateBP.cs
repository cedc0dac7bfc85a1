/*
 * Declares, as properties only, the settings of a braced column base. These cover a column on a
 * base plate over a support with anchors, plus two braces, UR and UL, each with its gusset plate
 * and the connection pieces that join them. Loads is the only get-only member. HasURBrace and
 * HasULBrace are plain bools; both sides' members are declared whatever their values. Each UR
 * member has a UL counterpart with the same suffix. Lengths are Quantity values, counts are int,
 * slope angles are double, and sections, materials, bolts and welds are strings.
 */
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
using General.Core;
using General.DataRepository;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// Gusset plate braced column base connection.
    /// </summary>
    public interface IGPlateBP : IConnection
    {
        /// <summary>
        /// Declaration order is not grouped: part of the URBrace_Splice set sits here, and its
        /// material and bolt counts sit at the very end of the interface. Order has no effect on an
        /// implementer, which may define the members in any order.
        /// </summary>
        Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Splice_Bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Splice_Leh { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Splice_Lev { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Splice_t { get; set; }

        string URBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Double is a bool flag, while the neighbouring t and Ecc are Quantity values.
        /// </summary>
        bool URBrace_Splice_Double { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// The clip type is a GussetConnectorType. The SP, DW and CA sets below are all declared
        /// regardless of its value.
        /// </summary>
        GussetConnectorType URColCnx_ClipType { get; set; }

        /// <summary>
        /// URBrace_GussetPlate_sC sits among the URColCnx members, apart from the rest of the
        /// URBrace_GussetPlate set further down.
        /// </summary>
        Bentley.Structural.Units.Quantity URBrace_GussetPlate_sC { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_SP_tp { get; set; }

        string URColCnx_SP_Material { get; set; }

        /// <summary>
        /// Bolt counts are separate int row and column counts, and spaH, spaV, Lev and Leh are
        /// Quantity values.
        /// </summary>
        int URColCnx_SP_BP_bolts_nrow { get; set; }

        int URColCnx_SP_BP_bolts_ncol { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_SP_BP_Lev { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_SP_BP_Leh { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_SP_a { get; set; }

        string URColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Each weld in this interface pairs a string name with an int size whose name ends in D.
        /// The flange plate interfaces size their welds as Quantity instead.
        /// </summary>
        string URColCnx_SP_SP_welds_Weld { get; set; }

        int URColCnx_SP_SP_welds_Weld_D { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_SP_Eccentricity { get; set; }

        string URColCnx_DW_BP_welds_Weld { get; set; }

        int URColCnx_DW_BP_welds_Weld_D { get; set; }

        string URColCnx_CA_Angle { get; set; }

        string URColCnx_CA_Material { get; set; }

        bool URColCnx_CA_LongSideOnSupport { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// WeldedToSupport is a ConnectionTypes value, not a bool, despite its name. WeldedToBeam
        /// below is typed the same way.
        /// </summary>
        ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_Gage { get; set; }

        /// <summary>
        /// The CA_SP set and the CA_BP set below each repeat a full bolt layout: nrow, ncol, spaH,
        /// spaV, Leh, Lev, bolt, hole type and slot direction. Each also has a weld name and size.
        /// </summary>
        int URColCnx_CA_SP_bolts_nrow { get; set; }

        int URColCnx_CA_SP_bolts_ncol { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_SP_Leh { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_SP_Lev { get; set; }

        string URColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        string URColCnx_CA_SP_welds_Weld { get; set; }

        int URColCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }

        int URColCnx_CA_BP_bolts_nrow { get; set; }

        int URColCnx_CA_BP_bolts_ncol { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_BP_bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_BP_bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_BP_Leh { get; set; }

        Bentley.Structural.Units.Quantity URColCnx_CA_BP_Lev { get; set; }

        string URColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        string URColCnx_CA_BP_welds_Weld { get; set; }

        int URColCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// URColCnx_CA_SP_L follows the CA_BP set rather than sitting with the CA_SP members.
        /// </summary>
        Bentley.Structural.Units.Quantity URColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The URBeamCnx set declares only a DW_BP weld name and size.
        /// </summary>
        string URBeamCnx_DW_BP_welds_Weld { get; set; }

        int URBeamCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// The UL brace's gusset plate has its t, material, VerLength and HorLength. Then comes an
        /// optional reinforcement area whose thickness, height, length and weld are declared even
        /// when ULBrace_WithReinforcementArea is false.
        /// </summary>
        Bentley.Structural.Units.Quantity ULBrace_GussetPlate_t { get; set; }

        string ULBrace_GussetPlate_Material { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_GussetPlate_VerLength { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_GussetPlate_HorLength { get; set; }

        bool ULBrace_WithReinforcementArea { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_ReinforcementThickness { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_ReinforcementHeight { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_ReinforcementLength { get; set; }

        string ULBrace_ReinforcementWeld { get; set; }

        int ULBrace_ReinforcementWeldD { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_s { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are two independent bools; the interface does not make them
        /// exclusive.
        /// </summary>
        bool ULBrace_WithAngles { get; set; }

        bool ULBrace_WithPlates { get; set; }

        /// <summary>
        /// ULBrace_DC_Welded is a ConnectionTypes value, not a bool. It heads a set with a full
        /// bolt layout, Toe_L and Heel_L, a weld, and the end connection choices below.
        /// </summary>
        ConnectionTypes ULBrace_DC_Welded { get; set; }

        string ULBrace_DC_Bolts_bolt { get; set; }

        HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        int ULBrace_DC_Bolts_ncol { get; set; }

        int ULBrace_DC_Bolts_nrow { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_Leh { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_Lev { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_Toe_L { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_Heel_L { get; set; }

        string ULBrace_DC_Weld { get; set; }

        int ULBrace_DC_Weld_D { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_s { get; set; }

        /// <summary>
        /// Two enums pick the end connection, HollowSectionEndConnectionType and
        /// EndTeeConnectorType. The tee section, tee material, tee plate thickness, end plate
        /// material, end plate thickness and end weld are each declared alongside them.
        /// </summary>
        HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }

        string ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        string ULBrace_DC_EndTeeSection { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_EndTeePlateThickness { get; set; }

        string ULBrace_DC_EndPlateMaterial { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_DC_EndPlateThickness { get; set; }

        string ULBrace_DC_EndWeld { get; set; }

        int ULBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// This member has no underscore after ULBrace but belongs to the same UL set, and its
        /// URBrace counterpart is spelled the same way.
        /// </summary>
        Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The claw set has a row count, one Gage and spaV only, with no column count and no spaH.
        /// </summary>
        string ULBrace_Claw_Angle { get; set; }

        string ULBrace_Claw_Material { get; set; }

        bool ULBrace_Claw_LSOGus { get; set; }

        int ULBrace_Claw_Bolts_nrow { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Claw_Gage { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Claw_Bolts_spaV { get; set; }

        string ULBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Claw_Leh { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Claw_Lev { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The UL splice set is complete here: material, ncol, nrow, spacings, Leh, Lev, t, bolt
        /// with hole type and slot, Double and Ecc. The matching UR set is split in two.
        /// </summary>
        string ULBrace_Splice_Material { get; set; }

        int ULBrace_Splice_Bolts_ncol { get; set; }

        int ULBrace_Splice_Bolts_nrow { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Splice_Leh { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Splice_Lev { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Splice_t { get; set; }

        string ULBrace_Splice_Bolts_bolt { get; set; }

        HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }

        SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        bool ULBrace_Splice_Double { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Splice_Ecc { get; set; }

        /// <summary>
        /// The ULColCnx set mirrors URColCnx member for member, again with ULBrace_GussetPlate_sC
        /// placed inside it.
        /// </summary>
        GussetConnectorType ULColCnx_ClipType { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sC { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_SP_tp { get; set; }

        string ULColCnx_SP_Material { get; set; }

        int ULColCnx_SP_BP_bolts_nrow { get; set; }

        int ULColCnx_SP_BP_bolts_ncol { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Lev { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Leh { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_SP_a { get; set; }

        string ULColCnx_SP_BP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        string ULColCnx_SP_SP_welds_Weld { get; set; }

        int ULColCnx_SP_SP_welds_Weld_D { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_SP_Eccentricity { get; set; }

        string ULColCnx_DW_BP_welds_Weld { get; set; }

        int ULColCnx_DW_BP_welds_Weld_D { get; set; }

        string ULColCnx_CA_Angle { get; set; }

        string ULColCnx_CA_Material { get; set; }

        bool ULColCnx_CA_LongSideOnSupport { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_Eccentricity { get; set; }

        ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_Gage { get; set; }

        int ULColCnx_CA_SP_bolts_nrow { get; set; }

        int ULColCnx_CA_SP_bolts_ncol { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Leh { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Lev { get; set; }

        string ULColCnx_CA_SP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        string ULColCnx_CA_SP_welds_Weld { get; set; }

        int ULColCnx_CA_SP_welds_Weld_D { get; set; }

        ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }

        int ULColCnx_CA_BP_bolts_nrow { get; set; }

        int ULColCnx_CA_BP_bolts_ncol { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Leh { get; set; }

        Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Lev { get; set; }

        string ULColCnx_CA_BP_bolts_bolt { get; set; }

        HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }

        SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        string ULColCnx_CA_BP_welds_Weld { get; set; }

        int ULColCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// ULColCnx_CA_SP_L also follows the CA_BP set, as on the UR side.
        /// </summary>
        Bentley.Structural.Units.Quantity ULColCnx_CA_SP_L { get; set; }

        string ULBeamCnx_DW_BP_welds_Weld { get; set; }

        int ULBeamCnx_DW_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// Loads is the only get-only member: an implementer supplies it, and callers cannot
        /// replace it through this interface. It sits mid-interface rather than first, as it does
        /// in the other connection interfaces.
        /// </summary>
        LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Loads { get; }

        /// <summary>
        /// Named Manual but typed GussetDimensionCalculationMethod rather than bool.
        /// MomentProvidedBy below is likewise a UFMMomentAppliedToInterface value.
        /// </summary>
        GussetDimensionCalculationMethod Manual { get; set; }

        UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }

        /// <summary>
        /// Each optimization switch has its own bounds. Thickness has a max, min and step, while
        /// the long and transverse dimensions each have a max and min and share
        /// OptimizationPlateDimStep.
        /// </summary>
        bool OptimizePlateThickness { get; set; }

        Bentley.Structural.Units.Quantity OptimizationPlateMaxThickness { get; set; }

        Bentley.Structural.Units.Quantity OptimizationPlateMinThickness { get; set; }

        Bentley.Structural.Units.Quantity OptimizationPlateThicknessStep { get; set; }

        bool OptimizeLongDim { get; set; }

        Bentley.Structural.Units.Quantity OptimizationPlateMaxLongDim { get; set; }

        Bentley.Structural.Units.Quantity OptimizationPlateMinLongDim { get; set; }

        bool OptimizeTransvDim { get; set; }

        Bentley.Structural.Units.Quantity OptimizationPlateMaxTransvDim { get; set; }

        Bentley.Structural.Units.Quantity OptimizationPlateMinTransvDim { get; set; }

        Bentley.Structural.Units.Quantity OptimizationPlateDimStep { get; set; }

        /// <summary>
        /// Anchor optimization has one bool and a single minimum effective length; no maximum is
        /// declared.
        /// </summary>
        bool OptimizeAnchorsDiameter { get; set; }

        Bentley.Structural.Units.Quantity OptimizationMinAnchorEffectiveLength { get; set; }

        /// <summary>
        /// HasURBrace and HasULBrace are plain bools, and every UR and UL member stays declared
        /// whatever their values.
        /// </summary>
        bool HasURBrace { get; set; }

        bool HasULBrace { get; set; }

        string ColumnSection { get; set; }

        string ColumnMaterial { get; set; }

        /// <summary>
        /// Orientation, flange position and the Inverted flag are separate settings, alongside the
        /// column's two offsets.
        /// </summary>
        SupportOrientation ColumnOrientation { get; set; }

        BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        bool ColumnInverted { get; set; }

        Bentley.Structural.Units.Quantity ColumnLongitudinalOffset { get; set; }

        Bentley.Structural.Units.Quantity ColumnTransversalOffset { get; set; }

        /// <summary>
        /// The opposite stiffener's two dimensions, weld name and int weld size are declared even
        /// when ConsiderOppositeStiffener is false.
        /// </summary>
        bool ConsiderOppositeStiffener { get; set; }

        Bentley.Structural.Units.Quantity OppositeStiffenerDimOnColumn { get; set; }

        Bentley.Structural.Units.Quantity OppositeStiffenerDimOnBasePlate { get; set; }

        string OppositeStiffenerWeld { get; set; }

        int OppositeStiffenerWeldD { get; set; }

        string URBrace_Section { get; set; }

        string URBrace_Material { get; set; }

        /// <summary>
        /// The slope is a plain double and the rotation a BraceRotationAngle, while dV, Length,
        /// WP_x and WP_y are Quantity values.
        /// </summary>
        double URBrace_SlopeAngle { get; set; }

        BraceRotationAngle URBrace_Rotation { get; set; }

        bool URBrace_DoubleSection { get; set; }

        bool URBrace_OSL { get; set; }

        /// <summary>
        /// DoubleSection, OSL, LSOG and Invert are four separate bools.
        /// </summary>
        bool URBrace_LSOG { get; set; }

        bool URBrace_Invert { get; set; }

        Bentley.Structural.Units.Quantity URBrace_dV { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Length { get; set; }

        Bentley.Structural.Units.Quantity URBrace_WP_x { get; set; }

        Bentley.Structural.Units.Quantity URBrace_WP_y { get; set; }

        /// <summary>
        /// The brace's GussetPlate_Le, LeS and LeI sit here with the brace geometry, apart from the
        /// rest of the URBrace_GussetPlate set near the end.
        /// </summary>
        Bentley.Structural.Units.Quantity URBrace_GussetPlate_Le { get; set; }

        Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeS { get; set; }

        Bentley.Structural.Units.Quantity URBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// The UL brace geometry repeats the UR set in the same order.
        /// </summary>
        string ULBrace_Section { get; set; }

        string ULBrace_Material { get; set; }

        double ULBrace_SlopeAngle { get; set; }

        BraceRotationAngle ULBrace_Rotation { get; set; }

        bool ULBrace_DoubleSection { get; set; }

        bool ULBrace_OSL { get; set; }

        bool ULBrace_LSOG { get; set; }

        bool ULBrace_Invert { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_dV { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_Length { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_WP_x { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_WP_y { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_GussetPlate_Le { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeS { get; set; }

        Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// BasePlateLocation is a BasePlateLocationOnSupport value, and the two offsets, two
        /// dimensions and thickness are Quantity values. BasePlateWeldD is an int, like the other
        /// weld sizes here.
        /// </summary>
        BasePlateLocationOnSupport BasePlateLocation { get; set; }

        Bentley.Structural.Units.Quantity BasePlateLongitudinalOffset { get; set; }

        Bentley.Structural.Units.Quantity BasePlateTransversalOffset { get; set; }

        Bentley.Structural.Units.Quantity BasePlateLongitudinalDim { get; set; }

        Bentley.Structural.Units.Quantity BasePlateTransversalDim { get; set; }

        Bentley.Structural.Units.Quantity BasePlateThickness { get; set; }

        string BasePlateMaterial { get; set; }

        string BasePlateWeld { get; set; }

        int BasePlateWeldD { get; set; }

        /// <summary>
        /// ConcreteAreaPlateAreaRatio is a plain double paired with the override flag above it, not
        /// a Quantity.
        /// </summary>
        bool OverrideConcreteAreaPlateAreaRatio { get; set; }

        double ConcreteAreaPlateAreaRatio { get; set; }

        /// <summary>
        /// Pedestal dimensions are separate from the support's own dimensions and thickness. Both
        /// sets are declared whatever SupportWithPedestal is.
        /// </summary>
        bool SupportWithPedestal { get; set; }

        Bentley.Structural.Units.Quantity SupportPedestalLongitudinalDim { get; set; }

        Bentley.Structural.Units.Quantity SupportPedestalTransversalDim { get; set; }

        Bentley.Structural.Units.Quantity SupportLongitudinalDim { get; set; }

        Bentley.Structural.Units.Quantity SupportTransversalDim { get; set; }

        Bentley.Structural.Units.Quantity SupportThickness { get; set; }

        string SupportMaterial { get; set; }

        /// <summary>
        /// Grout thickness is declared even when SupportConsiderGrout is false.
        /// </summary>
        bool SupportConsiderGrout { get; set; }

        Bentley.Structural.Units.Quantity SupportGroutThickness { get; set; }

        /// <summary>
        /// AnchorGeometry is a BasePlateAnchorsGeometry value, the two counts are ints, and
        /// AnchorsLeV, AnchorsLeH and AnchorsSpa are Quantity values. The anchor itself is a string
        /// name with its own length and material.
        /// </summary>
        BasePlateAnchorsGeometry AnchorGeometry { get; set; }

        int AnchorsNrRows { get; set; }

        int AnchorsNrPerRow { get; set; }

        Bentley.Structural.Units.Quantity AnchorsLeV { get; set; }

        Bentley.Structural.Units.Quantity AnchorsLeH { get; set; }

        Bentley.Structural.Units.Quantity AnchorsSpa { get; set; }

        /// <summary>
        /// AnchorType and the lock nut flag are set independently of the anchor name.
        /// </summary>
        AnchorTypes AnchorType { get; set; }

        bool AnchorLockNutProvided { get; set; }

        string Anchor { get; set; }

        Bentley.Structural.Units.Quantity AnchorsLength { get; set; }

        string AnchorMaterial { get; set; }

        /// <summary>
        /// The rest of the UR brace's gusset plate, reinforcement, DC and claw sets follow, in the
        /// same order as the UL ones declared earlier.
        /// </summary>
        Bentley.Structural.Units.Quantity URBrace_GussetPlate_t { get; set; }

        string URBrace_GussetPlate_Material { get; set; }

        Bentley.Structural.Units.Quantity URBrace_GussetPlate_VerLength { get; set; }

        Bentley.Structural.Units.Quantity URBrace_GussetPlate_HorLength { get; set; }

        bool URBrace_WithReinforcementArea { get; set; }

        Bentley.Structural.Units.Quantity URBrace_ReinforcementThickness { get; set; }

        Bentley.Structural.Units.Quantity URBrace_ReinforcementHeight { get; set; }

        Bentley.Structural.Units.Quantity URBrace_ReinforcementLength { get; set; }

        string URBrace_ReinforcementWeld { get; set; }

        int URBrace_ReinforcementWeldD { get; set; }

        Bentley.Structural.Units.Quantity URBrace_s { get; set; }

        bool URBrace_WithAngles { get; set; }

        bool URBrace_WithPlates { get; set; }

        /// <summary>
        /// URBrace_DC_Welded is a ConnectionTypes value, like its UL counterpart.
        /// </summary>
        ConnectionTypes URBrace_DC_Welded { get; set; }

        string URBrace_DC_Bolts_bolt { get; set; }

        HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        int URBrace_DC_Bolts_ncol { get; set; }

        int URBrace_DC_Bolts_nrow { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_Leh { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_Lev { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_Toe_L { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_Heel_L { get; set; }

        string URBrace_DC_Weld { get; set; }

        int URBrace_DC_Weld_D { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_s { get; set; }

        HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }

        string URBrace_DC_EndTeeConnectorMaterial { get; set; }

        string URBrace_DC_EndTeeSection { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        string URBrace_DC_EndPlateMaterial { get; set; }

        Bentley.Structural.Units.Quantity URBrace_DC_EndPlateThickness { get; set; }

        string URBrace_DC_EndWeld { get; set; }

        int URBrace_DC_EndWeld_D { get; set; }

        Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        string URBrace_Claw_Angle { get; set; }

        string URBrace_Claw_Material { get; set; }

        /// <summary>
        /// LSOGus is a bool, while the claw's Gage, spaV, Leh, Lev and Ecc are Quantity values.
        /// </summary>
        bool URBrace_Claw_LSOGus { get; set; }

        int URBrace_Claw_Bolts_nrow { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Claw_Gage { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Claw_Bolts_spaV { get; set; }

        string URBrace_Claw_Bolts_bolt { get; set; }

        HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }

        SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Claw_Leh { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Claw_Lev { get; set; }

        Bentley.Structural.Units.Quantity URBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// These last three members complete the UR splice set begun at the top of the interface,
        /// and an implementer must still provide all of them.
        /// </summary>
        string URBrace_Splice_Material { get; set; }

        int URBrace_Splice_Bolts_ncol { get; set; }

        int URBrace_Splice_Bolts_nrow { get; set; }
    }
}
