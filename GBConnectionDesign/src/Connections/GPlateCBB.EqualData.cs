/*
 * Decides whether another connection holds the same input as this GPlateCBB by running one long
 * chain of guarded comparisons. The argument is first narrowed to GPlateCBB. Each property pair is
 * then compared only when IsActive returns true for its number, and the numbers 2 through 833 are
 * each used once, in ascending order. Names match case-insensitively by ordinal rules, the four
 * brace slope angles match within MathEx.ZERO, and every other value must be exactly equal. The
 * first active mismatch returns false; reaching the end returns true.
 */
using System;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using MathExtensions;

namespace GBConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {
		// Compares the current connection with the Other connection based on the connection data defined
		// in joint data and model sheets Copy should happen if this methods returns true
		public override bool EqualData(CDFConnection Other)
		{
			// The is test is false both for a connection of another type and for a null argument,
			// so a null never reaches the property reads below and simply yields false. A subclass
			// of GPlateCBB passes the test. From then on only the properties listed below are
			// compared, so any value not named in this chain has no effect on the answer.
			if (!(Other is GPlateCBB))
				return false;

			// The type test above has already passed, so this as cast cannot produce null and JCBB
			// can be dereferenced in every check that follows. When Other is this same instance,
			// every active pair compares a value with itself.
			GPlateCBB JCBB = Other as GPlateCBB;

			// Every check has the same shape. IsActive(n) is evaluated first, and because &&
			// short-circuits, the two properties are not read at all when it returns false. A
			// difference therefore matters only for properties whose switch is on; with every
			// switch off, any two GPlateCBB objects compare equal. Checks run top to bottom and
			// the first failing one returns, so IsActive is never called for any number after it.
			// Numbers 0 and 1 do not appear in this method.
			if (IsActive(2) && (JCBB.HasRestraint != HasRestraint)) return false;
			if (IsActive(3) && (JCBB.Manual != Manual)) return false;
			// Switches 2 through 9 cover settings that belong to the whole connection rather than
			// to one member: HasRestraint, Manual, MomentProvidedBy, SeismicProvisions, the
			// staggered-bolts option, HoleDeformation, ShearedEdges and Continuous. All of them
			// use plain !=, so the two values must match exactly for the check to pass.
			if (IsActive(4) && (JCBB.MomentProvidedBy != MomentProvidedBy)) return false;
			// Turning off switch 5 or switch 6 lets two otherwise identical connections match even
			// when SeismicProvisions or the staggered-bolts setting differs between them; each
			// setting is judged only through its own number.
			if (IsActive(5) && (JCBB.SeismicProvisions != SeismicProvisions)) return false;
			if (IsActive(6) && (JCBB.ConsiderStaggeredBoltsBraceFlangeAndWeb != ConsiderStaggeredBoltsBraceFlangeAndWeb)) return false;
			if (IsActive(7) && (JCBB.HoleDeformation != HoleDeformation)) return false;
			if (IsActive(8) && (JCBB.ShearedEdges != ShearedEdges)) return false;
			// Continuous at 9 is compared on its own. Its value does not change which later checks
			// run, because every later check depends only on its own IsActive number.
			if (IsActive(9) && (JCBB.Continuous != Continuous)) return false;
			// Switches 10 through 15 compare the presence flags for the two beams and the four
			// braces. These flags decide equality only when their own switch is on; none of the
			// later member checks consults them. For example, RightBeam_Section at switch 22 is
			// still compared when HasRightBeam is false on both sides, as long as IsActive(22)
			// returns true.
			if (IsActive(10) && (JCBB.HasRightBeam != HasRightBeam)) return false;
			if (IsActive(11) && (JCBB.HasLeftBeam != HasLeftBeam)) return false;
			if (IsActive(12) && (JCBB.HasURBrace != HasURBrace)) return false;
			if (IsActive(13) && (JCBB.HasULBrace != HasULBrace)) return false;
			if (IsActive(14) && (JCBB.HasLLBrace != HasLLBrace)) return false;
			if (IsActive(15) && (JCBB.HasLRBrace != HasLRBrace)) return false;
			// AlignBeams at 16 is the last general setting. From 17 onward every group is tied to
			// one member or one connection side, so the numbers follow the property layout group
			// by group.
			if (IsActive(16) && (JCBB.AlignBeams != AlignBeams)) return false;
			// Switches 17 to 21 cover the column. Section and material names use
			// OrdinalIgnoreCase, so "Abc" and "ABC" match while "Abc " with a trailing space does
			// not, because nothing is trimmed. The call is made on Other's string, so Other's
			// value must be non-null whenever the switch is on. A null on this side just compares
			// unequal, because string.Equals returns false for a null argument. The same rule
			// holds for every name check in the method.
			if (IsActive(17) && (!JCBB.Column_Section.Equals(Column_Section, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(18) && (!JCBB.Column_Material.Equals(Column_Material, StringComparison.OrdinalIgnoreCase))) return false;
			// ColumnOrientation uses !=, so neither case folding nor tolerance applies, unlike the
			// two names above it.
			if (IsActive(19) && (JCBB.ColumnOrientation != ColumnOrientation)) return false;
			// SupportingMemberFlangePosition at 20 and IsColumnEnd at 21 close the column group.
			// The beam flange positions at 24 and 31 have their own switches, so the supporting
			// and supported flange positions can be included or left out independently.
			if (IsActive(20) && (JCBB.SupportingMemberFlangePosition != SupportingMemberFlangePosition)) return false;
			if (IsActive(21) && (JCBB.IsColumnEnd != IsColumnEnd)) return false;
			// The right beam occupies switches 22 to 28: section and material by name, then the
			// flange position and the four Coped_ values. The left beam repeats the same seven
			// properties at 29 to 35, so each left-side number is its right-side counterpart plus
			// 7. For example, RightBeam_Coped_dc1 is 25 and LeftBeam_Coped_dc1 is 32.
			if (IsActive(22) && (!JCBB.RightBeam_Section.Equals(RightBeam_Section, StringComparison.OrdinalIgnoreCase))) return false;
			// RightBeam_Material at 23 follows the same string rule as the column names:
			// case-insensitive ordinal matching, no trimming, and Other's value must be non-null
			// while the switch is on.
			if (IsActive(23) && (!JCBB.RightBeam_Material.Equals(RightBeam_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(24) && (JCBB.RightBeamFlangePosition != RightBeamFlangePosition)) return false;
			// The four Coped_ values are compared one by one with exact !=, so both connections
			// must agree on dc1, ct, dc2 and cb individually. There is no combined check, and
			// turning off one of switches 25 to 28 lets just that one value differ.
			if (IsActive(25) && (JCBB.RightBeam_Coped_dc1 != RightBeam_Coped_dc1)) return false;
			if (IsActive(26) && (JCBB.RightBeam_Coped_ct != RightBeam_Coped_ct)) return false;
			if (IsActive(27) && (JCBB.RightBeam_Coped_dc2 != RightBeam_Coped_dc2)) return false;
			if (IsActive(28) && (JCBB.RightBeam_Coped_cb != RightBeam_Coped_cb)) return false;
			// The left beam block starts here at 29, which is the right beam's 22 plus 7, and
			// keeps the same property order. That shared order is what makes the plus-7 rule hold
			// for all seven entries.
			if (IsActive(29) && (!JCBB.LeftBeam_Section.Equals(LeftBeam_Section, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(30) && (!JCBB.LeftBeam_Material.Equals(LeftBeam_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(31) && (JCBB.LeftBeamFlangePosition != LeftBeamFlangePosition)) return false;
			if (IsActive(32) && (JCBB.LeftBeam_Coped_dc1 != LeftBeam_Coped_dc1)) return false;
			if (IsActive(33) && (JCBB.LeftBeam_Coped_ct != LeftBeam_Coped_ct)) return false;
			if (IsActive(34) && (JCBB.LeftBeam_Coped_dc2 != LeftBeam_Coped_dc2)) return false;
			if (IsActive(35) && (JCBB.LeftBeam_Coped_cb != LeftBeam_Coped_cb)) return false;
			// Each brace has a fifteen-property base block: section and material names, slope
			// angle, then Rotation, DoubleSection, OSL, LSOG, Invert, dV, Length, WP_x, WP_y and
			// three GussetPlate_ values. UR takes 36 to 50, UL 51 to 65, LL 66 to 80 and LR 81 to
			// 95, so a property's number grows by 15 per brace. URBrace_Rotation is 39,
			// ULBrace_Rotation 54, LLBrace_Rotation 69 and LRBrace_Rotation 84.
			if (IsActive(36) && (!JCBB.URBrace_Section.Equals(URBrace_Section, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(37) && (!JCBB.URBrace_Material.Equals(URBrace_Material, StringComparison.OrdinalIgnoreCase))) return false;
			// The slope angle is the only kind of value in the method compared with a tolerance.
			// The absolute difference is taken, so the test is symmetric. With a tolerance t,
			// angles of 30 and 30 + t/2 match, while 30 and 30 + 2t do not. If the angles are
			// floating-point and either one is NaN, the difference is NaN, the > test is false,
			// and the pair is treated as matching.
			if (IsActive(38) && (Math.Abs(JCBB.URBrace_SlopeAngle - URBrace_SlopeAngle) > MathEx.ZERO)) return false;
			// From Rotation onward the base block returns to exact != comparisons. The angle's
			// tolerance does not extend to Length or the WP_ values, so two braces whose angles
			// agree within MathEx.ZERO can still fail on the smallest difference in length.
			if (IsActive(39) && (JCBB.URBrace_Rotation != URBrace_Rotation)) return false;
			if (IsActive(40) && (JCBB.URBrace_DoubleSection != URBrace_DoubleSection)) return false;
			// OSL, LSOG and Invert have three separate switches, 41 to 43. Any one of them
			// differing on its own is enough to return false when its switch is on.
			if (IsActive(41) && (JCBB.URBrace_OSL != URBrace_OSL)) return false;
			if (IsActive(42) && (JCBB.URBrace_LSOG != URBrace_LSOG)) return false;
			if (IsActive(43) && (JCBB.URBrace_Invert != URBrace_Invert)) return false;
			if (IsActive(44) && (JCBB.URBrace_dV != URBrace_dV)) return false;
			// Length, WP_x and WP_y have separate switches, 45, 46 and 47. Any one of them can be
			// left out of the comparison by its switch while the other two still count.
			if (IsActive(45) && (JCBB.URBrace_Length != URBrace_Length)) return false;
			if (IsActive(46) && (JCBB.URBrace_WP_x != URBrace_WP_x)) return false;
			if (IsActive(47) && (JCBB.URBrace_WP_y != URBrace_WP_y)) return false;
			// The three GussetPlate_Le values close the base block at 48, 49 and 50. The remaining
			// gusset plate values for this brace, such as thickness and material, are numbered
			// much later, from 190, so one brace's gusset data is split across two ranges.
			if (IsActive(48) && (JCBB.URBrace_GussetPlate_Le != URBrace_GussetPlate_Le)) return false;
			if (IsActive(49) && (JCBB.URBrace_GussetPlate_LeS != URBrace_GussetPlate_LeS)) return false;
			if (IsActive(50) && (JCBB.URBrace_GussetPlate_LeI != URBrace_GussetPlate_LeI)) return false;
			// The UL base block, 51 to 65, is the UR block shifted by 15, with the same property
			// order and the same kind of comparison for each entry. Names at 51 and 52 use
			// OrdinalIgnoreCase, the angle at 53 uses the tolerance, and the rest use !=.
			if (IsActive(51) && (!JCBB.ULBrace_Section.Equals(ULBrace_Section, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(52) && (!JCBB.ULBrace_Material.Equals(ULBrace_Material, StringComparison.OrdinalIgnoreCase))) return false;
			// Same tolerance test as switch 38; ULBrace_SlopeAngle sits at 38 + 15 = 53.
			if (IsActive(53) && (Math.Abs(JCBB.ULBrace_SlopeAngle - ULBrace_SlopeAngle) > MathEx.ZERO)) return false;
			if (IsActive(54) && (JCBB.ULBrace_Rotation != ULBrace_Rotation)) return false;
			if (IsActive(55) && (JCBB.ULBrace_DoubleSection != ULBrace_DoubleSection)) return false;
			if (IsActive(56) && (JCBB.ULBrace_OSL != ULBrace_OSL)) return false;
			if (IsActive(57) && (JCBB.ULBrace_LSOG != ULBrace_LSOG)) return false;
			if (IsActive(58) && (JCBB.ULBrace_Invert != ULBrace_Invert)) return false;
			if (IsActive(59) && (JCBB.ULBrace_dV != ULBrace_dV)) return false;
			if (IsActive(60) && (JCBB.ULBrace_Length != ULBrace_Length)) return false;
			if (IsActive(61) && (JCBB.ULBrace_WP_x != ULBrace_WP_x)) return false;
			if (IsActive(62) && (JCBB.ULBrace_WP_y != ULBrace_WP_y)) return false;
			if (IsActive(63) && (JCBB.ULBrace_GussetPlate_Le != ULBrace_GussetPlate_Le)) return false;
			if (IsActive(64) && (JCBB.ULBrace_GussetPlate_LeS != ULBrace_GussetPlate_LeS)) return false;
			if (IsActive(65) && (JCBB.ULBrace_GussetPlate_LeI != ULBrace_GussetPlate_LeI)) return false;
			// The LL base block, 66 to 80, is the UR block shifted by 30. For instance,
			// URBrace_Length at 45 becomes LLBrace_Length at 75, and URBrace_WP_y at 47 becomes
			// LLBrace_WP_y at 77.
			if (IsActive(66) && (!JCBB.LLBrace_Section.Equals(LLBrace_Section, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(67) && (!JCBB.LLBrace_Material.Equals(LLBrace_Material, StringComparison.OrdinalIgnoreCase))) return false;
			// LLBrace_SlopeAngle at 68 is the third tolerance check, 38 + 30, and behaves exactly
			// like the UR and UL ones.
			if (IsActive(68) && (Math.Abs(JCBB.LLBrace_SlopeAngle - LLBrace_SlopeAngle) > MathEx.ZERO)) return false;
			if (IsActive(69) && (JCBB.LLBrace_Rotation != LLBrace_Rotation)) return false;
			if (IsActive(70) && (JCBB.LLBrace_DoubleSection != LLBrace_DoubleSection)) return false;
			if (IsActive(71) && (JCBB.LLBrace_OSL != LLBrace_OSL)) return false;
			if (IsActive(72) && (JCBB.LLBrace_LSOG != LLBrace_LSOG)) return false;
			if (IsActive(73) && (JCBB.LLBrace_Invert != LLBrace_Invert)) return false;
			if (IsActive(74) && (JCBB.LLBrace_dV != LLBrace_dV)) return false;
			if (IsActive(75) && (JCBB.LLBrace_Length != LLBrace_Length)) return false;
			if (IsActive(76) && (JCBB.LLBrace_WP_x != LLBrace_WP_x)) return false;
			if (IsActive(77) && (JCBB.LLBrace_WP_y != LLBrace_WP_y)) return false;
			if (IsActive(78) && (JCBB.LLBrace_GussetPlate_Le != LLBrace_GussetPlate_Le)) return false;
			if (IsActive(79) && (JCBB.LLBrace_GussetPlate_LeS != LLBrace_GussetPlate_LeS)) return false;
			if (IsActive(80) && (JCBB.LLBrace_GussetPlate_LeI != LLBrace_GussetPlate_LeI)) return false;
			// The LR base block, 81 to 95, completes the four brace base blocks at UR + 45. After
			// 95 the numbering leaves the braces and moves to the beam-side groups that begin with
			// RColCnx_.
			if (IsActive(81) && (!JCBB.LRBrace_Section.Equals(LRBrace_Section, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(82) && (!JCBB.LRBrace_Material.Equals(LRBrace_Material, StringComparison.OrdinalIgnoreCase))) return false;
			// This is the last of the four tolerance checks: LRBrace_SlopeAngle at 83 follows 38,
			// 53 and 68 in steps of 15. No other property receives this treatment, including the
			// gusset and reinforcement lengths numbered later.
			if (IsActive(83) && (Math.Abs(JCBB.LRBrace_SlopeAngle - LRBrace_SlopeAngle) > MathEx.ZERO)) return false;
			if (IsActive(84) && (JCBB.LRBrace_Rotation != LRBrace_Rotation)) return false;
			if (IsActive(85) && (JCBB.LRBrace_DoubleSection != LRBrace_DoubleSection)) return false;
			if (IsActive(86) && (JCBB.LRBrace_OSL != LRBrace_OSL)) return false;
			if (IsActive(87) && (JCBB.LRBrace_LSOG != LRBrace_LSOG)) return false;
			if (IsActive(88) && (JCBB.LRBrace_Invert != LRBrace_Invert)) return false;
			if (IsActive(89) && (JCBB.LRBrace_dV != LRBrace_dV)) return false;
			if (IsActive(90) && (JCBB.LRBrace_Length != LRBrace_Length)) return false;
			if (IsActive(91) && (JCBB.LRBrace_WP_x != LRBrace_WP_x)) return false;
			if (IsActive(92) && (JCBB.LRBrace_WP_y != LRBrace_WP_y)) return false;
			if (IsActive(93) && (JCBB.LRBrace_GussetPlate_Le != LRBrace_GussetPlate_Le)) return false;
			if (IsActive(94) && (JCBB.LRBrace_GussetPlate_LeS != LRBrace_GussetPlate_LeS)) return false;
			if (IsActive(95) && (JCBB.LRBrace_GussetPlate_LeI != LRBrace_GussetPlate_LeI)) return false;
			// The RColCnx_ group spans 96 to 142, 47 switches: ClipType, then RightBeam_s, a
			// 15-switch SP_ sub-block from 98 to 112 and a 30-switch CA_ sub-block from 113 to
			// 142. Both sub-blocks are compared whatever value ClipType holds; only the IsActive
			// switches decide which entries count.
			if (IsActive(96) && (JCBB.RColCnx_ClipType != RColCnx_ClipType)) return false;
			// RightBeam_s sits inside the RColCnx_ numbering at 97 rather than with the right
			// beam's 22 to 28, and LeftBeam_s takes the matching place at 144. Finding every
			// switch that touches the right beam therefore means looking in both places.
			if (IsActive(97) && (JCBB.RightBeam_s != RightBeam_s)) return false;
			// The SP_ sub-block holds tp, the material, a bolt group (bolt name, HT, VertSlot,
			// nrow, ncol, spaH, spaV), Lev, Leh, a, a weld name with its _D value, and
			// Eccentricity. Each name is matched case-insensitively and each other value exactly,
			// one property at a time.
			if (IsActive(98) && (JCBB.RColCnx_SP_tp != RColCnx_SP_tp)) return false;
			if (IsActive(99) && (!JCBB.RColCnx_SP_Material.Equals(RColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			// The bolt name is a string compared case-insensitively, but the HT and VertSlot
			// values that go with it at 101 and 102 are compared exactly. A bolt entry is
			// therefore judged by three independent switches.
			if (IsActive(100) && (!JCBB.RColCnx_SP_BP_bolts_bolt.Equals(RColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(101) && (JCBB.RColCnx_SP_BP_bolts_bolt_HT != RColCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(102) && (JCBB.RColCnx_SP_BP_bolts_bolt_VertSlot != RColCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			// nrow and ncol have separate switches, 103 and 104. A 3-by-2 pattern on one side and
			// a 2-by-3 pattern on the other fail at 103 before ncol is read, so a swapped layout
			// is never treated as the same.
			if (IsActive(103) && (JCBB.RColCnx_SP_BP_bolts_nrow != RColCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(104) && (JCBB.RColCnx_SP_BP_bolts_ncol != RColCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(105) && (JCBB.RColCnx_SP_BP_bolts_spaH != RColCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(106) && (JCBB.RColCnx_SP_BP_bolts_spaV != RColCnx_SP_BP_bolts_spaV)) return false;
			// In the SP_ sub-block Lev comes before Leh (107 then 108), while the CA_ sub-blocks
			// below list Leh before Lev. The order within blocks is not uniform, so counterparts
			// must be matched by name, not by position.
			if (IsActive(107) && (JCBB.RColCnx_SP_BP_Lev != RColCnx_SP_BP_Lev)) return false;
			if (IsActive(108) && (JCBB.RColCnx_SP_BP_Leh != RColCnx_SP_BP_Leh)) return false;
			if (IsActive(109) && (JCBB.RColCnx_SP_a != RColCnx_SP_a)) return false;
			// The weld name and its _D value have two switches, 110 and 111. With only 110 on,
			// weld names are compared while the _D values may differ; with only 111 on, the
			// reverse holds.
			if (IsActive(110) && (!JCBB.RColCnx_SP_SP_welds_Weld.Equals(RColCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(111) && (JCBB.RColCnx_SP_SP_welds_Weld_D != RColCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(112) && (JCBB.RColCnx_SP_Eccentricity != RColCnx_SP_Eccentricity)) return false;
			// The CA_ sub-block, 113 to 142, starts with the angle and material names,
			// LongSideOnSupport, Eccentricity, WeldedToSupport and Gage. It continues with an SP_
			// side (bolt group, Leh, Lev, weld), then WeldedToBeam and a BP_ side with the same
			// layout, and ends with SP_L at 142.
			if (IsActive(113) && (!JCBB.RColCnx_CA_Angle.Equals(RColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(114) && (!JCBB.RColCnx_CA_Material.Equals(RColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			// LongSideOnSupport at 115 must match exactly, while the angle name at 113 is a
			// string. An angle name written in a different letter case still matches; a differing
			// LongSideOnSupport value does not.
			if (IsActive(115) && (JCBB.RColCnx_CA_LongSideOnSupport != RColCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(116) && (JCBB.RColCnx_CA_Eccentricity != RColCnx_CA_Eccentricity)) return false;
			// WeldedToSupport at 117 and WeldedToBeam at 130 are compared as single values. The
			// bolt and weld data on each side are compared whether those values are on or off, so
			// two connections that agree on both can still fail on differing bolt data if those
			// switches are active.
			if (IsActive(117) && (JCBB.RColCnx_CA_WeldedToSupport != RColCnx_CA_WeldedToSupport)) return false;
			if (IsActive(118) && (JCBB.RColCnx_CA_Gage != RColCnx_CA_Gage)) return false;
			// The bolt group on the SP_ side of the CA_ sub-block, 119 to 125, has the same
			// seven-property layout as the SP_ sub-block's 100 to 106, a fixed 19 numbers apart.
			if (IsActive(119) && (!JCBB.RColCnx_CA_SP_bolts_bolt.Equals(RColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(120) && (JCBB.RColCnx_CA_SP_bolts_bolt_HT != RColCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(121) && (JCBB.RColCnx_CA_SP_bolts_bolt_VertSlot != RColCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(122) && (JCBB.RColCnx_CA_SP_bolts_nrow != RColCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(123) && (JCBB.RColCnx_CA_SP_bolts_ncol != RColCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(124) && (JCBB.RColCnx_CA_SP_bolts_spaH != RColCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(125) && (JCBB.RColCnx_CA_SP_bolts_spaV != RColCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(126) && (JCBB.RColCnx_CA_SP_Leh != RColCnx_CA_SP_Leh)) return false;
			if (IsActive(127) && (JCBB.RColCnx_CA_SP_Lev != RColCnx_CA_SP_Lev)) return false;
			if (IsActive(128) && (!JCBB.RColCnx_CA_SP_welds_Weld.Equals(RColCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(129) && (JCBB.RColCnx_CA_SP_welds_Weld_D != RColCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(130) && (JCBB.RColCnx_CA_WeldedToBeam != RColCnx_CA_WeldedToBeam)) return false;
			// The BP_ side bolt group at 131 to 137 is the SP_ side's 119 to 125 plus 12. Its weld
			// pair follows at 140 and 141, mirroring 128 and 129.
			if (IsActive(131) && (!JCBB.RColCnx_CA_BP_bolts_bolt.Equals(RColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(132) && (JCBB.RColCnx_CA_BP_bolts_bolt_HT != RColCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(133) && (JCBB.RColCnx_CA_BP_bolts_bolt_VertSlot != RColCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(134) && (JCBB.RColCnx_CA_BP_bolts_nrow != RColCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(135) && (JCBB.RColCnx_CA_BP_bolts_ncol != RColCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(136) && (JCBB.RColCnx_CA_BP_bolts_spaH != RColCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(137) && (JCBB.RColCnx_CA_BP_bolts_spaV != RColCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(138) && (JCBB.RColCnx_CA_BP_Leh != RColCnx_CA_BP_Leh)) return false;
			if (IsActive(139) && (JCBB.RColCnx_CA_BP_Lev != RColCnx_CA_BP_Lev)) return false;
			if (IsActive(140) && (!JCBB.RColCnx_CA_BP_welds_Weld.Equals(RColCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(141) && (JCBB.RColCnx_CA_BP_welds_Weld_D != RColCnx_CA_BP_welds_Weld_D)) return false;
			// CA_SP_L closes the group at 142, apart from the other SP_ side values at 119 to 129.
			// It is still an ordinary exact comparison.
			if (IsActive(142) && (JCBB.RColCnx_CA_SP_L != RColCnx_CA_SP_L)) return false;
			// The LColCnx_ group, 143 to 189, repeats the RColCnx_ group shifted by 47, with
			// LeftBeam_s in place of RightBeam_s. For example, RColCnx_CA_Gage at 118 becomes
			// LColCnx_CA_Gage at 165.
			if (IsActive(143) && (JCBB.LColCnx_ClipType != LColCnx_ClipType)) return false;
			if (IsActive(144) && (JCBB.LeftBeam_s != LeftBeam_s)) return false;
			if (IsActive(145) && (JCBB.LColCnx_SP_tp != LColCnx_SP_tp)) return false;
			// The left SP_ sub-block runs from 145 to 159. Neither beam-side group has a DW_ weld
			// pair; the brace-side groups further down do.
			if (IsActive(146) && (!JCBB.LColCnx_SP_Material.Equals(LColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(147) && (!JCBB.LColCnx_SP_BP_bolts_bolt.Equals(LColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			// The left SP_ bolt group, 147 to 153, is the right side's 100 to 106 plus 47, with
			// the same nrow-before-ncol order.
			if (IsActive(148) && (JCBB.LColCnx_SP_BP_bolts_bolt_HT != LColCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(149) && (JCBB.LColCnx_SP_BP_bolts_bolt_VertSlot != LColCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(150) && (JCBB.LColCnx_SP_BP_bolts_nrow != LColCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(151) && (JCBB.LColCnx_SP_BP_bolts_ncol != LColCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(152) && (JCBB.LColCnx_SP_BP_bolts_spaH != LColCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(153) && (JCBB.LColCnx_SP_BP_bolts_spaV != LColCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(154) && (JCBB.LColCnx_SP_BP_Lev != LColCnx_SP_BP_Lev)) return false;
			if (IsActive(155) && (JCBB.LColCnx_SP_BP_Leh != LColCnx_SP_BP_Leh)) return false;
			if (IsActive(156) && (JCBB.LColCnx_SP_a != LColCnx_SP_a)) return false;
			if (IsActive(157) && (!JCBB.LColCnx_SP_SP_welds_Weld.Equals(LColCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(158) && (JCBB.LColCnx_SP_SP_welds_Weld_D != LColCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(159) && (JCBB.LColCnx_SP_Eccentricity != LColCnx_SP_Eccentricity)) return false;
			// The left CA_ sub-block, 160 to 189, keeps the right side's order, including Leh
			// before Lev on both its SP_ and BP_ sides.
			if (IsActive(160) && (!JCBB.LColCnx_CA_Angle.Equals(LColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(161) && (!JCBB.LColCnx_CA_Material.Equals(LColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(162) && (JCBB.LColCnx_CA_LongSideOnSupport != LColCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(163) && (JCBB.LColCnx_CA_Eccentricity != LColCnx_CA_Eccentricity)) return false;
			if (IsActive(164) && (JCBB.LColCnx_CA_WeldedToSupport != LColCnx_CA_WeldedToSupport)) return false;
			if (IsActive(165) && (JCBB.LColCnx_CA_Gage != LColCnx_CA_Gage)) return false;
			if (IsActive(166) && (!JCBB.LColCnx_CA_SP_bolts_bolt.Equals(LColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(167) && (JCBB.LColCnx_CA_SP_bolts_bolt_HT != LColCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(168) && (JCBB.LColCnx_CA_SP_bolts_bolt_VertSlot != LColCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(169) && (JCBB.LColCnx_CA_SP_bolts_nrow != LColCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(170) && (JCBB.LColCnx_CA_SP_bolts_ncol != LColCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(171) && (JCBB.LColCnx_CA_SP_bolts_spaH != LColCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(172) && (JCBB.LColCnx_CA_SP_bolts_spaV != LColCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(173) && (JCBB.LColCnx_CA_SP_Leh != LColCnx_CA_SP_Leh)) return false;
			if (IsActive(174) && (JCBB.LColCnx_CA_SP_Lev != LColCnx_CA_SP_Lev)) return false;
			if (IsActive(175) && (!JCBB.LColCnx_CA_SP_welds_Weld.Equals(LColCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(176) && (JCBB.LColCnx_CA_SP_welds_Weld_D != LColCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(177) && (JCBB.LColCnx_CA_WeldedToBeam != LColCnx_CA_WeldedToBeam)) return false;
			if (IsActive(178) && (!JCBB.LColCnx_CA_BP_bolts_bolt.Equals(LColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(179) && (JCBB.LColCnx_CA_BP_bolts_bolt_HT != LColCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(180) && (JCBB.LColCnx_CA_BP_bolts_bolt_VertSlot != LColCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(181) && (JCBB.LColCnx_CA_BP_bolts_nrow != LColCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(182) && (JCBB.LColCnx_CA_BP_bolts_ncol != LColCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(183) && (JCBB.LColCnx_CA_BP_bolts_spaH != LColCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(184) && (JCBB.LColCnx_CA_BP_bolts_spaV != LColCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(185) && (JCBB.LColCnx_CA_BP_Leh != LColCnx_CA_BP_Leh)) return false;
			if (IsActive(186) && (JCBB.LColCnx_CA_BP_Lev != LColCnx_CA_BP_Lev)) return false;
			if (IsActive(187) && (!JCBB.LColCnx_CA_BP_welds_Weld.Equals(LColCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(188) && (JCBB.LColCnx_CA_BP_welds_Weld_D != LColCnx_CA_BP_welds_Weld_D)) return false;
			if (IsActive(189) && (JCBB.LColCnx_CA_SP_L != LColCnx_CA_SP_L)) return false;
			// From 190 the numbering returns to the UR brace for a 161-switch detail block that
			// runs to 350. It holds gusset and reinforcement values up to 200, WithAngles and
			// WithPlates, a DC_ block from 203 to 227, a Claw_ block from 228 to 239 and a Splice_
			// block from 240 to 252, followed by a URColCnx_ group and a URBeamCnx_ group. UL, LL
			// and LR repeat this block at 351, 512 and 673, in steps of 161.
			if (IsActive(190) && (JCBB.URBrace_GussetPlate_t != URBrace_GussetPlate_t)) return false;
			// The gusset plate material at 191 is the only string among 190 to 193; the thickness
			// and the two lengths are compared exactly.
			if (IsActive(191) && (!JCBB.URBrace_GussetPlate_Material.Equals(URBrace_GussetPlate_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(192) && (JCBB.URBrace_GussetPlate_VerLength != URBrace_GussetPlate_VerLength)) return false;
			if (IsActive(193) && (JCBB.URBrace_GussetPlate_HorLength != URBrace_GussetPlate_HorLength)) return false;
			// WithReinforcementArea is a single value at 194. The reinforcement thickness, height,
			// length, weld name and WeldD at 195 to 199 are compared even when both sides have it
			// off, so those values must still agree while their switches are active.
			if (IsActive(194) && (JCBB.URBrace_WithReinforcementArea != URBrace_WithReinforcementArea)) return false;
			if (IsActive(195) && (JCBB.URBrace_ReinforcementThickness != URBrace_ReinforcementThickness)) return false;
			if (IsActive(196) && (JCBB.URBrace_ReinforcementHeight != URBrace_ReinforcementHeight)) return false;
			if (IsActive(197) && (JCBB.URBrace_ReinforcementLength != URBrace_ReinforcementLength)) return false;
			// ReinforcementWeld at 198 is a name and ReinforcementWeldD at 199 is compared
			// exactly. The D suffix here has no underscore, unlike the _D names in the connection
			// groups, which matters when searching for weld sizes.
			if (IsActive(198) && (!JCBB.URBrace_ReinforcementWeld.Equals(URBrace_ReinforcementWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(199) && (JCBB.URBrace_ReinforcementWeldD != URBrace_ReinforcementWeldD)) return false;
			if (IsActive(200) && (JCBB.URBrace_s != URBrace_s)) return false;
			// WithAngles and WithPlates have two independent switches, 201 and 202, so each value
			// is compared on its own rather than as a single choice.
			if (IsActive(201) && (JCBB.URBrace_WithAngles != URBrace_WithAngles)) return false;
			if (IsActive(202) && (JCBB.URBrace_WithPlates != URBrace_WithPlates)) return false;
			// The DC_ block starts with the Welded value and a bolt group whose order differs from
			// the SP_ blocks: ncol comes before nrow (207 then 208). With 2 columns and 3 rows on
			// one side and 3 columns and 2 rows on the other, the method returns false at 207.
			if (IsActive(203) && (JCBB.URBrace_DC_Welded != URBrace_DC_Welded)) return false;
			if (IsActive(204) && (!JCBB.URBrace_DC_Bolts_bolt.Equals(URBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(205) && (JCBB.URBrace_DC_Bolts_bolt_HT != URBrace_DC_Bolts_bolt_HT)) return false;
			if (IsActive(206) && (JCBB.URBrace_DC_Bolts_bolt_VertSlot != URBrace_DC_Bolts_bolt_VertSlot)) return false;
			if (IsActive(207) && (JCBB.URBrace_DC_Bolts_ncol != URBrace_DC_Bolts_ncol)) return false;
			if (IsActive(208) && (JCBB.URBrace_DC_Bolts_nrow != URBrace_DC_Bolts_nrow)) return false;
			if (IsActive(209) && (JCBB.URBrace_DC_Bolts_spaH != URBrace_DC_Bolts_spaH)) return false;
			if (IsActive(210) && (JCBB.URBrace_DC_Bolts_spaV != URBrace_DC_Bolts_spaV)) return false;
			// In the DC_ block Leh again precedes Lev (211, 212). Toe_L and Heel_L follow at 213
			// and 214, each an independent exact comparison.
			if (IsActive(211) && (JCBB.URBrace_DC_Leh != URBrace_DC_Leh)) return false;
			if (IsActive(212) && (JCBB.URBrace_DC_Lev != URBrace_DC_Lev)) return false;
			if (IsActive(213) && (JCBB.URBrace_DC_Toe_L != URBrace_DC_Toe_L)) return false;
			if (IsActive(214) && (JCBB.URBrace_DC_Heel_L != URBrace_DC_Heel_L)) return false;
			if (IsActive(215) && (!JCBB.URBrace_DC_Weld.Equals(URBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(216) && (JCBB.URBrace_DC_Weld_D != URBrace_DC_Weld_D)) return false;
			if (IsActive(217) && (JCBB.URBrace_DC_s != URBrace_DC_s)) return false;
			// EndConnectionType and EndTeeConnectorType use !=, while EndTeeConnectorMaterial,
			// EndTeeSection, EndPlateMaterial and EndWeld use OrdinalIgnoreCase. The tee and plate
			// values from 220 to 226 are compared whatever EndConnectionType holds.
			if (IsActive(218) && (JCBB.URBrace_DC_EndConnectionType != URBrace_DC_EndConnectionType)) return false;
			if (IsActive(219) && (JCBB.URBrace_DC_EndTeeConnectorType != URBrace_DC_EndTeeConnectorType)) return false;
			if (IsActive(220) && (!JCBB.URBrace_DC_EndTeeConnectorMaterial.Equals(URBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(221) && (!JCBB.URBrace_DC_EndTeeSection.Equals(URBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(222) && (JCBB.URBrace_DC_EndTeePlateThickness != URBrace_DC_EndTeePlateThickness)) return false;
			if (IsActive(223) && (!JCBB.URBrace_DC_EndPlateMaterial.Equals(URBrace_DC_EndPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(224) && (JCBB.URBrace_DC_EndPlateThickness != URBrace_DC_EndPlateThickness)) return false;
			if (IsActive(225) && (!JCBB.URBrace_DC_EndWeld.Equals(URBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(226) && (JCBB.URBrace_DC_EndWeld_D != URBrace_DC_EndWeld_D)) return false;
			// URBraceDirectlyBoltedEndPlateSlottedWeldLength has no underscore after URBrace,
			// unlike its neighbours, but it belongs to the DC_ range and closes it at 227. A
			// search for URBrace_ alone will miss it.
			if (IsActive(227) && (JCBB.URBraceDirectlyBoltedEndPlateSlottedWeldLength != URBraceDirectlyBoltedEndPlateSlottedWeldLength)) return false;
			// The Claw_ block, 228 to 239, holds the angle and material names, LSOGus, and a bolt
			// group with no ncol or spaH. Gage sits between nrow and spaV, VertSlot comes after
			// spaV, and Leh, Lev and Ecc finish the block.
			if (IsActive(228) && (!JCBB.URBrace_Claw_Angle.Equals(URBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(229) && (!JCBB.URBrace_Claw_Material.Equals(URBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(230) && (JCBB.URBrace_Claw_LSOGus != URBrace_Claw_LSOGus)) return false;
			if (IsActive(231) && (!JCBB.URBrace_Claw_Bolts_bolt.Equals(URBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			// The claw bolt count is compared only through nrow at 233, because the Claw_ block
			// has no ncol property to compare.
			if (IsActive(232) && (JCBB.URBrace_Claw_Bolts_bolt_HT != URBrace_Claw_Bolts_bolt_HT)) return false;
			if (IsActive(233) && (JCBB.URBrace_Claw_Bolts_nrow != URBrace_Claw_Bolts_nrow)) return false;
			if (IsActive(234) && (JCBB.URBrace_Claw_Gage != URBrace_Claw_Gage)) return false;
			if (IsActive(235) && (JCBB.URBrace_Claw_Bolts_spaV != URBrace_Claw_Bolts_spaV)) return false;
			if (IsActive(236) && (JCBB.URBrace_Claw_Bolts_bolt_VertSlot != URBrace_Claw_Bolts_bolt_VertSlot)) return false;
			if (IsActive(237) && (JCBB.URBrace_Claw_Leh != URBrace_Claw_Leh)) return false;
			if (IsActive(238) && (JCBB.URBrace_Claw_Lev != URBrace_Claw_Lev)) return false;
			if (IsActive(239) && (JCBB.URBrace_Claw_Ecc != URBrace_Claw_Ecc)) return false;
			// The Splice_ block, 240 to 252, holds the material and bolt names, HT, ncol before
			// nrow, the two spacings, Leh, Lev and t, then VertSlot, Double and Ecc. VertSlot sits
			// late here rather than right after HT as in the SP_ and CA_ bolt groups.
			if (IsActive(240) && (!JCBB.URBrace_Splice_Material.Equals(URBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(241) && (!JCBB.URBrace_Splice_Bolts_bolt.Equals(URBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(242) && (JCBB.URBrace_Splice_Bolts_bolt_HT != URBrace_Splice_Bolts_bolt_HT)) return false;
			if (IsActive(243) && (JCBB.URBrace_Splice_Bolts_ncol != URBrace_Splice_Bolts_ncol)) return false;
			if (IsActive(244) && (JCBB.URBrace_Splice_Bolts_nrow != URBrace_Splice_Bolts_nrow)) return false;
			if (IsActive(245) && (JCBB.URBrace_Splice_Bolts_spaH != URBrace_Splice_Bolts_spaH)) return false;
			if (IsActive(246) && (JCBB.URBrace_Splice_Bolts_spaV != URBrace_Splice_Bolts_spaV)) return false;
			if (IsActive(247) && (JCBB.URBrace_Splice_Leh != URBrace_Splice_Leh)) return false;
			if (IsActive(248) && (JCBB.URBrace_Splice_Lev != URBrace_Splice_Lev)) return false;
			if (IsActive(249) && (JCBB.URBrace_Splice_t != URBrace_Splice_t)) return false;
			if (IsActive(250) && (JCBB.URBrace_Splice_Bolts_bolt_VertSlot != URBrace_Splice_Bolts_bolt_VertSlot)) return false;
			// Splice_Double at 251 and Splice_Ecc at 252 are separate exact checks that close the
			// UR Splice_ block.
			if (IsActive(251) && (JCBB.URBrace_Splice_Double != URBrace_Splice_Double)) return false;
			if (IsActive(252) && (JCBB.URBrace_Splice_Ecc != URBrace_Splice_Ecc)) return false;
			// The URColCnx_ group, 253 to 301, has 49 switches: ClipType, URBrace_GussetPlate_sC,
			// a 15-switch SP_ sub-block, a DW_BP_ weld name and _D pair at 270 and 271, and a
			// 30-switch CA_ sub-block. Compared with RColCnx_, the second slot holds a gusset
			// value instead of a beam value and the DW_ pair is extra, which makes the group two
			// switches longer.
			if (IsActive(253) && (JCBB.URColCnx_ClipType != URColCnx_ClipType)) return false;
			// URBrace_GussetPlate_sC is numbered inside URColCnx_ at 254, and
			// URBrace_GussetPlate_sB inside URBeamCnx_ at 303. Both are far from the other gusset
			// values at 190 to 193.
			if (IsActive(254) && (JCBB.URBrace_GussetPlate_sC != URBrace_GussetPlate_sC)) return false;
			if (IsActive(255) && (JCBB.URColCnx_SP_tp != URColCnx_SP_tp)) return false;
			if (IsActive(256) && (!JCBB.URColCnx_SP_Material.Equals(URColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(257) && (!JCBB.URColCnx_SP_BP_bolts_bolt.Equals(URColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(258) && (JCBB.URColCnx_SP_BP_bolts_bolt_HT != URColCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(259) && (JCBB.URColCnx_SP_BP_bolts_bolt_VertSlot != URColCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(260) && (JCBB.URColCnx_SP_BP_bolts_nrow != URColCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(261) && (JCBB.URColCnx_SP_BP_bolts_ncol != URColCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(262) && (JCBB.URColCnx_SP_BP_bolts_spaH != URColCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(263) && (JCBB.URColCnx_SP_BP_bolts_spaV != URColCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(264) && (JCBB.URColCnx_SP_BP_Lev != URColCnx_SP_BP_Lev)) return false;
			if (IsActive(265) && (JCBB.URColCnx_SP_BP_Leh != URColCnx_SP_BP_Leh)) return false;
			if (IsActive(266) && (JCBB.URColCnx_SP_a != URColCnx_SP_a)) return false;
			if (IsActive(267) && (!JCBB.URColCnx_SP_SP_welds_Weld.Equals(URColCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(268) && (JCBB.URColCnx_SP_SP_welds_Weld_D != URColCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(269) && (JCBB.URColCnx_SP_Eccentricity != URColCnx_SP_Eccentricity)) return false;
			// In the DW_BP_ weld pair, the name matches case-insensitively and its _D value
			// exactly. Both are compared whatever URColCnx_ClipType holds.
			if (IsActive(270) && (!JCBB.URColCnx_DW_BP_welds_Weld.Equals(URColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(271) && (JCBB.URColCnx_DW_BP_welds_Weld_D != URColCnx_DW_BP_welds_Weld_D)) return false;
			// The CA_ sub-block of URColCnx_, 272 to 301, has the same 30-property layout as
			// RColCnx_'s 113 to 142, offset by 159.
			if (IsActive(272) && (!JCBB.URColCnx_CA_Angle.Equals(URColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(273) && (!JCBB.URColCnx_CA_Material.Equals(URColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(274) && (JCBB.URColCnx_CA_LongSideOnSupport != URColCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(275) && (JCBB.URColCnx_CA_Eccentricity != URColCnx_CA_Eccentricity)) return false;
			if (IsActive(276) && (JCBB.URColCnx_CA_WeldedToSupport != URColCnx_CA_WeldedToSupport)) return false;
			if (IsActive(277) && (JCBB.URColCnx_CA_Gage != URColCnx_CA_Gage)) return false;
			if (IsActive(278) && (!JCBB.URColCnx_CA_SP_bolts_bolt.Equals(URColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(279) && (JCBB.URColCnx_CA_SP_bolts_bolt_HT != URColCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(280) && (JCBB.URColCnx_CA_SP_bolts_bolt_VertSlot != URColCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(281) && (JCBB.URColCnx_CA_SP_bolts_nrow != URColCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(282) && (JCBB.URColCnx_CA_SP_bolts_ncol != URColCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(283) && (JCBB.URColCnx_CA_SP_bolts_spaH != URColCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(284) && (JCBB.URColCnx_CA_SP_bolts_spaV != URColCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(285) && (JCBB.URColCnx_CA_SP_Leh != URColCnx_CA_SP_Leh)) return false;
			if (IsActive(286) && (JCBB.URColCnx_CA_SP_Lev != URColCnx_CA_SP_Lev)) return false;
			if (IsActive(287) && (!JCBB.URColCnx_CA_SP_welds_Weld.Equals(URColCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(288) && (JCBB.URColCnx_CA_SP_welds_Weld_D != URColCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(289) && (JCBB.URColCnx_CA_WeldedToBeam != URColCnx_CA_WeldedToBeam)) return false;
			if (IsActive(290) && (!JCBB.URColCnx_CA_BP_bolts_bolt.Equals(URColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(291) && (JCBB.URColCnx_CA_BP_bolts_bolt_HT != URColCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(292) && (JCBB.URColCnx_CA_BP_bolts_bolt_VertSlot != URColCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(293) && (JCBB.URColCnx_CA_BP_bolts_nrow != URColCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(294) && (JCBB.URColCnx_CA_BP_bolts_ncol != URColCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(295) && (JCBB.URColCnx_CA_BP_bolts_spaH != URColCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(296) && (JCBB.URColCnx_CA_BP_bolts_spaV != URColCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(297) && (JCBB.URColCnx_CA_BP_Leh != URColCnx_CA_BP_Leh)) return false;
			if (IsActive(298) && (JCBB.URColCnx_CA_BP_Lev != URColCnx_CA_BP_Lev)) return false;
			if (IsActive(299) && (!JCBB.URColCnx_CA_BP_welds_Weld.Equals(URColCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(300) && (JCBB.URColCnx_CA_BP_welds_Weld_D != URColCnx_CA_BP_welds_Weld_D)) return false;
			if (IsActive(301) && (JCBB.URColCnx_CA_SP_L != URColCnx_CA_SP_L)) return false;
			// The URBeamCnx_ group, 302 to 350, has the same 49-switch layout as URColCnx_ shifted
			// by 49, with URBrace_GussetPlate_sB at 303 in place of sC. For instance,
			// URColCnx_SP_tp at 255 pairs with URBeamCnx_SP_tp at 304.
			if (IsActive(302) && (JCBB.URBeamCnx_ClipType != URBeamCnx_ClipType)) return false;
			if (IsActive(303) && (JCBB.URBrace_GussetPlate_sB != URBrace_GussetPlate_sB)) return false;
			if (IsActive(304) && (JCBB.URBeamCnx_SP_tp != URBeamCnx_SP_tp)) return false;
			if (IsActive(305) && (!JCBB.URBeamCnx_SP_Material.Equals(URBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(306) && (!JCBB.URBeamCnx_SP_BP_bolts_bolt.Equals(URBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(307) && (JCBB.URBeamCnx_SP_BP_bolts_bolt_HT != URBeamCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(308) && (JCBB.URBeamCnx_SP_BP_bolts_bolt_VertSlot != URBeamCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(309) && (JCBB.URBeamCnx_SP_BP_bolts_nrow != URBeamCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(310) && (JCBB.URBeamCnx_SP_BP_bolts_ncol != URBeamCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(311) && (JCBB.URBeamCnx_SP_BP_bolts_spaH != URBeamCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(312) && (JCBB.URBeamCnx_SP_BP_bolts_spaV != URBeamCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(313) && (JCBB.URBeamCnx_SP_BP_Lev != URBeamCnx_SP_BP_Lev)) return false;
			if (IsActive(314) && (JCBB.URBeamCnx_SP_BP_Leh != URBeamCnx_SP_BP_Leh)) return false;
			if (IsActive(315) && (JCBB.URBeamCnx_SP_a != URBeamCnx_SP_a)) return false;
			if (IsActive(316) && (!JCBB.URBeamCnx_SP_SP_welds_Weld.Equals(URBeamCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(317) && (JCBB.URBeamCnx_SP_SP_welds_Weld_D != URBeamCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(318) && (JCBB.URBeamCnx_SP_Eccentricity != URBeamCnx_SP_Eccentricity)) return false;
			// The URBeamCnx_DW_BP_ weld pair sits at 319 and 320, 49 above the URColCnx_ pair at
			// 270 and 271.
			if (IsActive(319) && (!JCBB.URBeamCnx_DW_BP_welds_Weld.Equals(URBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(320) && (JCBB.URBeamCnx_DW_BP_welds_Weld_D != URBeamCnx_DW_BP_welds_Weld_D)) return false;
			if (IsActive(321) && (!JCBB.URBeamCnx_CA_Angle.Equals(URBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(322) && (!JCBB.URBeamCnx_CA_Material.Equals(URBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(323) && (JCBB.URBeamCnx_CA_LongSideOnSupport != URBeamCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(324) && (JCBB.URBeamCnx_CA_Eccentricity != URBeamCnx_CA_Eccentricity)) return false;
			if (IsActive(325) && (JCBB.URBeamCnx_CA_WeldedToSupport != URBeamCnx_CA_WeldedToSupport)) return false;
			if (IsActive(326) && (JCBB.URBeamCnx_CA_Gage != URBeamCnx_CA_Gage)) return false;
			if (IsActive(327) && (!JCBB.URBeamCnx_CA_SP_bolts_bolt.Equals(URBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(328) && (JCBB.URBeamCnx_CA_SP_bolts_bolt_HT != URBeamCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(329) && (JCBB.URBeamCnx_CA_SP_bolts_bolt_VertSlot != URBeamCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(330) && (JCBB.URBeamCnx_CA_SP_bolts_nrow != URBeamCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(331) && (JCBB.URBeamCnx_CA_SP_bolts_ncol != URBeamCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(332) && (JCBB.URBeamCnx_CA_SP_bolts_spaH != URBeamCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(333) && (JCBB.URBeamCnx_CA_SP_bolts_spaV != URBeamCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(334) && (JCBB.URBeamCnx_CA_SP_Leh != URBeamCnx_CA_SP_Leh)) return false;
			if (IsActive(335) && (JCBB.URBeamCnx_CA_SP_Lev != URBeamCnx_CA_SP_Lev)) return false;
			if (IsActive(336) && (!JCBB.URBeamCnx_CA_SP_welds_Weld.Equals(URBeamCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(337) && (JCBB.URBeamCnx_CA_SP_welds_Weld_D != URBeamCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(338) && (JCBB.URBeamCnx_CA_WeldedToBeam != URBeamCnx_CA_WeldedToBeam)) return false;
			if (IsActive(339) && (!JCBB.URBeamCnx_CA_BP_bolts_bolt.Equals(URBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(340) && (JCBB.URBeamCnx_CA_BP_bolts_bolt_HT != URBeamCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(341) && (JCBB.URBeamCnx_CA_BP_bolts_bolt_VertSlot != URBeamCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(342) && (JCBB.URBeamCnx_CA_BP_bolts_nrow != URBeamCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(343) && (JCBB.URBeamCnx_CA_BP_bolts_ncol != URBeamCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(344) && (JCBB.URBeamCnx_CA_BP_bolts_spaH != URBeamCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(345) && (JCBB.URBeamCnx_CA_BP_bolts_spaV != URBeamCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(346) && (JCBB.URBeamCnx_CA_BP_Leh != URBeamCnx_CA_BP_Leh)) return false;
			if (IsActive(347) && (JCBB.URBeamCnx_CA_BP_Lev != URBeamCnx_CA_BP_Lev)) return false;
			if (IsActive(348) && (!JCBB.URBeamCnx_CA_BP_welds_Weld.Equals(URBeamCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(349) && (JCBB.URBeamCnx_CA_BP_welds_Weld_D != URBeamCnx_CA_BP_welds_Weld_D)) return false;
			// URBeamCnx_CA_SP_L at 350 is the last UR switch; the UL detail block begins on the
			// next check, at 351.
			if (IsActive(350) && (JCBB.URBeamCnx_CA_SP_L != URBeamCnx_CA_SP_L)) return false;
			// The UL detail block, 351 to 511, is the UR detail block plus 161 in the same order:
			// gusset values from 351, DC_ from 364, Claw_ from 389, Splice_ from 401, ULColCnx_
			// from 414 and ULBeamCnx_ from 463. For example, URBrace_DC_Toe_L at 213 becomes
			// ULBrace_DC_Toe_L at 374.
			if (IsActive(351) && (JCBB.ULBrace_GussetPlate_t != ULBrace_GussetPlate_t)) return false;
			if (IsActive(352) && (!JCBB.ULBrace_GussetPlate_Material.Equals(ULBrace_GussetPlate_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(353) && (JCBB.ULBrace_GussetPlate_VerLength != ULBrace_GussetPlate_VerLength)) return false;
			if (IsActive(354) && (JCBB.ULBrace_GussetPlate_HorLength != ULBrace_GussetPlate_HorLength)) return false;
			if (IsActive(355) && (JCBB.ULBrace_WithReinforcementArea != ULBrace_WithReinforcementArea)) return false;
			if (IsActive(356) && (JCBB.ULBrace_ReinforcementThickness != ULBrace_ReinforcementThickness)) return false;
			if (IsActive(357) && (JCBB.ULBrace_ReinforcementHeight != ULBrace_ReinforcementHeight)) return false;
			if (IsActive(358) && (JCBB.ULBrace_ReinforcementLength != ULBrace_ReinforcementLength)) return false;
			if (IsActive(359) && (!JCBB.ULBrace_ReinforcementWeld.Equals(ULBrace_ReinforcementWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(360) && (JCBB.ULBrace_ReinforcementWeldD != ULBrace_ReinforcementWeldD)) return false;
			if (IsActive(361) && (JCBB.ULBrace_s != ULBrace_s)) return false;
			if (IsActive(362) && (JCBB.ULBrace_WithAngles != ULBrace_WithAngles)) return false;
			if (IsActive(363) && (JCBB.ULBrace_WithPlates != ULBrace_WithPlates)) return false;
			if (IsActive(364) && (JCBB.ULBrace_DC_Welded != ULBrace_DC_Welded)) return false;
			if (IsActive(365) && (!JCBB.ULBrace_DC_Bolts_bolt.Equals(ULBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(366) && (JCBB.ULBrace_DC_Bolts_bolt_HT != ULBrace_DC_Bolts_bolt_HT)) return false;
			if (IsActive(367) && (JCBB.ULBrace_DC_Bolts_bolt_VertSlot != ULBrace_DC_Bolts_bolt_VertSlot)) return false;
			// As in the UR DC_ block, ncol precedes nrow here (368, 369), unlike the SP_ bolt
			// groups.
			if (IsActive(368) && (JCBB.ULBrace_DC_Bolts_ncol != ULBrace_DC_Bolts_ncol)) return false;
			if (IsActive(369) && (JCBB.ULBrace_DC_Bolts_nrow != ULBrace_DC_Bolts_nrow)) return false;
			if (IsActive(370) && (JCBB.ULBrace_DC_Bolts_spaH != ULBrace_DC_Bolts_spaH)) return false;
			if (IsActive(371) && (JCBB.ULBrace_DC_Bolts_spaV != ULBrace_DC_Bolts_spaV)) return false;
			if (IsActive(372) && (JCBB.ULBrace_DC_Leh != ULBrace_DC_Leh)) return false;
			if (IsActive(373) && (JCBB.ULBrace_DC_Lev != ULBrace_DC_Lev)) return false;
			if (IsActive(374) && (JCBB.ULBrace_DC_Toe_L != ULBrace_DC_Toe_L)) return false;
			if (IsActive(375) && (JCBB.ULBrace_DC_Heel_L != ULBrace_DC_Heel_L)) return false;
			if (IsActive(376) && (!JCBB.ULBrace_DC_Weld.Equals(ULBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(377) && (JCBB.ULBrace_DC_Weld_D != ULBrace_DC_Weld_D)) return false;
			if (IsActive(378) && (JCBB.ULBrace_DC_s != ULBrace_DC_s)) return false;
			if (IsActive(379) && (JCBB.ULBrace_DC_EndConnectionType != ULBrace_DC_EndConnectionType)) return false;
			if (IsActive(380) && (JCBB.ULBrace_DC_EndTeeConnectorType != ULBrace_DC_EndTeeConnectorType)) return false;
			if (IsActive(381) && (!JCBB.ULBrace_DC_EndTeeConnectorMaterial.Equals(ULBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(382) && (!JCBB.ULBrace_DC_EndTeeSection.Equals(ULBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(383) && (JCBB.ULBrace_DC_EndTeePlateThickness != ULBrace_DC_EndTeePlateThickness)) return false;
			if (IsActive(384) && (!JCBB.ULBrace_DC_EndPlateMaterial.Equals(ULBrace_DC_EndPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(385) && (JCBB.ULBrace_DC_EndPlateThickness != ULBrace_DC_EndPlateThickness)) return false;
			if (IsActive(386) && (!JCBB.ULBrace_DC_EndWeld.Equals(ULBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(387) && (JCBB.ULBrace_DC_EndWeld_D != ULBrace_DC_EndWeld_D)) return false;
			// ULBraceDirectlyBoltedEndPlateSlottedWeldLength, like its UR counterpart, has no
			// underscore after ULBrace and closes the UL DC_ range at 388.
			if (IsActive(388) && (JCBB.ULBraceDirectlyBoltedEndPlateSlottedWeldLength != ULBraceDirectlyBoltedEndPlateSlottedWeldLength)) return false;
			if (IsActive(389) && (!JCBB.ULBrace_Claw_Angle.Equals(ULBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(390) && (!JCBB.ULBrace_Claw_Material.Equals(ULBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(391) && (JCBB.ULBrace_Claw_LSOGus != ULBrace_Claw_LSOGus)) return false;
			if (IsActive(392) && (!JCBB.ULBrace_Claw_Bolts_bolt.Equals(ULBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(393) && (JCBB.ULBrace_Claw_Bolts_bolt_HT != ULBrace_Claw_Bolts_bolt_HT)) return false;
			if (IsActive(394) && (JCBB.ULBrace_Claw_Bolts_nrow != ULBrace_Claw_Bolts_nrow)) return false;
			if (IsActive(395) && (JCBB.ULBrace_Claw_Gage != ULBrace_Claw_Gage)) return false;
			if (IsActive(396) && (JCBB.ULBrace_Claw_Bolts_spaV != ULBrace_Claw_Bolts_spaV)) return false;
			if (IsActive(397) && (JCBB.ULBrace_Claw_Bolts_bolt_VertSlot != ULBrace_Claw_Bolts_bolt_VertSlot)) return false;
			if (IsActive(398) && (JCBB.ULBrace_Claw_Leh != ULBrace_Claw_Leh)) return false;
			if (IsActive(399) && (JCBB.ULBrace_Claw_Lev != ULBrace_Claw_Lev)) return false;
			if (IsActive(400) && (JCBB.ULBrace_Claw_Ecc != ULBrace_Claw_Ecc)) return false;
			if (IsActive(401) && (!JCBB.ULBrace_Splice_Material.Equals(ULBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(402) && (!JCBB.ULBrace_Splice_Bolts_bolt.Equals(ULBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(403) && (JCBB.ULBrace_Splice_Bolts_bolt_HT != ULBrace_Splice_Bolts_bolt_HT)) return false;
			if (IsActive(404) && (JCBB.ULBrace_Splice_Bolts_ncol != ULBrace_Splice_Bolts_ncol)) return false;
			if (IsActive(405) && (JCBB.ULBrace_Splice_Bolts_nrow != ULBrace_Splice_Bolts_nrow)) return false;
			if (IsActive(406) && (JCBB.ULBrace_Splice_Bolts_spaH != ULBrace_Splice_Bolts_spaH)) return false;
			if (IsActive(407) && (JCBB.ULBrace_Splice_Bolts_spaV != ULBrace_Splice_Bolts_spaV)) return false;
			if (IsActive(408) && (JCBB.ULBrace_Splice_Leh != ULBrace_Splice_Leh)) return false;
			if (IsActive(409) && (JCBB.ULBrace_Splice_Lev != ULBrace_Splice_Lev)) return false;
			if (IsActive(410) && (JCBB.ULBrace_Splice_t != ULBrace_Splice_t)) return false;
			if (IsActive(411) && (JCBB.ULBrace_Splice_Bolts_bolt_VertSlot != ULBrace_Splice_Bolts_bolt_VertSlot)) return false;
			if (IsActive(412) && (JCBB.ULBrace_Splice_Double != ULBrace_Splice_Double)) return false;
			if (IsActive(413) && (JCBB.ULBrace_Splice_Ecc != ULBrace_Splice_Ecc)) return false;
			// The ULColCnx_ group runs from 414 to 462, with ULBrace_GussetPlate_sC at 415 and the
			// DW_BP_ pair at 431 and 432.
			if (IsActive(414) && (JCBB.ULColCnx_ClipType != ULColCnx_ClipType)) return false;
			if (IsActive(415) && (JCBB.ULBrace_GussetPlate_sC != ULBrace_GussetPlate_sC)) return false;
			if (IsActive(416) && (JCBB.ULColCnx_SP_tp != ULColCnx_SP_tp)) return false;
			if (IsActive(417) && (!JCBB.ULColCnx_SP_Material.Equals(ULColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(418) && (!JCBB.ULColCnx_SP_BP_bolts_bolt.Equals(ULColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(419) && (JCBB.ULColCnx_SP_BP_bolts_bolt_HT != ULColCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(420) && (JCBB.ULColCnx_SP_BP_bolts_bolt_VertSlot != ULColCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(421) && (JCBB.ULColCnx_SP_BP_bolts_nrow != ULColCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(422) && (JCBB.ULColCnx_SP_BP_bolts_ncol != ULColCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(423) && (JCBB.ULColCnx_SP_BP_bolts_spaH != ULColCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(424) && (JCBB.ULColCnx_SP_BP_bolts_spaV != ULColCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(425) && (JCBB.ULColCnx_SP_BP_Lev != ULColCnx_SP_BP_Lev)) return false;
			if (IsActive(426) && (JCBB.ULColCnx_SP_BP_Leh != ULColCnx_SP_BP_Leh)) return false;
			if (IsActive(427) && (JCBB.ULColCnx_SP_a != ULColCnx_SP_a)) return false;
			if (IsActive(428) && (!JCBB.ULColCnx_SP_SP_welds_Weld.Equals(ULColCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(429) && (JCBB.ULColCnx_SP_SP_welds_Weld_D != ULColCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(430) && (JCBB.ULColCnx_SP_Eccentricity != ULColCnx_SP_Eccentricity)) return false;
			if (IsActive(431) && (!JCBB.ULColCnx_DW_BP_welds_Weld.Equals(ULColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(432) && (JCBB.ULColCnx_DW_BP_welds_Weld_D != ULColCnx_DW_BP_welds_Weld_D)) return false;
			if (IsActive(433) && (!JCBB.ULColCnx_CA_Angle.Equals(ULColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(434) && (!JCBB.ULColCnx_CA_Material.Equals(ULColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(435) && (JCBB.ULColCnx_CA_LongSideOnSupport != ULColCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(436) && (JCBB.ULColCnx_CA_Eccentricity != ULColCnx_CA_Eccentricity)) return false;
			if (IsActive(437) && (JCBB.ULColCnx_CA_WeldedToSupport != ULColCnx_CA_WeldedToSupport)) return false;
			if (IsActive(438) && (JCBB.ULColCnx_CA_Gage != ULColCnx_CA_Gage)) return false;
			if (IsActive(439) && (!JCBB.ULColCnx_CA_SP_bolts_bolt.Equals(ULColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(440) && (JCBB.ULColCnx_CA_SP_bolts_bolt_HT != ULColCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(441) && (JCBB.ULColCnx_CA_SP_bolts_bolt_VertSlot != ULColCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(442) && (JCBB.ULColCnx_CA_SP_bolts_nrow != ULColCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(443) && (JCBB.ULColCnx_CA_SP_bolts_ncol != ULColCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(444) && (JCBB.ULColCnx_CA_SP_bolts_spaH != ULColCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(445) && (JCBB.ULColCnx_CA_SP_bolts_spaV != ULColCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(446) && (JCBB.ULColCnx_CA_SP_Leh != ULColCnx_CA_SP_Leh)) return false;
			if (IsActive(447) && (JCBB.ULColCnx_CA_SP_Lev != ULColCnx_CA_SP_Lev)) return false;
			if (IsActive(448) && (!JCBB.ULColCnx_CA_SP_welds_Weld.Equals(ULColCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(449) && (JCBB.ULColCnx_CA_SP_welds_Weld_D != ULColCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(450) && (JCBB.ULColCnx_CA_WeldedToBeam != ULColCnx_CA_WeldedToBeam)) return false;
			if (IsActive(451) && (!JCBB.ULColCnx_CA_BP_bolts_bolt.Equals(ULColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(452) && (JCBB.ULColCnx_CA_BP_bolts_bolt_HT != ULColCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(453) && (JCBB.ULColCnx_CA_BP_bolts_bolt_VertSlot != ULColCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(454) && (JCBB.ULColCnx_CA_BP_bolts_nrow != ULColCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(455) && (JCBB.ULColCnx_CA_BP_bolts_ncol != ULColCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(456) && (JCBB.ULColCnx_CA_BP_bolts_spaH != ULColCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(457) && (JCBB.ULColCnx_CA_BP_bolts_spaV != ULColCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(458) && (JCBB.ULColCnx_CA_BP_Leh != ULColCnx_CA_BP_Leh)) return false;
			if (IsActive(459) && (JCBB.ULColCnx_CA_BP_Lev != ULColCnx_CA_BP_Lev)) return false;
			if (IsActive(460) && (!JCBB.ULColCnx_CA_BP_welds_Weld.Equals(ULColCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(461) && (JCBB.ULColCnx_CA_BP_welds_Weld_D != ULColCnx_CA_BP_welds_Weld_D)) return false;
			if (IsActive(462) && (JCBB.ULColCnx_CA_SP_L != ULColCnx_CA_SP_L)) return false;
			// The ULBeamCnx_ group runs from 463 to 511, with ULBrace_GussetPlate_sB at 464; 511
			// is the last UL switch.
			if (IsActive(463) && (JCBB.ULBeamCnx_ClipType != ULBeamCnx_ClipType)) return false;
			if (IsActive(464) && (JCBB.ULBrace_GussetPlate_sB != ULBrace_GussetPlate_sB)) return false;
			if (IsActive(465) && (JCBB.ULBeamCnx_SP_tp != ULBeamCnx_SP_tp)) return false;
			if (IsActive(466) && (!JCBB.ULBeamCnx_SP_Material.Equals(ULBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(467) && (!JCBB.ULBeamCnx_SP_BP_bolts_bolt.Equals(ULBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(468) && (JCBB.ULBeamCnx_SP_BP_bolts_bolt_HT != ULBeamCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(469) && (JCBB.ULBeamCnx_SP_BP_bolts_bolt_VertSlot != ULBeamCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(470) && (JCBB.ULBeamCnx_SP_BP_bolts_nrow != ULBeamCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(471) && (JCBB.ULBeamCnx_SP_BP_bolts_ncol != ULBeamCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(472) && (JCBB.ULBeamCnx_SP_BP_bolts_spaH != ULBeamCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(473) && (JCBB.ULBeamCnx_SP_BP_bolts_spaV != ULBeamCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(474) && (JCBB.ULBeamCnx_SP_BP_Lev != ULBeamCnx_SP_BP_Lev)) return false;
			if (IsActive(475) && (JCBB.ULBeamCnx_SP_BP_Leh != ULBeamCnx_SP_BP_Leh)) return false;
			if (IsActive(476) && (JCBB.ULBeamCnx_SP_a != ULBeamCnx_SP_a)) return false;
			if (IsActive(477) && (!JCBB.ULBeamCnx_SP_SP_welds_Weld.Equals(ULBeamCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(478) && (JCBB.ULBeamCnx_SP_SP_welds_Weld_D != ULBeamCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(479) && (JCBB.ULBeamCnx_SP_Eccentricity != ULBeamCnx_SP_Eccentricity)) return false;
			if (IsActive(480) && (!JCBB.ULBeamCnx_DW_BP_welds_Weld.Equals(ULBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(481) && (JCBB.ULBeamCnx_DW_BP_welds_Weld_D != ULBeamCnx_DW_BP_welds_Weld_D)) return false;
			if (IsActive(482) && (!JCBB.ULBeamCnx_CA_Angle.Equals(ULBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(483) && (!JCBB.ULBeamCnx_CA_Material.Equals(ULBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(484) && (JCBB.ULBeamCnx_CA_LongSideOnSupport != ULBeamCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(485) && (JCBB.ULBeamCnx_CA_Eccentricity != ULBeamCnx_CA_Eccentricity)) return false;
			if (IsActive(486) && (JCBB.ULBeamCnx_CA_WeldedToSupport != ULBeamCnx_CA_WeldedToSupport)) return false;
			if (IsActive(487) && (JCBB.ULBeamCnx_CA_Gage != ULBeamCnx_CA_Gage)) return false;
			if (IsActive(488) && (!JCBB.ULBeamCnx_CA_SP_bolts_bolt.Equals(ULBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(489) && (JCBB.ULBeamCnx_CA_SP_bolts_bolt_HT != ULBeamCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(490) && (JCBB.ULBeamCnx_CA_SP_bolts_bolt_VertSlot != ULBeamCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(491) && (JCBB.ULBeamCnx_CA_SP_bolts_nrow != ULBeamCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(492) && (JCBB.ULBeamCnx_CA_SP_bolts_ncol != ULBeamCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(493) && (JCBB.ULBeamCnx_CA_SP_bolts_spaH != ULBeamCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(494) && (JCBB.ULBeamCnx_CA_SP_bolts_spaV != ULBeamCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(495) && (JCBB.ULBeamCnx_CA_SP_Leh != ULBeamCnx_CA_SP_Leh)) return false;
			if (IsActive(496) && (JCBB.ULBeamCnx_CA_SP_Lev != ULBeamCnx_CA_SP_Lev)) return false;
			if (IsActive(497) && (!JCBB.ULBeamCnx_CA_SP_welds_Weld.Equals(ULBeamCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(498) && (JCBB.ULBeamCnx_CA_SP_welds_Weld_D != ULBeamCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(499) && (JCBB.ULBeamCnx_CA_WeldedToBeam != ULBeamCnx_CA_WeldedToBeam)) return false;
			if (IsActive(500) && (!JCBB.ULBeamCnx_CA_BP_bolts_bolt.Equals(ULBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(501) && (JCBB.ULBeamCnx_CA_BP_bolts_bolt_HT != ULBeamCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(502) && (JCBB.ULBeamCnx_CA_BP_bolts_bolt_VertSlot != ULBeamCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(503) && (JCBB.ULBeamCnx_CA_BP_bolts_nrow != ULBeamCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(504) && (JCBB.ULBeamCnx_CA_BP_bolts_ncol != ULBeamCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(505) && (JCBB.ULBeamCnx_CA_BP_bolts_spaH != ULBeamCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(506) && (JCBB.ULBeamCnx_CA_BP_bolts_spaV != ULBeamCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(507) && (JCBB.ULBeamCnx_CA_BP_Leh != ULBeamCnx_CA_BP_Leh)) return false;
			if (IsActive(508) && (JCBB.ULBeamCnx_CA_BP_Lev != ULBeamCnx_CA_BP_Lev)) return false;
			if (IsActive(509) && (!JCBB.ULBeamCnx_CA_BP_welds_Weld.Equals(ULBeamCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(510) && (JCBB.ULBeamCnx_CA_BP_welds_Weld_D != ULBeamCnx_CA_BP_welds_Weld_D)) return false;
			if (IsActive(511) && (JCBB.ULBeamCnx_CA_SP_L != ULBeamCnx_CA_SP_L)) return false;
			// The LL detail block, 512 to 672, is UR plus 322: DC_ from 525, Claw_ from 550,
			// Splice_ from 562, LLColCnx_ from 575 and LLBeamCnx_ from 624. URBrace_Splice_t at
			// 249 becomes LLBrace_Splice_t at 571.
			if (IsActive(512) && (JCBB.LLBrace_GussetPlate_t != LLBrace_GussetPlate_t)) return false;
			if (IsActive(513) && (!JCBB.LLBrace_GussetPlate_Material.Equals(LLBrace_GussetPlate_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(514) && (JCBB.LLBrace_GussetPlate_VerLength != LLBrace_GussetPlate_VerLength)) return false;
			if (IsActive(515) && (JCBB.LLBrace_GussetPlate_HorLength != LLBrace_GussetPlate_HorLength)) return false;
			if (IsActive(516) && (JCBB.LLBrace_WithReinforcementArea != LLBrace_WithReinforcementArea)) return false;
			if (IsActive(517) && (JCBB.LLBrace_ReinforcementThickness != LLBrace_ReinforcementThickness)) return false;
			if (IsActive(518) && (JCBB.LLBrace_ReinforcementHeight != LLBrace_ReinforcementHeight)) return false;
			if (IsActive(519) && (JCBB.LLBrace_ReinforcementLength != LLBrace_ReinforcementLength)) return false;
			if (IsActive(520) && (!JCBB.LLBrace_ReinforcementWeld.Equals(LLBrace_ReinforcementWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(521) && (JCBB.LLBrace_ReinforcementWeldD != LLBrace_ReinforcementWeldD)) return false;
			if (IsActive(522) && (JCBB.LLBrace_s != LLBrace_s)) return false;
			if (IsActive(523) && (JCBB.LLBrace_WithAngles != LLBrace_WithAngles)) return false;
			if (IsActive(524) && (JCBB.LLBrace_WithPlates != LLBrace_WithPlates)) return false;
			if (IsActive(525) && (JCBB.LLBrace_DC_Welded != LLBrace_DC_Welded)) return false;
			if (IsActive(526) && (!JCBB.LLBrace_DC_Bolts_bolt.Equals(LLBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(527) && (JCBB.LLBrace_DC_Bolts_bolt_HT != LLBrace_DC_Bolts_bolt_HT)) return false;
			if (IsActive(528) && (JCBB.LLBrace_DC_Bolts_bolt_VertSlot != LLBrace_DC_Bolts_bolt_VertSlot)) return false;
			if (IsActive(529) && (JCBB.LLBrace_DC_Bolts_ncol != LLBrace_DC_Bolts_ncol)) return false;
			if (IsActive(530) && (JCBB.LLBrace_DC_Bolts_nrow != LLBrace_DC_Bolts_nrow)) return false;
			if (IsActive(531) && (JCBB.LLBrace_DC_Bolts_spaH != LLBrace_DC_Bolts_spaH)) return false;
			if (IsActive(532) && (JCBB.LLBrace_DC_Bolts_spaV != LLBrace_DC_Bolts_spaV)) return false;
			if (IsActive(533) && (JCBB.LLBrace_DC_Leh != LLBrace_DC_Leh)) return false;
			if (IsActive(534) && (JCBB.LLBrace_DC_Lev != LLBrace_DC_Lev)) return false;
			if (IsActive(535) && (JCBB.LLBrace_DC_Toe_L != LLBrace_DC_Toe_L)) return false;
			if (IsActive(536) && (JCBB.LLBrace_DC_Heel_L != LLBrace_DC_Heel_L)) return false;
			if (IsActive(537) && (!JCBB.LLBrace_DC_Weld.Equals(LLBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(538) && (JCBB.LLBrace_DC_Weld_D != LLBrace_DC_Weld_D)) return false;
			if (IsActive(539) && (JCBB.LLBrace_DC_s != LLBrace_DC_s)) return false;
			if (IsActive(540) && (JCBB.LLBrace_DC_EndConnectionType != LLBrace_DC_EndConnectionType)) return false;
			if (IsActive(541) && (JCBB.LLBrace_DC_EndTeeConnectorType != LLBrace_DC_EndTeeConnectorType)) return false;
			if (IsActive(542) && (!JCBB.LLBrace_DC_EndTeeConnectorMaterial.Equals(LLBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(543) && (!JCBB.LLBrace_DC_EndTeeSection.Equals(LLBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(544) && (JCBB.LLBrace_DC_EndTeePlateThickness != LLBrace_DC_EndTeePlateThickness)) return false;
			if (IsActive(545) && (!JCBB.LLBrace_DC_EndPlateMaterial.Equals(LLBrace_DC_EndPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(546) && (JCBB.LLBrace_DC_EndPlateThickness != LLBrace_DC_EndPlateThickness)) return false;
			if (IsActive(547) && (!JCBB.LLBrace_DC_EndWeld.Equals(LLBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(548) && (JCBB.LLBrace_DC_EndWeld_D != LLBrace_DC_EndWeld_D)) return false;
			// LLBraceDirectlyBoltedEndPlateSlottedWeldLength closes the LL DC_ range at 549 and
			// has the same underscore-free prefix as the other three braces.
			if (IsActive(549) && (JCBB.LLBraceDirectlyBoltedEndPlateSlottedWeldLength != LLBraceDirectlyBoltedEndPlateSlottedWeldLength)) return false;
			if (IsActive(550) && (!JCBB.LLBrace_Claw_Angle.Equals(LLBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(551) && (!JCBB.LLBrace_Claw_Material.Equals(LLBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(552) && (JCBB.LLBrace_Claw_LSOGus != LLBrace_Claw_LSOGus)) return false;
			if (IsActive(553) && (!JCBB.LLBrace_Claw_Bolts_bolt.Equals(LLBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(554) && (JCBB.LLBrace_Claw_Bolts_bolt_HT != LLBrace_Claw_Bolts_bolt_HT)) return false;
			if (IsActive(555) && (JCBB.LLBrace_Claw_Bolts_nrow != LLBrace_Claw_Bolts_nrow)) return false;
			if (IsActive(556) && (JCBB.LLBrace_Claw_Gage != LLBrace_Claw_Gage)) return false;
			if (IsActive(557) && (JCBB.LLBrace_Claw_Bolts_spaV != LLBrace_Claw_Bolts_spaV)) return false;
			if (IsActive(558) && (JCBB.LLBrace_Claw_Bolts_bolt_VertSlot != LLBrace_Claw_Bolts_bolt_VertSlot)) return false;
			if (IsActive(559) && (JCBB.LLBrace_Claw_Leh != LLBrace_Claw_Leh)) return false;
			if (IsActive(560) && (JCBB.LLBrace_Claw_Lev != LLBrace_Claw_Lev)) return false;
			if (IsActive(561) && (JCBB.LLBrace_Claw_Ecc != LLBrace_Claw_Ecc)) return false;
			if (IsActive(562) && (!JCBB.LLBrace_Splice_Material.Equals(LLBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(563) && (!JCBB.LLBrace_Splice_Bolts_bolt.Equals(LLBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(564) && (JCBB.LLBrace_Splice_Bolts_bolt_HT != LLBrace_Splice_Bolts_bolt_HT)) return false;
			if (IsActive(565) && (JCBB.LLBrace_Splice_Bolts_ncol != LLBrace_Splice_Bolts_ncol)) return false;
			if (IsActive(566) && (JCBB.LLBrace_Splice_Bolts_nrow != LLBrace_Splice_Bolts_nrow)) return false;
			if (IsActive(567) && (JCBB.LLBrace_Splice_Bolts_spaH != LLBrace_Splice_Bolts_spaH)) return false;
			if (IsActive(568) && (JCBB.LLBrace_Splice_Bolts_spaV != LLBrace_Splice_Bolts_spaV)) return false;
			if (IsActive(569) && (JCBB.LLBrace_Splice_Leh != LLBrace_Splice_Leh)) return false;
			if (IsActive(570) && (JCBB.LLBrace_Splice_Lev != LLBrace_Splice_Lev)) return false;
			if (IsActive(571) && (JCBB.LLBrace_Splice_t != LLBrace_Splice_t)) return false;
			if (IsActive(572) && (JCBB.LLBrace_Splice_Bolts_bolt_VertSlot != LLBrace_Splice_Bolts_bolt_VertSlot)) return false;
			if (IsActive(573) && (JCBB.LLBrace_Splice_Double != LLBrace_Splice_Double)) return false;
			if (IsActive(574) && (JCBB.LLBrace_Splice_Ecc != LLBrace_Splice_Ecc)) return false;
			// The LLColCnx_ group runs from 575 to 623, with LLBrace_GussetPlate_sC at 576 and the
			// DW_BP_ pair at 592 and 593.
			if (IsActive(575) && (JCBB.LLColCnx_ClipType != LLColCnx_ClipType)) return false;
			if (IsActive(576) && (JCBB.LLBrace_GussetPlate_sC != LLBrace_GussetPlate_sC)) return false;
			if (IsActive(577) && (JCBB.LLColCnx_SP_tp != LLColCnx_SP_tp)) return false;
			if (IsActive(578) && (!JCBB.LLColCnx_SP_Material.Equals(LLColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(579) && (!JCBB.LLColCnx_SP_BP_bolts_bolt.Equals(LLColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(580) && (JCBB.LLColCnx_SP_BP_bolts_bolt_HT != LLColCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(581) && (JCBB.LLColCnx_SP_BP_bolts_bolt_VertSlot != LLColCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(582) && (JCBB.LLColCnx_SP_BP_bolts_nrow != LLColCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(583) && (JCBB.LLColCnx_SP_BP_bolts_ncol != LLColCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(584) && (JCBB.LLColCnx_SP_BP_bolts_spaH != LLColCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(585) && (JCBB.LLColCnx_SP_BP_bolts_spaV != LLColCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(586) && (JCBB.LLColCnx_SP_BP_Lev != LLColCnx_SP_BP_Lev)) return false;
			if (IsActive(587) && (JCBB.LLColCnx_SP_BP_Leh != LLColCnx_SP_BP_Leh)) return false;
			if (IsActive(588) && (JCBB.LLColCnx_SP_a != LLColCnx_SP_a)) return false;
			if (IsActive(589) && (!JCBB.LLColCnx_SP_SP_welds_Weld.Equals(LLColCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(590) && (JCBB.LLColCnx_SP_SP_welds_Weld_D != LLColCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(591) && (JCBB.LLColCnx_SP_Eccentricity != LLColCnx_SP_Eccentricity)) return false;
			if (IsActive(592) && (!JCBB.LLColCnx_DW_BP_welds_Weld.Equals(LLColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(593) && (JCBB.LLColCnx_DW_BP_welds_Weld_D != LLColCnx_DW_BP_welds_Weld_D)) return false;
			if (IsActive(594) && (!JCBB.LLColCnx_CA_Angle.Equals(LLColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(595) && (!JCBB.LLColCnx_CA_Material.Equals(LLColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(596) && (JCBB.LLColCnx_CA_LongSideOnSupport != LLColCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(597) && (JCBB.LLColCnx_CA_Eccentricity != LLColCnx_CA_Eccentricity)) return false;
			if (IsActive(598) && (JCBB.LLColCnx_CA_WeldedToSupport != LLColCnx_CA_WeldedToSupport)) return false;
			if (IsActive(599) && (JCBB.LLColCnx_CA_Gage != LLColCnx_CA_Gage)) return false;
			if (IsActive(600) && (!JCBB.LLColCnx_CA_SP_bolts_bolt.Equals(LLColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(601) && (JCBB.LLColCnx_CA_SP_bolts_bolt_HT != LLColCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(602) && (JCBB.LLColCnx_CA_SP_bolts_bolt_VertSlot != LLColCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(603) && (JCBB.LLColCnx_CA_SP_bolts_nrow != LLColCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(604) && (JCBB.LLColCnx_CA_SP_bolts_ncol != LLColCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(605) && (JCBB.LLColCnx_CA_SP_bolts_spaH != LLColCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(606) && (JCBB.LLColCnx_CA_SP_bolts_spaV != LLColCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(607) && (JCBB.LLColCnx_CA_SP_Leh != LLColCnx_CA_SP_Leh)) return false;
			if (IsActive(608) && (JCBB.LLColCnx_CA_SP_Lev != LLColCnx_CA_SP_Lev)) return false;
			if (IsActive(609) && (!JCBB.LLColCnx_CA_SP_welds_Weld.Equals(LLColCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(610) && (JCBB.LLColCnx_CA_SP_welds_Weld_D != LLColCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(611) && (JCBB.LLColCnx_CA_WeldedToBeam != LLColCnx_CA_WeldedToBeam)) return false;
			if (IsActive(612) && (!JCBB.LLColCnx_CA_BP_bolts_bolt.Equals(LLColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(613) && (JCBB.LLColCnx_CA_BP_bolts_bolt_HT != LLColCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(614) && (JCBB.LLColCnx_CA_BP_bolts_bolt_VertSlot != LLColCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(615) && (JCBB.LLColCnx_CA_BP_bolts_nrow != LLColCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(616) && (JCBB.LLColCnx_CA_BP_bolts_ncol != LLColCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(617) && (JCBB.LLColCnx_CA_BP_bolts_spaH != LLColCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(618) && (JCBB.LLColCnx_CA_BP_bolts_spaV != LLColCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(619) && (JCBB.LLColCnx_CA_BP_Leh != LLColCnx_CA_BP_Leh)) return false;
			if (IsActive(620) && (JCBB.LLColCnx_CA_BP_Lev != LLColCnx_CA_BP_Lev)) return false;
			if (IsActive(621) && (!JCBB.LLColCnx_CA_BP_welds_Weld.Equals(LLColCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(622) && (JCBB.LLColCnx_CA_BP_welds_Weld_D != LLColCnx_CA_BP_welds_Weld_D)) return false;
			if (IsActive(623) && (JCBB.LLColCnx_CA_SP_L != LLColCnx_CA_SP_L)) return false;
			// The LLBeamCnx_ group runs from 624 to 672, with LLBrace_GussetPlate_sB at 625 and
			// the DW_BP_ pair at 641 and 642; 672 is the last LL switch.
			if (IsActive(624) && (JCBB.LLBeamCnx_ClipType != LLBeamCnx_ClipType)) return false;
			if (IsActive(625) && (JCBB.LLBrace_GussetPlate_sB != LLBrace_GussetPlate_sB)) return false;
			if (IsActive(626) && (JCBB.LLBeamCnx_SP_tp != LLBeamCnx_SP_tp)) return false;
			if (IsActive(627) && (!JCBB.LLBeamCnx_SP_Material.Equals(LLBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(628) && (!JCBB.LLBeamCnx_SP_BP_bolts_bolt.Equals(LLBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(629) && (JCBB.LLBeamCnx_SP_BP_bolts_bolt_HT != LLBeamCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(630) && (JCBB.LLBeamCnx_SP_BP_bolts_bolt_VertSlot != LLBeamCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(631) && (JCBB.LLBeamCnx_SP_BP_bolts_nrow != LLBeamCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(632) && (JCBB.LLBeamCnx_SP_BP_bolts_ncol != LLBeamCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(633) && (JCBB.LLBeamCnx_SP_BP_bolts_spaH != LLBeamCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(634) && (JCBB.LLBeamCnx_SP_BP_bolts_spaV != LLBeamCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(635) && (JCBB.LLBeamCnx_SP_BP_Lev != LLBeamCnx_SP_BP_Lev)) return false;
			if (IsActive(636) && (JCBB.LLBeamCnx_SP_BP_Leh != LLBeamCnx_SP_BP_Leh)) return false;
			if (IsActive(637) && (JCBB.LLBeamCnx_SP_a != LLBeamCnx_SP_a)) return false;
			if (IsActive(638) && (!JCBB.LLBeamCnx_SP_SP_welds_Weld.Equals(LLBeamCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(639) && (JCBB.LLBeamCnx_SP_SP_welds_Weld_D != LLBeamCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(640) && (JCBB.LLBeamCnx_SP_Eccentricity != LLBeamCnx_SP_Eccentricity)) return false;
			if (IsActive(641) && (!JCBB.LLBeamCnx_DW_BP_welds_Weld.Equals(LLBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(642) && (JCBB.LLBeamCnx_DW_BP_welds_Weld_D != LLBeamCnx_DW_BP_welds_Weld_D)) return false;
			if (IsActive(643) && (!JCBB.LLBeamCnx_CA_Angle.Equals(LLBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(644) && (!JCBB.LLBeamCnx_CA_Material.Equals(LLBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(645) && (JCBB.LLBeamCnx_CA_LongSideOnSupport != LLBeamCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(646) && (JCBB.LLBeamCnx_CA_Eccentricity != LLBeamCnx_CA_Eccentricity)) return false;
			if (IsActive(647) && (JCBB.LLBeamCnx_CA_WeldedToSupport != LLBeamCnx_CA_WeldedToSupport)) return false;
			if (IsActive(648) && (JCBB.LLBeamCnx_CA_Gage != LLBeamCnx_CA_Gage)) return false;
			if (IsActive(649) && (!JCBB.LLBeamCnx_CA_SP_bolts_bolt.Equals(LLBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(650) && (JCBB.LLBeamCnx_CA_SP_bolts_bolt_HT != LLBeamCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(651) && (JCBB.LLBeamCnx_CA_SP_bolts_bolt_VertSlot != LLBeamCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(652) && (JCBB.LLBeamCnx_CA_SP_bolts_nrow != LLBeamCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(653) && (JCBB.LLBeamCnx_CA_SP_bolts_ncol != LLBeamCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(654) && (JCBB.LLBeamCnx_CA_SP_bolts_spaH != LLBeamCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(655) && (JCBB.LLBeamCnx_CA_SP_bolts_spaV != LLBeamCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(656) && (JCBB.LLBeamCnx_CA_SP_Leh != LLBeamCnx_CA_SP_Leh)) return false;
			if (IsActive(657) && (JCBB.LLBeamCnx_CA_SP_Lev != LLBeamCnx_CA_SP_Lev)) return false;
			if (IsActive(658) && (!JCBB.LLBeamCnx_CA_SP_welds_Weld.Equals(LLBeamCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(659) && (JCBB.LLBeamCnx_CA_SP_welds_Weld_D != LLBeamCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(660) && (JCBB.LLBeamCnx_CA_WeldedToBeam != LLBeamCnx_CA_WeldedToBeam)) return false;
			if (IsActive(661) && (!JCBB.LLBeamCnx_CA_BP_bolts_bolt.Equals(LLBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(662) && (JCBB.LLBeamCnx_CA_BP_bolts_bolt_HT != LLBeamCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(663) && (JCBB.LLBeamCnx_CA_BP_bolts_bolt_VertSlot != LLBeamCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(664) && (JCBB.LLBeamCnx_CA_BP_bolts_nrow != LLBeamCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(665) && (JCBB.LLBeamCnx_CA_BP_bolts_ncol != LLBeamCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(666) && (JCBB.LLBeamCnx_CA_BP_bolts_spaH != LLBeamCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(667) && (JCBB.LLBeamCnx_CA_BP_bolts_spaV != LLBeamCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(668) && (JCBB.LLBeamCnx_CA_BP_Leh != LLBeamCnx_CA_BP_Leh)) return false;
			if (IsActive(669) && (JCBB.LLBeamCnx_CA_BP_Lev != LLBeamCnx_CA_BP_Lev)) return false;
			if (IsActive(670) && (!JCBB.LLBeamCnx_CA_BP_welds_Weld.Equals(LLBeamCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(671) && (JCBB.LLBeamCnx_CA_BP_welds_Weld_D != LLBeamCnx_CA_BP_welds_Weld_D)) return false;
			if (IsActive(672) && (JCBB.LLBeamCnx_CA_SP_L != LLBeamCnx_CA_SP_L)) return false;
			// The LR detail block, 673 to 833, is UR plus 483 and the final block in the method:
			// DC_ from 686, Claw_ from 711, Splice_ from 723, LRColCnx_ from 736 and LRBeamCnx_
			// from 785.
			if (IsActive(673) && (JCBB.LRBrace_GussetPlate_t != LRBrace_GussetPlate_t)) return false;
			if (IsActive(674) && (!JCBB.LRBrace_GussetPlate_Material.Equals(LRBrace_GussetPlate_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(675) && (JCBB.LRBrace_GussetPlate_VerLength != LRBrace_GussetPlate_VerLength)) return false;
			if (IsActive(676) && (JCBB.LRBrace_GussetPlate_HorLength != LRBrace_GussetPlate_HorLength)) return false;
			if (IsActive(677) && (JCBB.LRBrace_WithReinforcementArea != LRBrace_WithReinforcementArea)) return false;
			if (IsActive(678) && (JCBB.LRBrace_ReinforcementThickness != LRBrace_ReinforcementThickness)) return false;
			if (IsActive(679) && (JCBB.LRBrace_ReinforcementHeight != LRBrace_ReinforcementHeight)) return false;
			if (IsActive(680) && (JCBB.LRBrace_ReinforcementLength != LRBrace_ReinforcementLength)) return false;
			if (IsActive(681) && (!JCBB.LRBrace_ReinforcementWeld.Equals(LRBrace_ReinforcementWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(682) && (JCBB.LRBrace_ReinforcementWeldD != LRBrace_ReinforcementWeldD)) return false;
			if (IsActive(683) && (JCBB.LRBrace_s != LRBrace_s)) return false;
			if (IsActive(684) && (JCBB.LRBrace_WithAngles != LRBrace_WithAngles)) return false;
			if (IsActive(685) && (JCBB.LRBrace_WithPlates != LRBrace_WithPlates)) return false;
			if (IsActive(686) && (JCBB.LRBrace_DC_Welded != LRBrace_DC_Welded)) return false;
			if (IsActive(687) && (!JCBB.LRBrace_DC_Bolts_bolt.Equals(LRBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(688) && (JCBB.LRBrace_DC_Bolts_bolt_HT != LRBrace_DC_Bolts_bolt_HT)) return false;
			if (IsActive(689) && (JCBB.LRBrace_DC_Bolts_bolt_VertSlot != LRBrace_DC_Bolts_bolt_VertSlot)) return false;
			if (IsActive(690) && (JCBB.LRBrace_DC_Bolts_ncol != LRBrace_DC_Bolts_ncol)) return false;
			if (IsActive(691) && (JCBB.LRBrace_DC_Bolts_nrow != LRBrace_DC_Bolts_nrow)) return false;
			if (IsActive(692) && (JCBB.LRBrace_DC_Bolts_spaH != LRBrace_DC_Bolts_spaH)) return false;
			if (IsActive(693) && (JCBB.LRBrace_DC_Bolts_spaV != LRBrace_DC_Bolts_spaV)) return false;
			if (IsActive(694) && (JCBB.LRBrace_DC_Leh != LRBrace_DC_Leh)) return false;
			if (IsActive(695) && (JCBB.LRBrace_DC_Lev != LRBrace_DC_Lev)) return false;
			if (IsActive(696) && (JCBB.LRBrace_DC_Toe_L != LRBrace_DC_Toe_L)) return false;
			if (IsActive(697) && (JCBB.LRBrace_DC_Heel_L != LRBrace_DC_Heel_L)) return false;
			if (IsActive(698) && (!JCBB.LRBrace_DC_Weld.Equals(LRBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(699) && (JCBB.LRBrace_DC_Weld_D != LRBrace_DC_Weld_D)) return false;
			if (IsActive(700) && (JCBB.LRBrace_DC_s != LRBrace_DC_s)) return false;
			if (IsActive(701) && (JCBB.LRBrace_DC_EndConnectionType != LRBrace_DC_EndConnectionType)) return false;
			if (IsActive(702) && (JCBB.LRBrace_DC_EndTeeConnectorType != LRBrace_DC_EndTeeConnectorType)) return false;
			if (IsActive(703) && (!JCBB.LRBrace_DC_EndTeeConnectorMaterial.Equals(LRBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(704) && (!JCBB.LRBrace_DC_EndTeeSection.Equals(LRBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(705) && (JCBB.LRBrace_DC_EndTeePlateThickness != LRBrace_DC_EndTeePlateThickness)) return false;
			if (IsActive(706) && (!JCBB.LRBrace_DC_EndPlateMaterial.Equals(LRBrace_DC_EndPlateMaterial, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(707) && (JCBB.LRBrace_DC_EndPlateThickness != LRBrace_DC_EndPlateThickness)) return false;
			if (IsActive(708) && (!JCBB.LRBrace_DC_EndWeld.Equals(LRBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(709) && (JCBB.LRBrace_DC_EndWeld_D != LRBrace_DC_EndWeld_D)) return false;
			// LRBraceDirectlyBoltedEndPlateSlottedWeldLength closes the LR DC_ range at 710, using
			// the same underscore-free prefix.
			if (IsActive(710) && (JCBB.LRBraceDirectlyBoltedEndPlateSlottedWeldLength != LRBraceDirectlyBoltedEndPlateSlottedWeldLength)) return false;
			if (IsActive(711) && (!JCBB.LRBrace_Claw_Angle.Equals(LRBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(712) && (!JCBB.LRBrace_Claw_Material.Equals(LRBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(713) && (JCBB.LRBrace_Claw_LSOGus != LRBrace_Claw_LSOGus)) return false;
			if (IsActive(714) && (!JCBB.LRBrace_Claw_Bolts_bolt.Equals(LRBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(715) && (JCBB.LRBrace_Claw_Bolts_bolt_HT != LRBrace_Claw_Bolts_bolt_HT)) return false;
			if (IsActive(716) && (JCBB.LRBrace_Claw_Bolts_nrow != LRBrace_Claw_Bolts_nrow)) return false;
			if (IsActive(717) && (JCBB.LRBrace_Claw_Gage != LRBrace_Claw_Gage)) return false;
			if (IsActive(718) && (JCBB.LRBrace_Claw_Bolts_spaV != LRBrace_Claw_Bolts_spaV)) return false;
			if (IsActive(719) && (JCBB.LRBrace_Claw_Bolts_bolt_VertSlot != LRBrace_Claw_Bolts_bolt_VertSlot)) return false;
			if (IsActive(720) && (JCBB.LRBrace_Claw_Leh != LRBrace_Claw_Leh)) return false;
			if (IsActive(721) && (JCBB.LRBrace_Claw_Lev != LRBrace_Claw_Lev)) return false;
			if (IsActive(722) && (JCBB.LRBrace_Claw_Ecc != LRBrace_Claw_Ecc)) return false;
			if (IsActive(723) && (!JCBB.LRBrace_Splice_Material.Equals(LRBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(724) && (!JCBB.LRBrace_Splice_Bolts_bolt.Equals(LRBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(725) && (JCBB.LRBrace_Splice_Bolts_bolt_HT != LRBrace_Splice_Bolts_bolt_HT)) return false;
			if (IsActive(726) && (JCBB.LRBrace_Splice_Bolts_ncol != LRBrace_Splice_Bolts_ncol)) return false;
			if (IsActive(727) && (JCBB.LRBrace_Splice_Bolts_nrow != LRBrace_Splice_Bolts_nrow)) return false;
			if (IsActive(728) && (JCBB.LRBrace_Splice_Bolts_spaH != LRBrace_Splice_Bolts_spaH)) return false;
			if (IsActive(729) && (JCBB.LRBrace_Splice_Bolts_spaV != LRBrace_Splice_Bolts_spaV)) return false;
			if (IsActive(730) && (JCBB.LRBrace_Splice_Leh != LRBrace_Splice_Leh)) return false;
			if (IsActive(731) && (JCBB.LRBrace_Splice_Lev != LRBrace_Splice_Lev)) return false;
			if (IsActive(732) && (JCBB.LRBrace_Splice_t != LRBrace_Splice_t)) return false;
			if (IsActive(733) && (JCBB.LRBrace_Splice_Bolts_bolt_VertSlot != LRBrace_Splice_Bolts_bolt_VertSlot)) return false;
			if (IsActive(734) && (JCBB.LRBrace_Splice_Double != LRBrace_Splice_Double)) return false;
			if (IsActive(735) && (JCBB.LRBrace_Splice_Ecc != LRBrace_Splice_Ecc)) return false;
			// The LRColCnx_ group runs from 736 to 784, with LRBrace_GussetPlate_sC at 737 and the
			// DW_BP_ pair at 753 and 754.
			if (IsActive(736) && (JCBB.LRColCnx_ClipType != LRColCnx_ClipType)) return false;
			if (IsActive(737) && (JCBB.LRBrace_GussetPlate_sC != LRBrace_GussetPlate_sC)) return false;
			if (IsActive(738) && (JCBB.LRColCnx_SP_tp != LRColCnx_SP_tp)) return false;
			if (IsActive(739) && (!JCBB.LRColCnx_SP_Material.Equals(LRColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(740) && (!JCBB.LRColCnx_SP_BP_bolts_bolt.Equals(LRColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(741) && (JCBB.LRColCnx_SP_BP_bolts_bolt_HT != LRColCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(742) && (JCBB.LRColCnx_SP_BP_bolts_bolt_VertSlot != LRColCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(743) && (JCBB.LRColCnx_SP_BP_bolts_nrow != LRColCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(744) && (JCBB.LRColCnx_SP_BP_bolts_ncol != LRColCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(745) && (JCBB.LRColCnx_SP_BP_bolts_spaH != LRColCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(746) && (JCBB.LRColCnx_SP_BP_bolts_spaV != LRColCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(747) && (JCBB.LRColCnx_SP_BP_Lev != LRColCnx_SP_BP_Lev)) return false;
			if (IsActive(748) && (JCBB.LRColCnx_SP_BP_Leh != LRColCnx_SP_BP_Leh)) return false;
			if (IsActive(749) && (JCBB.LRColCnx_SP_a != LRColCnx_SP_a)) return false;
			if (IsActive(750) && (!JCBB.LRColCnx_SP_SP_welds_Weld.Equals(LRColCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(751) && (JCBB.LRColCnx_SP_SP_welds_Weld_D != LRColCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(752) && (JCBB.LRColCnx_SP_Eccentricity != LRColCnx_SP_Eccentricity)) return false;
			if (IsActive(753) && (!JCBB.LRColCnx_DW_BP_welds_Weld.Equals(LRColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(754) && (JCBB.LRColCnx_DW_BP_welds_Weld_D != LRColCnx_DW_BP_welds_Weld_D)) return false;
			if (IsActive(755) && (!JCBB.LRColCnx_CA_Angle.Equals(LRColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(756) && (!JCBB.LRColCnx_CA_Material.Equals(LRColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(757) && (JCBB.LRColCnx_CA_LongSideOnSupport != LRColCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(758) && (JCBB.LRColCnx_CA_Eccentricity != LRColCnx_CA_Eccentricity)) return false;
			if (IsActive(759) && (JCBB.LRColCnx_CA_WeldedToSupport != LRColCnx_CA_WeldedToSupport)) return false;
			if (IsActive(760) && (JCBB.LRColCnx_CA_Gage != LRColCnx_CA_Gage)) return false;
			if (IsActive(761) && (!JCBB.LRColCnx_CA_SP_bolts_bolt.Equals(LRColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(762) && (JCBB.LRColCnx_CA_SP_bolts_bolt_HT != LRColCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(763) && (JCBB.LRColCnx_CA_SP_bolts_bolt_VertSlot != LRColCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(764) && (JCBB.LRColCnx_CA_SP_bolts_nrow != LRColCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(765) && (JCBB.LRColCnx_CA_SP_bolts_ncol != LRColCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(766) && (JCBB.LRColCnx_CA_SP_bolts_spaH != LRColCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(767) && (JCBB.LRColCnx_CA_SP_bolts_spaV != LRColCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(768) && (JCBB.LRColCnx_CA_SP_Leh != LRColCnx_CA_SP_Leh)) return false;
			if (IsActive(769) && (JCBB.LRColCnx_CA_SP_Lev != LRColCnx_CA_SP_Lev)) return false;
			if (IsActive(770) && (!JCBB.LRColCnx_CA_SP_welds_Weld.Equals(LRColCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(771) && (JCBB.LRColCnx_CA_SP_welds_Weld_D != LRColCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(772) && (JCBB.LRColCnx_CA_WeldedToBeam != LRColCnx_CA_WeldedToBeam)) return false;
			if (IsActive(773) && (!JCBB.LRColCnx_CA_BP_bolts_bolt.Equals(LRColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(774) && (JCBB.LRColCnx_CA_BP_bolts_bolt_HT != LRColCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(775) && (JCBB.LRColCnx_CA_BP_bolts_bolt_VertSlot != LRColCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(776) && (JCBB.LRColCnx_CA_BP_bolts_nrow != LRColCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(777) && (JCBB.LRColCnx_CA_BP_bolts_ncol != LRColCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(778) && (JCBB.LRColCnx_CA_BP_bolts_spaH != LRColCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(779) && (JCBB.LRColCnx_CA_BP_bolts_spaV != LRColCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(780) && (JCBB.LRColCnx_CA_BP_Leh != LRColCnx_CA_BP_Leh)) return false;
			if (IsActive(781) && (JCBB.LRColCnx_CA_BP_Lev != LRColCnx_CA_BP_Lev)) return false;
			if (IsActive(782) && (!JCBB.LRColCnx_CA_BP_welds_Weld.Equals(LRColCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(783) && (JCBB.LRColCnx_CA_BP_welds_Weld_D != LRColCnx_CA_BP_welds_Weld_D)) return false;
			if (IsActive(784) && (JCBB.LRColCnx_CA_SP_L != LRColCnx_CA_SP_L)) return false;
			// The LRBeamCnx_ group runs from 785 to 833, with LRBrace_GussetPlate_sB at 786 and
			// the DW_BP_ pair at 802 and 803.
			if (IsActive(785) && (JCBB.LRBeamCnx_ClipType != LRBeamCnx_ClipType)) return false;
			if (IsActive(786) && (JCBB.LRBrace_GussetPlate_sB != LRBrace_GussetPlate_sB)) return false;
			if (IsActive(787) && (JCBB.LRBeamCnx_SP_tp != LRBeamCnx_SP_tp)) return false;
			if (IsActive(788) && (!JCBB.LRBeamCnx_SP_Material.Equals(LRBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(789) && (!JCBB.LRBeamCnx_SP_BP_bolts_bolt.Equals(LRBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(790) && (JCBB.LRBeamCnx_SP_BP_bolts_bolt_HT != LRBeamCnx_SP_BP_bolts_bolt_HT)) return false;
			if (IsActive(791) && (JCBB.LRBeamCnx_SP_BP_bolts_bolt_VertSlot != LRBeamCnx_SP_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(792) && (JCBB.LRBeamCnx_SP_BP_bolts_nrow != LRBeamCnx_SP_BP_bolts_nrow)) return false;
			if (IsActive(793) && (JCBB.LRBeamCnx_SP_BP_bolts_ncol != LRBeamCnx_SP_BP_bolts_ncol)) return false;
			if (IsActive(794) && (JCBB.LRBeamCnx_SP_BP_bolts_spaH != LRBeamCnx_SP_BP_bolts_spaH)) return false;
			if (IsActive(795) && (JCBB.LRBeamCnx_SP_BP_bolts_spaV != LRBeamCnx_SP_BP_bolts_spaV)) return false;
			if (IsActive(796) && (JCBB.LRBeamCnx_SP_BP_Lev != LRBeamCnx_SP_BP_Lev)) return false;
			if (IsActive(797) && (JCBB.LRBeamCnx_SP_BP_Leh != LRBeamCnx_SP_BP_Leh)) return false;
			if (IsActive(798) && (JCBB.LRBeamCnx_SP_a != LRBeamCnx_SP_a)) return false;
			if (IsActive(799) && (!JCBB.LRBeamCnx_SP_SP_welds_Weld.Equals(LRBeamCnx_SP_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(800) && (JCBB.LRBeamCnx_SP_SP_welds_Weld_D != LRBeamCnx_SP_SP_welds_Weld_D)) return false;
			if (IsActive(801) && (JCBB.LRBeamCnx_SP_Eccentricity != LRBeamCnx_SP_Eccentricity)) return false;
			if (IsActive(802) && (!JCBB.LRBeamCnx_DW_BP_welds_Weld.Equals(LRBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(803) && (JCBB.LRBeamCnx_DW_BP_welds_Weld_D != LRBeamCnx_DW_BP_welds_Weld_D)) return false;
			if (IsActive(804) && (!JCBB.LRBeamCnx_CA_Angle.Equals(LRBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(805) && (!JCBB.LRBeamCnx_CA_Material.Equals(LRBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(806) && (JCBB.LRBeamCnx_CA_LongSideOnSupport != LRBeamCnx_CA_LongSideOnSupport)) return false;
			if (IsActive(807) && (JCBB.LRBeamCnx_CA_Eccentricity != LRBeamCnx_CA_Eccentricity)) return false;
			if (IsActive(808) && (JCBB.LRBeamCnx_CA_WeldedToSupport != LRBeamCnx_CA_WeldedToSupport)) return false;
			if (IsActive(809) && (JCBB.LRBeamCnx_CA_Gage != LRBeamCnx_CA_Gage)) return false;
			if (IsActive(810) && (!JCBB.LRBeamCnx_CA_SP_bolts_bolt.Equals(LRBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(811) && (JCBB.LRBeamCnx_CA_SP_bolts_bolt_HT != LRBeamCnx_CA_SP_bolts_bolt_HT)) return false;
			if (IsActive(812) && (JCBB.LRBeamCnx_CA_SP_bolts_bolt_VertSlot != LRBeamCnx_CA_SP_bolts_bolt_VertSlot)) return false;
			if (IsActive(813) && (JCBB.LRBeamCnx_CA_SP_bolts_nrow != LRBeamCnx_CA_SP_bolts_nrow)) return false;
			if (IsActive(814) && (JCBB.LRBeamCnx_CA_SP_bolts_ncol != LRBeamCnx_CA_SP_bolts_ncol)) return false;
			if (IsActive(815) && (JCBB.LRBeamCnx_CA_SP_bolts_spaH != LRBeamCnx_CA_SP_bolts_spaH)) return false;
			if (IsActive(816) && (JCBB.LRBeamCnx_CA_SP_bolts_spaV != LRBeamCnx_CA_SP_bolts_spaV)) return false;
			if (IsActive(817) && (JCBB.LRBeamCnx_CA_SP_Leh != LRBeamCnx_CA_SP_Leh)) return false;
			if (IsActive(818) && (JCBB.LRBeamCnx_CA_SP_Lev != LRBeamCnx_CA_SP_Lev)) return false;
			if (IsActive(819) && (!JCBB.LRBeamCnx_CA_SP_welds_Weld.Equals(LRBeamCnx_CA_SP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(820) && (JCBB.LRBeamCnx_CA_SP_welds_Weld_D != LRBeamCnx_CA_SP_welds_Weld_D)) return false;
			if (IsActive(821) && (JCBB.LRBeamCnx_CA_WeldedToBeam != LRBeamCnx_CA_WeldedToBeam)) return false;
			if (IsActive(822) && (!JCBB.LRBeamCnx_CA_BP_bolts_bolt.Equals(LRBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(823) && (JCBB.LRBeamCnx_CA_BP_bolts_bolt_HT != LRBeamCnx_CA_BP_bolts_bolt_HT)) return false;
			if (IsActive(824) && (JCBB.LRBeamCnx_CA_BP_bolts_bolt_VertSlot != LRBeamCnx_CA_BP_bolts_bolt_VertSlot)) return false;
			if (IsActive(825) && (JCBB.LRBeamCnx_CA_BP_bolts_nrow != LRBeamCnx_CA_BP_bolts_nrow)) return false;
			if (IsActive(826) && (JCBB.LRBeamCnx_CA_BP_bolts_ncol != LRBeamCnx_CA_BP_bolts_ncol)) return false;
			if (IsActive(827) && (JCBB.LRBeamCnx_CA_BP_bolts_spaH != LRBeamCnx_CA_BP_bolts_spaH)) return false;
			if (IsActive(828) && (JCBB.LRBeamCnx_CA_BP_bolts_spaV != LRBeamCnx_CA_BP_bolts_spaV)) return false;
			if (IsActive(829) && (JCBB.LRBeamCnx_CA_BP_Leh != LRBeamCnx_CA_BP_Leh)) return false;
			if (IsActive(830) && (JCBB.LRBeamCnx_CA_BP_Lev != LRBeamCnx_CA_BP_Lev)) return false;
			if (IsActive(831) && (!JCBB.LRBeamCnx_CA_BP_welds_Weld.Equals(LRBeamCnx_CA_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))) return false;
			if (IsActive(832) && (JCBB.LRBeamCnx_CA_BP_welds_Weld_D != LRBeamCnx_CA_BP_welds_Weld_D)) return false;
			// 833 is the highest switch. Every number from 2 to 833 already guards exactly one
			// comparison, so a number shared by two checks would turn both on or off together.
			if (IsActive(833) && (JCBB.LRBeamCnx_CA_SP_L != LRBeamCnx_CA_SP_L)) return false;
            // This line is reached only when no active check found a difference, which includes
            // the case where IsActive returned false for all 832 numbers. The result depends only
            // on the compared properties and on what IsActive returns.
            return true;
		}
    }
}
