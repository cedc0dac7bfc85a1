/*
 * Decides whether another connection holds the same input data as this GPlateBP by comparing
 * properties one by one. Each property has a fixed integer slot, and its comparison runs only when
 * this object's IsActive returns true for that slot. Slots 2 through 320 each appear exactly once:
 * the general and column settings first, then base plate, support and anchors, then the URBrace
 * block and the mirrored ULBrace block. The method returns false at the first active slot whose
 * values differ and true when none differ.
 */
using System;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelConnectionElements;
using SteelFrameConnectionElements.Elements;
using ConnectionDesignFramework.Registry;


namespace GBConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP
    {
        #region EqualData

        /// <summary>
        /// Returns true only when Other is a GPlateBP and no active slot differs. Only this
        /// object's IsActive decides which slots are compared, and Other's answers are never
        /// consulted. So a.EqualData(b) and b.EqualData(a) can give different results when the two
        /// objects report different active slots.
        /// </summary>
        public override bool EqualData(CDFConnection Other)
        {
            // The is test rejects null as well as any connection of another type, so a null Other
            // returns false here and never reaches the property reads below. An instance of a
            // class derived from GPlateBP passes this test and is then compared on the GPlateBP
            // properties only.
            if (!(Other is GPlateBP)) return false;
            // After the is test the as cast cannot yield null, so other1 is dereferenced below
            // with no further checks. In every comparison other1's value is on the left and this
            // object's value is on the right.
            var other1 = Other as GPlateBP;

            // Each line pairs one property with one slot number. Because && short-circuits, the
            // comparison on the right is evaluated only when IsActive returns true. For example,
            // two objects whose Manual values differ still pass this line if IsActive(2) is false.
            if (IsActive(2) && other1.Manual != Manual) return false;
            if (IsActive(3) && other1.MomentProvidedBy != MomentProvidedBy) return false;
            if (IsActive(4) && other1.IncludeFrictionBetweenBasePlateAndConcrete != IncludeFrictionBetweenBasePlateAndConcrete) return false;
            // The optimization flags and their limits (slots 5 to 17) are compared independently.
            // A differing OptimizationPlateMaxThickness makes the result false whenever slot 6 is
            // active, even if OptimizePlateThickness is equal on both sides. Nothing here ties a
            // limit to its flag; only IsActive can skip the limit.
            if (IsActive(5) && other1.OptimizePlateThickness != OptimizePlateThickness) return false;
            if (IsActive(6) && other1.OptimizationPlateMaxThickness != OptimizationPlateMaxThickness) return false;
            if (IsActive(7) && other1.OptimizationPlateMinThickness != OptimizationPlateMinThickness) return false;
            if (IsActive(8) && other1.OptimizationPlateThicknessStep != OptimizationPlateThicknessStep) return false;
            if (IsActive(9) && other1.OptimizeLongDim != OptimizeLongDim) return false;
            if (IsActive(10) && other1.OptimizationPlateMaxLongDim != OptimizationPlateMaxLongDim) return false;
            if (IsActive(11) && other1.OptimizationPlateMinLongDim != OptimizationPlateMinLongDim) return false;
            if (IsActive(12) && other1.OptimizeTransvDim != OptimizeTransvDim) return false;
            if (IsActive(13) && other1.OptimizationPlateMaxTransvDim != OptimizationPlateMaxTransvDim) return false;
            if (IsActive(14) && other1.OptimizationPlateMinTransvDim != OptimizationPlateMinTransvDim) return false;
            if (IsActive(15) && other1.OptimizationPlateDimStep != OptimizationPlateDimStep) return false;
            if (IsActive(16) && other1.OptimizeAnchorsDiameter != OptimizeAnchorsDiameter) return false;
            if (IsActive(17) && other1.OptimizationMinAnchorEffectiveLength != OptimizationMinAnchorEffectiveLength) return false;
            // HasURBrace and HasULBrace are compared here, but the URBrace and ULBrace blocks
            // further down are gated only by their own slots, not by these flags. Brace details
            // can therefore cause a mismatch between two objects with equal brace flags whenever
            // those detail slots are active.
            if (IsActive(18) && other1.HasURBrace != HasURBrace) return false;
            if (IsActive(19) && other1.HasULBrace != HasULBrace) return false;
            // Names compare with StringComparison.OrdinalIgnoreCase: character values are compared
            // ignoring case and without culture rules, so "Abc" and "ABC" match but any other
            // difference does not. Equals is called on other1's string. If this object's value is
            // null, Equals returns false. If other1's value is null and the slot is active, a
            // NullReferenceException is thrown.
            if (IsActive(20) && !other1.ColumnSection.Equals(ColumnSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(21) && !other1.ColumnMaterial.Equals(ColumnMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // Settings compared with != must be identical on both objects; no tolerance applies to
            // them, unlike the three MathEx.ZERO checks further down.
            if (IsActive(22) && other1.ColumnOrientation != ColumnOrientation) return false;
            if (IsActive(23) && other1.SupportingMemberFlangePosition != SupportingMemberFlangePosition) return false;
            if (IsActive(24) && other1.ColumnInverted != ColumnInverted) return false;
            // The column offsets in slots 25 and 26 use plain != as well. If these are
            // floating-point values, two results of arithmetic that differ only in their last bits
            // count as different here.
            if (IsActive(25) && other1.ColumnLongitudinalOffset != ColumnLongitudinalOffset) return false;
            if (IsActive(26) && other1.ColumnTransversalOffset != ColumnTransversalOffset) return false;
            // The opposite stiffener settings occupy slots 27 to 31. The weld name in slot 30
            // follows the case-insensitive name rule, while its size in slot 31 compares exactly.
            // The dimensions in 28 and 29 are checked even when ConsiderOppositeStiffener is off
            // on both objects.
            if (IsActive(27) && other1.ConsiderOppositeStiffener != ConsiderOppositeStiffener) return false;
            if (IsActive(28) && other1.OppositeStiffenerDimOnColumn != OppositeStiffenerDimOnColumn) return false;
            if (IsActive(29) && other1.OppositeStiffenerDimOnBasePlate != OppositeStiffenerDimOnBasePlate) return false;
            if (IsActive(30) && !other1.OppositeStiffenerWeld.Equals(OppositeStiffenerWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(31) && other1.OppositeStiffenerWeldD != OppositeStiffenerWeldD) return false;

            // The slot numbers jump from 31 to 62 here because slots 32 to 61 belong to the two
            // brace blocks below. Where a check sits in the method does not change the result,
            // since every check is an independent early return. Order only decides how soon a
            // mismatch is reported.
            if (IsActive(62) && other1.BasePlateLocation != BasePlateLocation) return false;
            if (IsActive(63) && other1.BasePlateLongitudinalOffset != BasePlateLongitudinalOffset) return false;
            if (IsActive(64) && other1.BasePlateTransversalOffset != BasePlateTransversalOffset) return false;
            // The base plate dimensions and thickness (slots 65 to 67) compare exactly. A change
            // in any one of them makes the objects unequal whenever its slot is active, even if
            // the plate area stays the same.
            if (IsActive(65) && other1.BasePlateLongitudinalDim != BasePlateLongitudinalDim) return false;
            if (IsActive(66) && other1.BasePlateTransversalDim != BasePlateTransversalDim) return false;
            if (IsActive(67) && other1.BasePlateThickness != BasePlateThickness) return false;
            // The base plate material and weld names (slots 68 and 69) compare case-insensitively,
            // so the same name written in lower case and in upper case still matches.
            if (IsActive(68) && !other1.BasePlateMaterial.Equals(BasePlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(69) && !other1.BasePlateWeld.Equals(BasePlateWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(70) && other1.BasePlateWeldD != BasePlateWeldD) return false;
            // The override flag and the ratio it governs are separate slots (71 and 72). The ratio
            // is compared even when both objects have the override off, unless IsActive(72)
            // returns false.
            if (IsActive(71) && other1.OverrideConcreteAreaPlateAreaRatio != OverrideConcreteAreaPlateAreaRatio) return false;
            // ConcreteAreaPlateAreaRatio is compared with a tolerance instead of !=. The check
            // fails only when the absolute difference is strictly greater than MathEx.ZERO, so a
            // difference exactly equal to MathEx.ZERO still counts as equal. Math.Abs makes the
            // order of the subtraction irrelevant.
            if (IsActive(72) && System.Math.Abs(other1.ConcreteAreaPlateAreaRatio - ConcreteAreaPlateAreaRatio) > MathEx.ZERO) return false;
            // The pedestal and support geometry takes slots 73 to 81. The pedestal dimensions in
            // 74 and 75 are checked whatever SupportWithPedestal holds, again subject only to
            // IsActive.
            if (IsActive(73) && other1.SupportWithPedestal != SupportWithPedestal) return false;
            if (IsActive(74) && other1.SupportPedestalLongitudinalDim != SupportPedestalLongitudinalDim) return false;
            if (IsActive(75) && other1.SupportPedestalTransversalDim != SupportPedestalTransversalDim) return false;
            if (IsActive(76) && other1.SupportLongitudinalDim != SupportLongitudinalDim) return false;
            if (IsActive(77) && other1.SupportTransversalDim != SupportTransversalDim) return false;
            if (IsActive(78) && other1.SupportThickness != SupportThickness) return false;
            if (IsActive(79) && !other1.SupportMaterial.Equals(SupportMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            // The grout flag and grout thickness are separate slots (80 and 81). A thickness
            // difference counts even when grout is off on both objects, if slot 81 is active.
            if (IsActive(80) && other1.SupportConsiderGrout != SupportConsiderGrout) return false;
            if (IsActive(81) && other1.SupportGroutThickness != SupportGroutThickness) return false;
            // The anchor settings run from slot 82 to 92. Row count and count per row (83 and 84)
            // compare separately, so 2 rows of 3 and 3 rows of 2 are unequal even though both give
            // 6 anchors.
            if (IsActive(82) && other1.AnchorGeometry != AnchorGeometry) return false;
            if (IsActive(83) && other1.AnchorsNrRows != AnchorsNrRows) return false;
            if (IsActive(84) && other1.AnchorsNrPerRow != AnchorsNrPerRow) return false;
            if (IsActive(85) && other1.AnchorsLeV != AnchorsLeV) return false;
            if (IsActive(86) && other1.AnchorsLeH != AnchorsLeH) return false;
            if (IsActive(87) && other1.AnchorsSpa != AnchorsSpa) return false;
            if (IsActive(88) && other1.AnchorType != AnchorType) return false;
            if (IsActive(89) && other1.AnchorLockNutProvided != AnchorLockNutProvided) return false;
            // The anchor name in slot 90 and its material in slot 92 compare case-insensitively,
            // while the anchor length between them in slot 91 compares exactly.
            if (IsActive(90) && !other1.Anchor.Equals(Anchor, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(91) && other1.AnchorsLength != AnchorsLength) return false;
            if (IsActive(92) && !other1.AnchorMaterial.Equals(AnchorMaterial, StringComparison.OrdinalIgnoreCase)) return false;

            //URBrace
            if (IsActive(32) && !other1.URBrace_Section.Equals(URBrace_Section, StringComparison.OrdinalIgnoreCase)) return false;
            // The URBrace block uses slots 32 to 46 and then continues at 93, so its slot numbers
            // are not contiguous. The interleaving has no effect on the answer because each check
            // stands alone. The section in slot 32 and the material here in slot 33 compare
            // case-insensitively.
            if (IsActive(33) && !other1.URBrace_Material.Equals(URBrace_Material, StringComparison.OrdinalIgnoreCase)) return false;
            // The slope angle is one of the three tolerance checks. With 45 on this object and 45
            // plus d on the other, the method returns false only if d exceeds MathEx.ZERO, in
            // whatever unit the angle is stored.
            if (IsActive(34) && System.Math.Abs(other1.URBrace_SlopeAngle - URBrace_SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(35) && other1.URBrace_Rotation != URBrace_Rotation) return false;
            // DoubleSection, OSL, LSOG and Invert (slots 36 to 39) compare with !=, so any change
            // in one of them makes the objects unequal when its slot is active.
            if (IsActive(36) && other1.URBrace_DoubleSection != URBrace_DoubleSection) return false;
            if (IsActive(37) && other1.URBrace_OSL != URBrace_OSL) return false;
            if (IsActive(38) && other1.URBrace_LSOG != URBrace_LSOG) return false;
            if (IsActive(39) && other1.URBrace_Invert != URBrace_Invert) return false;
            // The _dV, _Length, _WP_x, _WP_y and the three _GussetPlate_ edge values in slots 40
            // to 46 all compare exactly.
            if (IsActive(40) && other1.URBrace_dV != URBrace_dV) return false;
            if (IsActive(41) && other1.URBrace_Length != URBrace_Length) return false;
            if (IsActive(42) && other1.URBrace_WP_x != URBrace_WP_x) return false;
            if (IsActive(43) && other1.URBrace_WP_y != URBrace_WP_y) return false;
            if (IsActive(44) && other1.URBrace_GussetPlate_Le != URBrace_GussetPlate_Le) return false;
            if (IsActive(45) && other1.URBrace_GussetPlate_LeS != URBrace_GussetPlate_LeS) return false;
            if (IsActive(46) && other1.URBrace_GussetPlate_LeI != URBrace_GussetPlate_LeI) return false;
            // The URBrace block resumes at slot 93, the first number after the anchor block ends
            // at 92. Gusset thickness compares exactly and the gusset material in slot 94 compares
            // case-insensitively.
            if (IsActive(93) && other1.URBrace_GussetPlate_t != URBrace_GussetPlate_t) return false;
            if (IsActive(94) && !other1.URBrace_GussetPlate_Material.Equals(URBrace_GussetPlate_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(95) && other1.URBrace_GussetPlate_VerLength != URBrace_GussetPlate_VerLength) return false;
            if (IsActive(96) && other1.URBrace_GussetPlate_HorLength != URBrace_GussetPlate_HorLength) return false;
            // The reinforcement settings in slots 97 to 102 are compared one by one. The flag in
            // slot 97 does not gate the thickness, height, length or weld checks after it.
            if (IsActive(97) && other1.URBrace_WithReinforcementArea != URBrace_WithReinforcementArea) return false;
            if (IsActive(98) && other1.URBrace_ReinforcementThickness != URBrace_ReinforcementThickness) return false;
            if (IsActive(99) && other1.URBrace_ReinforcementHeight != URBrace_ReinforcementHeight) return false;
            if (IsActive(100) && other1.URBrace_ReinforcementLength != URBrace_ReinforcementLength) return false;
            if (IsActive(101) && !other1.URBrace_ReinforcementWeld.Equals(URBrace_ReinforcementWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(102) && other1.URBrace_ReinforcementWeldD != URBrace_ReinforcementWeldD) return false;
            if (IsActive(103) && other1.URBrace_s != URBrace_s) return false;
            // WithAngles and WithPlates are separate slots (104 and 105) rather than one choice,
            // so each flag must match on its own.
            if (IsActive(104) && other1.URBrace_WithAngles != URBrace_WithAngles) return false;
            if (IsActive(105) && other1.URBrace_WithPlates != URBrace_WithPlates) return false;
            if (IsActive(106) && other1.URBrace_DC_Welded != URBrace_DC_Welded) return false;
            // The bolt name here compares case-insensitively. The two bolt options in slots 108
            // and 109 and the bolt counts and spacings in 110 to 113 compare exactly.
            if (IsActive(107) && !other1.URBrace_DC_Bolts_bolt.Equals(URBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(108) && other1.URBrace_DC_Bolts_bolt_HT != URBrace_DC_Bolts_bolt_HT) return false;
            if (IsActive(109) && other1.URBrace_DC_Bolts_bolt_VertSlot != URBrace_DC_Bolts_bolt_VertSlot) return false;
            if (IsActive(110) && other1.URBrace_DC_Bolts_ncol != URBrace_DC_Bolts_ncol) return false;
            if (IsActive(111) && other1.URBrace_DC_Bolts_nrow != URBrace_DC_Bolts_nrow) return false;
            if (IsActive(112) && other1.URBrace_DC_Bolts_spaH != URBrace_DC_Bolts_spaH) return false;
            if (IsActive(113) && other1.URBrace_DC_Bolts_spaV != URBrace_DC_Bolts_spaV) return false;
            if (IsActive(114) && other1.URBrace_DC_Leh != URBrace_DC_Leh)return false;
            if (IsActive(115) && other1.URBrace_DC_Lev != URBrace_DC_Lev)return false;
            // Toe_L and Heel_L (slots 116 and 117) are independent checks. Two objects that hold
            // the same pair of values swapped therefore count as unequal, unless the two values
            // are equal.
            if (IsActive(116) && other1.URBrace_DC_Toe_L != URBrace_DC_Toe_L) return false;
            if (IsActive(117) && other1.URBrace_DC_Heel_L != URBrace_DC_Heel_L) return false;
            if (IsActive(118) && !other1.URBrace_DC_Weld.Equals(URBrace_DC_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(119) && other1.URBrace_DC_Weld_D != URBrace_DC_Weld_D) return false;
            if (IsActive(120) && other1.URBrace_DC_s != URBrace_DC_s) return false;
            // The end connection type and end tee type (slots 121 and 122) compare exactly. The
            // tee material, tee section, end plate material and end weld names (123, 124, 126,
            // 128) compare case-insensitively. All of them are checked whichever end connection
            // type is set, unless IsActive skips the slot.
            if (IsActive(121) && other1.URBrace_DC_EndConnectionType != URBrace_DC_EndConnectionType) return false;
            if (IsActive(122) && other1.URBrace_DC_EndTeeConnectorType != URBrace_DC_EndTeeConnectorType) return false;
            if (IsActive(123) && !other1.URBrace_DC_EndTeeConnectorMaterial.Equals(URBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(124) && !other1.URBrace_DC_EndTeeSection.Equals(URBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(125) && other1.URBrace_DC_EndTeePlateThickness != URBrace_DC_EndTeePlateThickness) return false;
            if (IsActive(126) && !other1.URBrace_DC_EndPlateMaterial.Equals(URBrace_DC_EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(127) && other1.URBrace_DC_EndPlateThickness != URBrace_DC_EndPlateThickness) return false;
            if (IsActive(128) && !other1.URBrace_DC_EndWeld.Equals(URBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(129) && other1.URBrace_DC_EndWeld_D != URBrace_DC_EndWeld_D) return false;
            // The URBrace prefix here has no underscore, but the property is still part of this
            // block under slot 130 and compares exactly, like its neighbours.
            if (IsActive(130) && other1.URBraceDirectlyBoltedEndPlateSlottedWeldLength != URBraceDirectlyBoltedEndPlateSlottedWeldLength) return false;
            // The claw settings take slots 131 to 142. The angle, material and bolt names compare
            // case-insensitively; LSOGus, the row count, Gage, spacing, the bolt options, Leh, Lev
            // and Ecc compare exactly.
            if (IsActive(131) && !other1.URBrace_Claw_Angle.Equals(URBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(132) && !other1.URBrace_Claw_Material.Equals(URBrace_Claw_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(133) && other1.URBrace_Claw_LSOGus != URBrace_Claw_LSOGus) return false;
            if (IsActive(134) && other1.URBrace_Claw_Bolts_nrow != URBrace_Claw_Bolts_nrow) return false;
            if (IsActive(135) && other1.URBrace_Claw_Gage != URBrace_Claw_Gage) return false;
            if (IsActive(136) && other1.URBrace_Claw_Bolts_spaV != URBrace_Claw_Bolts_spaV) return false;
            if (IsActive(137) && !other1.URBrace_Claw_Bolts_bolt.Equals(URBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(138) && other1.URBrace_Claw_Bolts_bolt_HT != URBrace_Claw_Bolts_bolt_HT) return false;
            if (IsActive(139) && other1.URBrace_Claw_Bolts_bolt_VertSlot != URBrace_Claw_Bolts_bolt_VertSlot) return false;
            if (IsActive(140) && other1.URBrace_Claw_Leh != URBrace_Claw_Leh) return false;
            if (IsActive(141) && other1.URBrace_Claw_Lev != URBrace_Claw_Lev) return false;
            if (IsActive(142) && other1.URBrace_Claw_Ecc != URBrace_Claw_Ecc) return false;
            // The splice settings take slots 143 to 155. The material in 143 and the bolt name in
            // 151 compare case-insensitively, and every other splice value compares exactly.
            if (IsActive(143) && !other1.URBrace_Splice_Material.Equals(URBrace_Splice_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(144) && other1.URBrace_Splice_Bolts_ncol != URBrace_Splice_Bolts_ncol) return false;
            if (IsActive(145) && other1.URBrace_Splice_Bolts_nrow != URBrace_Splice_Bolts_nrow) return false;
            if (IsActive(146) && other1.URBrace_Splice_Bolts_spaH != URBrace_Splice_Bolts_spaH) return false;
            if (IsActive(147) && other1.URBrace_Splice_Bolts_spaV != URBrace_Splice_Bolts_spaV) return false;
            if (IsActive(148) && other1.URBrace_Splice_Leh != URBrace_Splice_Leh) return false;
            if (IsActive(149) && other1.URBrace_Splice_Lev != URBrace_Splice_Lev) return false;
            if (IsActive(150) && other1.URBrace_Splice_t != URBrace_Splice_t) return false;
            if (IsActive(151) && !other1.URBrace_Splice_Bolts_bolt.Equals(URBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(152) && other1.URBrace_Splice_Bolts_bolt_HT != URBrace_Splice_Bolts_bolt_HT) return false;
            if (IsActive(153) && other1.URBrace_Splice_Bolts_bolt_VertSlot != URBrace_Splice_Bolts_bolt_VertSlot) return false;
            if (IsActive(154) && other1.URBrace_Splice_Double != URBrace_Splice_Double) return false;
            if (IsActive(155) && other1.URBrace_Splice_Ecc != URBrace_Splice_Ecc) return false;
            // From slot 156 the block moves on to URColCnx_ properties, with one URBrace_ gusset
            // value at slot 157 in between. Only the slot number links a property to its IsActive
            // answer, so that placement does not matter.
            if (IsActive(156) && other1.URColCnx_ClipType != URColCnx_ClipType) return false;
            if (IsActive(157) && other1.URBrace_GussetPlate_sC != URBrace_GussetPlate_sC) return false;
            if (IsActive(158) && other1.URColCnx_SP_tp != URColCnx_SP_tp) return false;
            // The URColCnx_SP_ values fill slots 158 to 172. Thickness, bolt counts, spacings,
            // Lev, Leh, _a and eccentricity compare exactly; the material, bolt and weld names
            // compare case-insensitively.
            if (IsActive(159) && !other1.URColCnx_SP_Material.Equals(URColCnx_SP_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(160) && other1.URColCnx_SP_BP_bolts_nrow != URColCnx_SP_BP_bolts_nrow) return false;
            if (IsActive(161) && other1.URColCnx_SP_BP_bolts_ncol != URColCnx_SP_BP_bolts_ncol) return false;
            if (IsActive(162) && other1.URColCnx_SP_BP_bolts_spaH != URColCnx_SP_BP_bolts_spaH) return false;
            if (IsActive(163) && other1.URColCnx_SP_BP_bolts_spaV != URColCnx_SP_BP_bolts_spaV) return false;
            if (IsActive(164) && other1.URColCnx_SP_BP_Lev != URColCnx_SP_BP_Lev) return false;
            if (IsActive(165) && other1.URColCnx_SP_BP_Leh != URColCnx_SP_BP_Leh) return false;
            if (IsActive(166) && other1.URColCnx_SP_a != URColCnx_SP_a) return false;
            if (IsActive(167) && !other1.URColCnx_SP_BP_bolts_bolt.Equals(URColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(168) && other1.URColCnx_SP_BP_bolts_bolt_HT != URColCnx_SP_BP_bolts_bolt_HT) return false;
            if (IsActive(169) && other1.URColCnx_SP_BP_bolts_bolt_VertSlot != URColCnx_SP_BP_bolts_bolt_VertSlot) return false;
            if (IsActive(170) && !other1.URColCnx_SP_SP_welds_Weld.Equals(URColCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(171) && other1.URColCnx_SP_SP_welds_Weld_D != URColCnx_SP_SP_welds_Weld_D) return false;
            if (IsActive(172) && other1.URColCnx_SP_Eccentricity != URColCnx_SP_Eccentricity) return false;
            // The DW weld name and size in slots 173 and 174 are compared on their own, separate
            // from the SP_ and CA_ groups around them.
            if (IsActive(173) && !other1.URColCnx_DW_BP_welds_Weld.Equals(URColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(174) && other1.URColCnx_DW_BP_welds_Weld_D != URColCnx_DW_BP_welds_Weld_D) return false;
            // The URColCnx_CA_ values fill slots 175 to 204. They contain two bolt groups, SP_ in
            // 181 to 191 and BP_ in 193 to 203, each with its own counts, spacings, Leh, Lev,
            // bolt, weld and weld size, so a match in one group says nothing about the other.
            if (IsActive(175) && !other1.URColCnx_CA_Angle.Equals(URColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(176) && !other1.URColCnx_CA_Material.Equals(URColCnx_CA_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(177) && other1.URColCnx_CA_LongSideOnSupport != URColCnx_CA_LongSideOnSupport) return false;
            if (IsActive(178) && other1.URColCnx_CA_Eccentricity != URColCnx_CA_Eccentricity) return false;
            // WeldedToSupport (slot 179) and WeldedToBeam (slot 192) do not gate the bolt checks
            // of their groups; those bolt values are still compared whenever their own slots are
            // active.
            if (IsActive(179) && other1.URColCnx_CA_WeldedToSupport != URColCnx_CA_WeldedToSupport) return false;
            if (IsActive(180) && other1.URColCnx_CA_Gage != URColCnx_CA_Gage) return false;
            if (IsActive(181) && other1.URColCnx_CA_SP_bolts_nrow != URColCnx_CA_SP_bolts_nrow) return false;
            if (IsActive(182) && other1.URColCnx_CA_SP_bolts_ncol != URColCnx_CA_SP_bolts_ncol) return false;
            if (IsActive(183) && other1.URColCnx_CA_SP_bolts_spaH != URColCnx_CA_SP_bolts_spaH) return false;
            if (IsActive(184) && other1.URColCnx_CA_SP_bolts_spaV != URColCnx_CA_SP_bolts_spaV) return false;
            if (IsActive(185) && other1.URColCnx_CA_SP_Leh != URColCnx_CA_SP_Leh) return false;
            if (IsActive(186) && other1.URColCnx_CA_SP_Lev != URColCnx_CA_SP_Lev) return false;
            if (IsActive(187) && !other1.URColCnx_CA_SP_bolts_bolt.Equals(URColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(188) && other1.URColCnx_CA_SP_bolts_bolt_HT != URColCnx_CA_SP_bolts_bolt_HT) return false;
            if (IsActive(189) && other1.URColCnx_CA_SP_bolts_bolt_VertSlot != URColCnx_CA_SP_bolts_bolt_VertSlot) return false;
            if (IsActive(190) && !other1.URColCnx_CA_SP_welds_Weld.Equals(URColCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(191) && other1.URColCnx_CA_SP_welds_Weld_D != URColCnx_CA_SP_welds_Weld_D) return false;
            if (IsActive(192) && other1.URColCnx_CA_WeldedToBeam != URColCnx_CA_WeldedToBeam) return false;
            if (IsActive(193) && other1.URColCnx_CA_BP_bolts_nrow != URColCnx_CA_BP_bolts_nrow) return false;
            if (IsActive(194) && other1.URColCnx_CA_BP_bolts_ncol != URColCnx_CA_BP_bolts_ncol) return false;
            if (IsActive(195) && other1.URColCnx_CA_BP_bolts_spaH != URColCnx_CA_BP_bolts_spaH) return false;
            if (IsActive(196) && other1.URColCnx_CA_BP_bolts_spaV != URColCnx_CA_BP_bolts_spaV) return false;
            if (IsActive(197) && other1.URColCnx_CA_BP_Leh != URColCnx_CA_BP_Leh) return false;
            if (IsActive(198) && other1.URColCnx_CA_BP_Lev != URColCnx_CA_BP_Lev) return false;
            if (IsActive(199) && !other1.URColCnx_CA_BP_bolts_bolt.Equals(URColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(200) && other1.URColCnx_CA_BP_bolts_bolt_HT != URColCnx_CA_BP_bolts_bolt_HT) return false;
            if (IsActive(201) && other1.URColCnx_CA_BP_bolts_bolt_VertSlot != URColCnx_CA_BP_bolts_bolt_VertSlot) return false;
            if (IsActive(202) && !other1.URColCnx_CA_BP_welds_Weld.Equals(URColCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(203) && other1.URColCnx_CA_BP_welds_Weld_D != URColCnx_CA_BP_welds_Weld_D) return false;
            // URColCnx_CA_SP_L closes the CA_ group at slot 204, placed after the BP_ bolt group
            // rather than with the other SP_ values.
            if (IsActive(204) && other1.URColCnx_CA_SP_L != URColCnx_CA_SP_L) return false;
            // The URBeamCnx_ weld name and size in slots 205 and 206 are the last checks of the
            // URBrace block.
            if (IsActive(205) && !other1.URBeamCnx_DW_BP_welds_Weld.Equals(URBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(206) && other1.URBeamCnx_DW_BP_welds_Weld_D != URBeamCnx_DW_BP_welds_Weld_D) return false;

            //ULBrace
            if (IsActive(47) && !other1.ULBrace_Section.Equals(ULBrace_Section, StringComparison.OrdinalIgnoreCase)) return false;
            // The ULBrace block mirrors the URBrace block check for check. Slots 47 to 61 match 32
            // to 46 (UR slot plus 15), and slots 207 to 320 match 93 to 206 (UR slot plus 114).
            // For example, URColCnx_ClipType at 156 pairs with ULColCnx_ClipType at 270.
            if (IsActive(48) && !other1.ULBrace_Material.Equals(ULBrace_Material, StringComparison.OrdinalIgnoreCase)) return false;
            // The slope angle again uses the MathEx.ZERO tolerance. Each brace is compared only
            // with the same brace on the other object, never with the opposite brace. A connection
            // whose brace data is swapped between UR and UL therefore counts as unequal unless the
            // swapped values happen to be equal.
            if (IsActive(49) && System.Math.Abs(other1.ULBrace_SlopeAngle - ULBrace_SlopeAngle) > MathEx.ZERO) return false;
            if (IsActive(50) && other1.ULBrace_Rotation != ULBrace_Rotation) return false;
            if (IsActive(51) && other1.ULBrace_DoubleSection != ULBrace_DoubleSection) return false;
            if (IsActive(52) && other1.ULBrace_OSL != ULBrace_OSL) return false;
            if (IsActive(53) && other1.ULBrace_LSOG != ULBrace_LSOG) return false;
            if (IsActive(54) && other1.ULBrace_Invert != ULBrace_Invert) return false;
            if (IsActive(55) && other1.ULBrace_dV != ULBrace_dV) return false;
            if (IsActive(56) && other1.ULBrace_Length != ULBrace_Length) return false;
            if (IsActive(57) && other1.ULBrace_WP_x != ULBrace_WP_x) return false;
            if (IsActive(58) && other1.ULBrace_WP_y != ULBrace_WP_y) return false;
            if (IsActive(59) && other1.ULBrace_GussetPlate_Le != ULBrace_GussetPlate_Le) return false;
            if (IsActive(60) && other1.ULBrace_GussetPlate_LeS != ULBrace_GussetPlate_LeS) return false;
            if (IsActive(61) && other1.ULBrace_GussetPlate_LeI != ULBrace_GussetPlate_LeI) return false;
            // Like the URBrace side, this block resumes after a gap, at slot 207, the first number
            // after URBrace's last slot 206.
            if (IsActive(207) && other1.ULBrace_GussetPlate_t != ULBrace_GussetPlate_t) return false;
            if (IsActive(208) && !other1.ULBrace_GussetPlate_Material.Equals(ULBrace_GussetPlate_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(209) && other1.ULBrace_GussetPlate_VerLength != ULBrace_GussetPlate_VerLength) return false;
            if (IsActive(210) && other1.ULBrace_GussetPlate_HorLength != ULBrace_GussetPlate_HorLength) return false;
            // The ULBrace reinforcement values in slots 211 to 216 follow the same
            // independent-slot rule as their URBrace counterparts: the flag does not gate the
            // values after it.
            if (IsActive(211) && other1.ULBrace_WithReinforcementArea != ULBrace_WithReinforcementArea) return false;
            if (IsActive(212) && other1.ULBrace_ReinforcementThickness != ULBrace_ReinforcementThickness) return false;
            if (IsActive(213) && other1.ULBrace_ReinforcementHeight != ULBrace_ReinforcementHeight) return false;
            if (IsActive(214) && other1.ULBrace_ReinforcementLength != ULBrace_ReinforcementLength) return false;
            if (IsActive(215) && !other1.ULBrace_ReinforcementWeld.Equals(ULBrace_ReinforcementWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(216) && other1.ULBrace_ReinforcementWeldD != ULBrace_ReinforcementWeldD) return false;
            if (IsActive(217) && other1.ULBrace_s != ULBrace_s) return false;
            if (IsActive(218) && other1.ULBrace_WithAngles != ULBrace_WithAngles) return false;
            if (IsActive(219) && other1.ULBrace_WithPlates != ULBrace_WithPlates) return false;
            if (IsActive(220) && other1.ULBrace_DC_Welded != ULBrace_DC_Welded) return false;
            // As with every Equals call in the method, a null bolt name on other1 throws when slot
            // 221 is active, while a null on this object just makes the check fail.
            if (IsActive(221) && !other1.ULBrace_DC_Bolts_bolt.Equals(ULBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(222) && other1.ULBrace_DC_Bolts_bolt_HT != ULBrace_DC_Bolts_bolt_HT) return false;
            if (IsActive(223) && other1.ULBrace_DC_Bolts_bolt_VertSlot != ULBrace_DC_Bolts_bolt_VertSlot) return false;
            if (IsActive(224) && other1.ULBrace_DC_Bolts_ncol != ULBrace_DC_Bolts_ncol) return false;
            if (IsActive(225) && other1.ULBrace_DC_Bolts_nrow != ULBrace_DC_Bolts_nrow) return false;
            if (IsActive(226) && other1.ULBrace_DC_Bolts_spaH != ULBrace_DC_Bolts_spaH) return false;
            if (IsActive(227) && other1.ULBrace_DC_Bolts_spaV != ULBrace_DC_Bolts_spaV) return false;
            if (IsActive(228) && other1.ULBrace_DC_Leh != ULBrace_DC_Leh) return false;
            if (IsActive(229) && other1.ULBrace_DC_Lev != ULBrace_DC_Lev) return false;
            if (IsActive(230) && other1.ULBrace_DC_Toe_L != ULBrace_DC_Toe_L) return false;
            if (IsActive(231) && other1.ULBrace_DC_Heel_L != ULBrace_DC_Heel_L) return false;
            if (IsActive(232) && !other1.ULBrace_DC_Weld.Equals(ULBrace_DC_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(233) && other1.ULBrace_DC_Weld_D != ULBrace_DC_Weld_D) return false;
            if (IsActive(234) && other1.ULBrace_DC_s != ULBrace_DC_s) return false;
            // The end connection settings in slots 235 to 244 are compared whichever end
            // connection type is set, exactly as in slots 121 to 130.
            if (IsActive(235) && other1.ULBrace_DC_EndConnectionType != ULBrace_DC_EndConnectionType) return false;
            if (IsActive(236) && other1.ULBrace_DC_EndTeeConnectorType != ULBrace_DC_EndTeeConnectorType) return false;
            if (IsActive(237) && !other1.ULBrace_DC_EndTeeConnectorMaterial.Equals(ULBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(238) && !other1.ULBrace_DC_EndTeeSection.Equals(ULBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(239) && other1.ULBrace_DC_EndTeePlateThickness != ULBrace_DC_EndTeePlateThickness) return false;
            if (IsActive(240) && !other1.ULBrace_DC_EndPlateMaterial.Equals(ULBrace_DC_EndPlateMaterial, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(241) && other1.ULBrace_DC_EndPlateThickness != ULBrace_DC_EndPlateThickness) return false;
            if (IsActive(242) && !other1.ULBrace_DC_EndWeld.Equals(ULBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(243) && other1.ULBrace_DC_EndWeld_D != ULBrace_DC_EndWeld_D) return false;
            if (IsActive(244) && other1.ULBraceDirectlyBoltedEndPlateSlottedWeldLength != ULBraceDirectlyBoltedEndPlateSlottedWeldLength) return false;
            if (IsActive(245) && !other1.ULBrace_Claw_Angle.Equals(ULBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(246) && !other1.ULBrace_Claw_Material.Equals(ULBrace_Claw_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(247) && other1.ULBrace_Claw_LSOGus != ULBrace_Claw_LSOGus) return false;
            if (IsActive(248) && other1.ULBrace_Claw_Bolts_nrow != ULBrace_Claw_Bolts_nrow) return false;
            if (IsActive(249) && other1.ULBrace_Claw_Gage != ULBrace_Claw_Gage) return false;
            if (IsActive(250) && other1.ULBrace_Claw_Bolts_spaV != ULBrace_Claw_Bolts_spaV) return false;
            if (IsActive(251) && !other1.ULBrace_Claw_Bolts_bolt.Equals(ULBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(252) && other1.ULBrace_Claw_Bolts_bolt_HT != ULBrace_Claw_Bolts_bolt_HT) return false;
            if (IsActive(253) && other1.ULBrace_Claw_Bolts_bolt_VertSlot != ULBrace_Claw_Bolts_bolt_VertSlot) return false;
            if (IsActive(254) && other1.ULBrace_Claw_Leh != ULBrace_Claw_Leh) return false;
            if (IsActive(255) && other1.ULBrace_Claw_Lev != ULBrace_Claw_Lev) return false;
            if (IsActive(256) && other1.ULBrace_Claw_Ecc != ULBrace_Claw_Ecc) return false;
            // The splice values take slots 257 to 269, and ULColCnx_ClipType takes slot 270. As on
            // the other side, the gusset value at slot 271 sits among the ULColCnx_ checks.
            if (IsActive(257) && !other1.ULBrace_Splice_Material.Equals(ULBrace_Splice_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(258) && other1.ULBrace_Splice_Bolts_ncol != ULBrace_Splice_Bolts_ncol) return false;
            if (IsActive(259) && other1.ULBrace_Splice_Bolts_nrow != ULBrace_Splice_Bolts_nrow) return false;
            if (IsActive(260) && other1.ULBrace_Splice_Bolts_spaH != ULBrace_Splice_Bolts_spaH) return false;
            if (IsActive(261) && other1.ULBrace_Splice_Bolts_spaV != ULBrace_Splice_Bolts_spaV) return false;
            if (IsActive(262) && other1.ULBrace_Splice_Leh != ULBrace_Splice_Leh) return false;
            if (IsActive(263) && other1.ULBrace_Splice_Lev != ULBrace_Splice_Lev) return false;
            if (IsActive(264) && other1.ULBrace_Splice_t != ULBrace_Splice_t) return false;
            if (IsActive(265) && !other1.ULBrace_Splice_Bolts_bolt.Equals(ULBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(266) && other1.ULBrace_Splice_Bolts_bolt_HT != ULBrace_Splice_Bolts_bolt_HT) return false;
            if (IsActive(267) && other1.ULBrace_Splice_Bolts_bolt_VertSlot != ULBrace_Splice_Bolts_bolt_VertSlot) return false;
            if (IsActive(268) && other1.ULBrace_Splice_Double != ULBrace_Splice_Double) return false;
            if (IsActive(269) && other1.ULBrace_Splice_Ecc != ULBrace_Splice_Ecc) return false;
            if (IsActive(270) && other1.ULColCnx_ClipType != ULColCnx_ClipType) return false;
            if (IsActive(271) && other1.ULBrace_GussetPlate_sC != ULBrace_GussetPlate_sC) return false;
            // The ULColCnx_SP_ values take slots 272 to 286, and the DW weld pair takes slots 287
            // and 288.
            if (IsActive(272) && other1.ULColCnx_SP_tp != ULColCnx_SP_tp) return false;
            if (IsActive(273) && !other1.ULColCnx_SP_Material.Equals(ULColCnx_SP_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(274) && other1.ULColCnx_SP_BP_bolts_nrow != ULColCnx_SP_BP_bolts_nrow) return false;
            if (IsActive(275) && other1.ULColCnx_SP_BP_bolts_ncol != ULColCnx_SP_BP_bolts_ncol) return false;
            if (IsActive(276) && other1.ULColCnx_SP_BP_bolts_spaH != ULColCnx_SP_BP_bolts_spaH) return false;
            if (IsActive(277) && other1.ULColCnx_SP_BP_bolts_spaV != ULColCnx_SP_BP_bolts_spaV) return false;
            if (IsActive(278) && other1.ULColCnx_SP_BP_Lev != ULColCnx_SP_BP_Lev) return false;
            if (IsActive(279) && other1.ULColCnx_SP_BP_Leh != ULColCnx_SP_BP_Leh) return false;
            if (IsActive(280) && other1.ULColCnx_SP_a != ULColCnx_SP_a) return false;
            if (IsActive(281) && !other1.ULColCnx_SP_BP_bolts_bolt.Equals(ULColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(282) && other1.ULColCnx_SP_BP_bolts_bolt_HT != ULColCnx_SP_BP_bolts_bolt_HT) return false;
            if (IsActive(283) && other1.ULColCnx_SP_BP_bolts_bolt_VertSlot != ULColCnx_SP_BP_bolts_bolt_VertSlot) return false;
            if (IsActive(284) && !other1.ULColCnx_SP_SP_welds_Weld.Equals(ULColCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(285) && other1.ULColCnx_SP_SP_welds_Weld_D != ULColCnx_SP_SP_welds_Weld_D) return false;
            if (IsActive(286) && other1.ULColCnx_SP_Eccentricity != ULColCnx_SP_Eccentricity) return false;
            if (IsActive(287) && !other1.ULColCnx_DW_BP_welds_Weld.Equals(ULColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(288) && other1.ULColCnx_DW_BP_welds_Weld_D != ULColCnx_DW_BP_welds_Weld_D) return false;
            // The ULColCnx_CA_ values take slots 289 to 318, with the SP_ bolt group in 295 to 305
            // and the BP_ bolt group in 307 to 317, each compared independently.
            if (IsActive(289) && !other1.ULColCnx_CA_Angle.Equals(ULColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(290) && !other1.ULColCnx_CA_Material.Equals(ULColCnx_CA_Material, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(291) && other1.ULColCnx_CA_LongSideOnSupport != ULColCnx_CA_LongSideOnSupport) return false;
            if (IsActive(292) && other1.ULColCnx_CA_Eccentricity != ULColCnx_CA_Eccentricity) return false;
            if (IsActive(293) && other1.ULColCnx_CA_WeldedToSupport != ULColCnx_CA_WeldedToSupport) return false;
            if (IsActive(294) && other1.ULColCnx_CA_Gage != ULColCnx_CA_Gage) return false;
            if (IsActive(295) && other1.ULColCnx_CA_SP_bolts_nrow != ULColCnx_CA_SP_bolts_nrow) return false;
            if (IsActive(296) && other1.ULColCnx_CA_SP_bolts_ncol != ULColCnx_CA_SP_bolts_ncol) return false;
            if (IsActive(297) && other1.ULColCnx_CA_SP_bolts_spaH != ULColCnx_CA_SP_bolts_spaH) return false;
            if (IsActive(298) && other1.ULColCnx_CA_SP_bolts_spaV != ULColCnx_CA_SP_bolts_spaV) return false;
            if (IsActive(299) && other1.ULColCnx_CA_SP_Leh != ULColCnx_CA_SP_Leh) return false;
            if (IsActive(300) && other1.ULColCnx_CA_SP_Lev != ULColCnx_CA_SP_Lev) return false;
            if (IsActive(301) && !other1.ULColCnx_CA_SP_bolts_bolt.Equals(ULColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(302) && other1.ULColCnx_CA_SP_bolts_bolt_HT != ULColCnx_CA_SP_bolts_bolt_HT) return false;
            if (IsActive(303) && other1.ULColCnx_CA_SP_bolts_bolt_VertSlot != ULColCnx_CA_SP_bolts_bolt_VertSlot) return false;
            if (IsActive(304) && !other1.ULColCnx_CA_SP_welds_Weld.Equals(ULColCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(305) && other1.ULColCnx_CA_SP_welds_Weld_D != ULColCnx_CA_SP_welds_Weld_D) return false;
            if (IsActive(306) && other1.ULColCnx_CA_WeldedToBeam != ULColCnx_CA_WeldedToBeam) return false;
            if (IsActive(307) && other1.ULColCnx_CA_BP_bolts_nrow != ULColCnx_CA_BP_bolts_nrow) return false;
            if (IsActive(308) && other1.ULColCnx_CA_BP_bolts_ncol != ULColCnx_CA_BP_bolts_ncol) return false;
            if (IsActive(309) && other1.ULColCnx_CA_BP_bolts_spaH != ULColCnx_CA_BP_bolts_spaH) return false;
            if (IsActive(310) && other1.ULColCnx_CA_BP_bolts_spaV != ULColCnx_CA_BP_bolts_spaV) return false;
            if (IsActive(311) && other1.ULColCnx_CA_BP_Leh != ULColCnx_CA_BP_Leh) return false;
            if (IsActive(312) && other1.ULColCnx_CA_BP_Lev != ULColCnx_CA_BP_Lev) return false;
            if (IsActive(313) && !other1.ULColCnx_CA_BP_bolts_bolt.Equals(ULColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(314) && other1.ULColCnx_CA_BP_bolts_bolt_HT != ULColCnx_CA_BP_bolts_bolt_HT) return false;
            if (IsActive(315) && other1.ULColCnx_CA_BP_bolts_bolt_VertSlot != ULColCnx_CA_BP_bolts_bolt_VertSlot) return false;
            if (IsActive(316) && !other1.ULColCnx_CA_BP_welds_Weld.Equals(ULColCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(317) && other1.ULColCnx_CA_BP_welds_Weld_D != ULColCnx_CA_BP_welds_Weld_D) return false;
            if (IsActive(318) && other1.ULColCnx_CA_SP_L != ULColCnx_CA_SP_L) return false;
            // The ULBeamCnx_ weld pair at slots 319 and 320 is the last check in the method.
            if (IsActive(319) && !other1.ULBeamCnx_DW_BP_welds_Weld.Equals(ULBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase)) return false;
            if (IsActive(320) && other1.ULBeamCnx_DW_BP_welds_Weld_D != ULBeamCnx_DW_BP_welds_Weld_D) return false;


            // Reaching this line means no active slot from 2 to 320 held differing values. If
            // IsActive returned false for every slot, any two GPlateBP objects compare equal here.
            return true;
        }
        #endregion EqualData

    }
}
