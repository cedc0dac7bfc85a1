using System;
using System.Linq;
using AISCTrussConnectionDesign.AISC360.Design;
using AISCTrussConnectionDesign.Design;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Plates;
using SteelTrussConnectionElements;

namespace AISCTrussConnectionDesign.AISC360.DesignCode
{
    /// <summary>
    /// The AISC 360-16 rules of the HSS truss joints (Chapter K): the nominal strengths of Tables
    /// K2.1 and K2.2 (branch axial), K3.1 and K3.2 (branch moments) and the effective welds of
    /// K5, times φ (LRFD) or 1/Ω (ASD); and the limits of applicability of Tables K2.1A and K2.2A.
    /// Values are in the global units; angles in degrees. While equations are logged each strength
    /// logs itself with its equation number.
    /// </summary>
    public class DesignCodeAISC
    {
        private readonly AISCDesignCode m_code;

        public DesignCodeAISC(AISCDesignCode code)
        {
            m_code = code;
        }

        public bool IsLRFD => m_code == AISCDesignCode.AISC_10_LRFD || m_code == AISCDesignCode.AISC_16_LRFD;

        public string Description
        {
            get
            {
                string edition = m_code == AISCDesignCode.AISC_10_ASD || m_code == AISCDesignCode.AISC_10_LRFD ? "AISC 360-10" : "AISC 360-16";
                return edition + (IsLRFD ? " LRFD" : " ASD");
            }
        }

        #region Tolerances and welds

        public static double ToleranceForForces()
        {
            return DesignTolerances.Force;
        }

        public static double ToleranceForLengths()
        {
            return DesignTolerances.Length;
        }

        /// <summary>
        /// A joint is in equilibrium when its residual forces are under 1 % of its largest force.
        /// </summary>
        public static double LoadClassificationTolerance(double maxForce)
        {
            return Math.Max(ToleranceForForces(), 0.01 * Math.Abs(maxForce));
        }

        public static double WeldDToWeldSize(int weldD)
        {
            return WeldTools.WeldDToWeldSize(weldD);
        }

        /// <summary>
        /// Table J2.4: the minimum fillet weld for the thinner part joined, in sixteenths of an
        /// inch (1/8 in. up to 1/4 in. thick, 3/16 up to 1/2, 1/4 up to 3/4, 5/16 beyond).
        /// </summary>
        public int MinimumDofFilletWelds(double thickness)
        {
            double inch = Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            if (!thickness.IsGreaterThan(0.25 * inch)) return 2;
            if (!thickness.IsGreaterThan(0.5 * inch)) return 3;
            if (!thickness.IsGreaterThan(0.75 * inch)) return 4;
            return 5;
        }

        /// <summary>
        /// The fillet sizes an optimization tries: 1/8 in. to 1 in. by sixteenths.
        /// </summary>
        public double[] AllowedWeldSizes()
        {
            return Enumerable.Range(2, 15).Select(WeldDToWeldSize).ToArray();
        }

        public double FilletWeldEffectiveThroatSize(double weldSize)
        {
            return weldSize / Math.Sqrt(2.0);
        }

        /// <summary>
        /// Nominal stress of the weld metal (J2.4): 0.60 FEXX.
        /// </summary>
        public double MomentWeldFnw(double Fexx)
        {
            return 0.6 * Fexx;
        }

        /// <summary>
        /// The throat a weld of the type carries its force on: 0.707 w for a fillet, the branch
        /// wall for a complete penetration groove, the groove depth (w, at most the wall) for a
        /// partial one.
        /// </summary>
        public double WeldEffectiveThroat(TrussWeldType type, double weldSize, double branchThickness)
        {
            switch (type)
            {
                case TrussWeldType.FullPenetration:
                    return branchThickness;
                case TrussWeldType.PartialPenetration:
                    return Math.Min(weldSize, branchThickness);
                default:
                    return FilletWeldEffectiveThroatSize(weldSize);
            }
        }

        /// <summary>
        /// Available strength of the branch-to-chord weld (K5): φ Fnw tw le, φ = 0.75, Ω = 2.00.
        /// </summary>
        public double WeldStrength(double Fexx, double throat, double effectiveLength)
        {
            double value = Factor(0.75, 2.00) * MomentWeldFnw(Fexx) * throat * effectiveLength;
            Log("φRn = φ·0.60·FEXX·tw·le", value, DataType.Force, "Section K5", "FEXX", "tw", "le", "φ");
            return value;
        }

        /// <summary>
        /// Effective weld length of a rectangular branch of a T, Y or X joint (K5): 2Hb/sinθ +
        /// 2beoi up to 50°, 2Hb/sinθ + beoi from 60°, straight between.
        /// </summary>
        public double RectangularWeldEffectiveLengthTYX(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch)
        {
            double lb = branch.SectionDepth / MathEx.SinDeg(branch.SlopeAngle);
            double beoi = EffectiveWidth(chord, branch);
            return 2.0 * lb + HeelFactor(branch.SlopeAngle) * beoi;
        }

        /// <summary>
        /// Effective weld length of a rectangular branch of a gapped K joint (K5): 2(Hb −
        /// 1.2tb)/sinθ + 2(Bb − 1.2tb) up to 50°, one (Bb − 1.2tb) from 60°.
        /// </summary>
        public double RectangularWeldEffectiveLengthKGap(TubularMemberDesignInfo branch)
        {
            double hb = branch.SectionDepth - 1.2 * branch.Thickness;
            double bb = branch.SectionWidth - 1.2 * branch.Thickness;
            return 2.0 * hb / MathEx.SinDeg(branch.SlopeAngle) + HeelFactor(branch.SlopeAngle) * bb;
        }

        /// <summary>
        /// Length of the weld of a round branch: the intersection with the chord, taken as the
        /// mean of the branch perimeter and its elongated footprint, πDb(1 + 1/sinθ)/2.
        /// </summary>
        public double RoundWeldLength(TubularMemberDesignInfo branch)
        {
            return Math.PI * branch.SectionDepth * (1.0 + 1.0 / MathEx.SinDeg(branch.SlopeAngle)) / 2.0;
        }

        /// <summary>
        /// The heel counts twice up to 50°, once from 60° (K5).
        /// </summary>
        private static double HeelFactor(double slopeAngle)
        {
            if (!slopeAngle.IsGreaterThan(50.0)) return 2.0;
            if (!slopeAngle.IsLessThan(60.0)) return 1.0;
            return 2.0 - (slopeAngle - 50.0) / 10.0;
        }

        /// <summary>
        /// Stress in the weld of a round branch under its axial force and one moment, with the
        /// fillet throat given: the branch wall's line force (P/A + M/S)·tb spread over the weld,
        /// which is 1/sinθ longer at the heel and toe (in-plane bending) and (1 + 1/sinθ)/2 longer
        /// on average (axial force).
        /// </summary>
        public double RoundSectionNominalAxialBendingWeldStress(double branchDiameter, double branchThickness, double branchArea, double branchModulus,
            double slopeAngle, double throat, double axial, double moment, double weldSize, bool inPlane)
        {
            if (!(weldSize > 0.0) || !(throat > 0.0) || branchDiameter <= 0.0)
            {
                return double.PositiveInfinity;
            }
            double sin = MathEx.SinDeg(slopeAngle);
            double axialLength = (1.0 + 1.0 / sin) / 2.0;
            double bendingLength = inPlane ? 1.0 / sin : 1.0;
            return (axial / branchArea / axialLength + moment / branchModulus / bendingLength) * branchThickness / throat;
        }

        /// <summary>
        /// Ratio of that weld stress (found on the fillet throat of weldSize) to the weld's
        /// available stress φFnw, once brought to the throat of the weld's type.
        /// </summary>
        public double RoundSectionNominalAxialBendingWeldInteraction(double weldStress, double Fnw, double branchThickness, double weldSize, TrussWeldType weldType)
        {
            double stress = weldStress * FilletWeldEffectiveThroatSize(weldSize) / WeldEffectiveThroat(weldType, weldSize, branchThickness);
            return stress / (Factor(0.75, 2.00) * Fnw);
        }

        #endregion

        #region Interactions

        /// <summary>
        ///: Pr/Pc + (Mr-ip/Mc-ip)² + Mr-op/Mc-op.
        /// </summary>
        public double GlobalInteractionRatioRoundMembers(double axialRatio, double inPlaneRatio, double outOfPlaneRatio)
        {
            return axialRatio + inPlaneRatio * inPlaneRatio + outOfPlaneRatio;
        }

        /// <summary>
        ///: Pr/Pc + Mr-ip/Mc-ip + Mr-op/Mc-op.
        /// </summary>
        public double GlobalInteractionRatioRectangularMembers(double axialRatio, double inPlaneRatio, double outOfPlaneRatio)
        {
            return axialRatio + inPlaneRatio + outOfPlaneRatio;
        }

        /// <summary>
        /// A branch whose force passes partly as K, X and Y (K2 commentary): the ratios of the
        /// shares add up.
        /// </summary>
        public double TrussModePartialRatio(double yRatio, double xRatio, double kRatio)
        {
            return yRatio + xRatio + kRatio;
        }

        #endregion

        #region K joint geometry and limits (Tables K2.1A, K2.2A)

        /// <summary>
        /// βeff = [(Bb + Hb)1 + (Bb + Hb)2] / 4B.
        /// </summary>
        public double Rectangular_Kgap_EffectiveWidthRatio(double branch2Width, double branch2Depth, double branch1Width, double branch1Depth, double chordWidth)
        {
            return (branch1Width + branch1Depth + branch2Width + branch2Depth) / (4.0 * chordWidth);
        }

        /// <summary>
        /// Gap along the chord face between the toes of two branches whose centrelines meet at
        /// eccentricity e from the chord's axis: g = (e + H/2) sin(θ1 + θ2)/(sinθ1 sinθ2) −
        /// Hb1/(2 sinθ1) − Hb2/(2 sinθ2); negative for an overlap.
        /// </summary>
        public double Rectangular_K_Gap(double branch1Depth, double branch1Angle, double branch2Depth, double branch2Angle, double eccentricity, double chordDepth)
        {
            double s1 = MathEx.SinDeg(branch1Angle);
            double s2 = MathEx.SinDeg(branch2Angle);
            return (eccentricity + chordDepth / 2.0) * MathEx.SinDeg(branch1Angle + branch2Angle) / (s1 * s2)
                - branch1Depth / (2.0 * s1) - branch2Depth / (2.0 * s2);
        }

        /// <summary>
        /// Overlap length of two branches meeting at eccentricity e (the gap's opposite).
        /// </summary>
        public double Rectangular_K_Overlap(double branch1Depth, double branch1Angle, double branch2Depth, double branch2Angle, double eccentricity, double chordDepth)
        {
            return -Rectangular_K_Gap(branch1Depth, branch1Angle, branch2Depth, branch2Angle, eccentricity, chordDepth);
        }

        /// <summary>
        /// The eccentricity at which two branches leave the gap g (the inverse of the gap).
        /// </summary>
        public double Rectangular_K_Eccentricity(double branch2Depth, double branch2Angle, double branch1Depth, double branch1Angle, double gap, double chordDepth)
        {
            double s1 = MathEx.SinDeg(branch1Angle);
            double s2 = MathEx.SinDeg(branch2Angle);
            return (gap + branch1Depth / (2.0 * s1) + branch2Depth / (2.0 * s2)) * s1 * s2 / MathEx.SinDeg(branch1Angle + branch2Angle) - chordDepth / 2.0;
        }

        public double RectangularK_JointEccentricity(double eccentricity, double chordDepth)
        {
            return eccentricity / chordDepth;
        }

        public double Round_K_JointEccentricity(double eccentricity, double chordDiameter)
        {
            return eccentricity / chordDiameter;
        }

        /// <summary>
        /// −0.55 ≤ e/H ≤ 0.25.
        /// </summary>
        public double RectangularK_JointMinimumEccentricityRatio()
        {
            return -0.55;
        }

        public double RectangularK_JointMaximumEccentricityRatio()
        {
            return 0.25;
        }

        /// <summary>
        /// Two square branches: the smaller at least 0.63 times the larger.
        /// </summary>
        public double Rectangular_K_BranchSize(double largerBranchWidth)
        {
            return 0.63 * largerBranchWidth;
        }

        /// <summary>
        /// βeff ≥ 0.35 for gapped K joints.
        /// </summary>
        public double Rectangular_Kgap_MinimumEffectiveWidthRatio()
        {
            return 0.35;
        }

        public double Rectangular_K_GapRatio(double gap, double chordWidth)
        {
            return gap / chordWidth;
        }

        /// <summary>
        /// g/B ≥ 0.5(1 − βeff).
        /// </summary>
        public double Rectangular_K_MinimumGapRatio(double effectiveWidthRatio)
        {
            return 0.5 * (1.0 - effectiveWidthRatio);
        }

        /// <summary>
        /// g ≥ tb,comp + tb,tens.
        /// </summary>
        public double Rectangular_K_MinimumGap(double branch2Thickness, double branch1Thickness)
        {
            return branch1Thickness + branch2Thickness;
        }

        #endregion

        #region Reinforcing plates (AISC Design Guide 24, 8)

        /// <summary>
        /// A flange plate under a T, Y or X branch: Lp ≥ Hb/sinθ + √(Bp(Bp − Bb)).
        /// </summary>
        public double ReinforcingPlateMinimumLength_TYX_flange(double branchDepth, double slopeAngle, double plateWidth, double branchWidth)
        {
            return branchDepth / MathEx.SinDeg(slopeAngle) + Math.Sqrt(Math.Max(0.0, plateWidth * (plateWidth - branchWidth)));
        }

        /// <summary>
        /// Side plates of a T, Y or X joint: Lp ≥ 1.5 Hb/sinθ.
        /// </summary>
        public double ReinforcingPlateMinimumLength_TYX_side(double branchDepth, double slopeAngle)
        {
            return 1.5 * branchDepth / MathEx.SinDeg(slopeAngle);
        }

        /// <summary>
        /// A plate under a gapped K joint: Lp ≥ 1.5(Hb1/sinθ1 + g + Hb2/sinθ2).
        /// </summary>
        public double ReinforcingPlateMinimumLength_K(double branch1Depth, double branch1Angle, double gap, double branch2Depth, double branch2Angle)
        {
            return 1.5 * (branch1Depth / MathEx.SinDeg(branch1Angle) + gap + branch2Depth / MathEx.SinDeg(branch2Angle));
        }

        /// <summary>
        /// The plate the checks take, at most twice the branch wall.
        /// </summary>
        public double ReinforcingPlateMaximumThickness_K(double branchThickness)
        {
            return 2.0 * branchThickness;
        }

        #endregion

        #region Chord parameters (K1, K2)

        /// <summary>
        /// φ (LRFD) or 1/Ω (ASD).
        /// </summary>
        public double Factor(double phi, double omega)
        {
            return IsLRFD ? phi : 1.0 / omega;
        }

        /// <summary>
        /// Signed utilization of the chord's connecting face, Pro/(Fc Ag) + Mro/(Fc S), Fc = Fy
        /// (LRFD) or 0.6Fy (ASD); negative in compression.
        /// </summary>
        public double ChordUtilization(TubularMemberDesignInfo chord, double chordAxial, double chordMoment)
        {
            double Fc = IsLRFD ? chord.Fyn : 0.6 * chord.Fyn;
            return chordAxial / (Fc * chord.SectionArea) + chordMoment / (Fc * chord.ElasticSectionModulus);
        }

        /// <summary>
        /// Qf of a rectangular chord: 1 with its face in tension, else 1.3 − 0.4U/β ≤ 1.0 (with βeff for
        /// gapped K joints).
        /// </summary>
        public double RectangularQf(double utilization, double beta)
        {
            double value = utilization >= 0.0 ? 1.0 : Math.Min(1.0, 1.3 - 0.4 * Math.Abs(utilization) / beta);
            Log("Qf = 1.3 − 0.4·U/β", value, DataType.Ratio, "Table K2.2", "Qf", "U", "β");
            return value;
        }

        /// <summary>
        /// Qf of a round chord: 1 with its face in tension, else 1 − 0.3U(1 + U).
        /// </summary>
        public double RoundQf(double utilization)
        {
            double u = Math.Abs(utilization);
            double value = utilization >= 0.0 ? 1.0 : 1.0 - 0.3 * u * (1.0 + u);
            Log("Qf = 1 − 0.3·U·(1 + U)", value, DataType.Ratio, "Table K2.1", "Qf", "U");
            return value;
        }

        /// <summary>
        /// Qg = γ^0.2 [1 + 0.024γ^1.2 / (exp(0.5g/t − 1.33) + 1)]; g negative for an
        /// overlap.
        /// </summary>
        public double RoundQg(TubularMemberDesignInfo chord, double gap)
        {
            double gamma = chord.SectionDepth / (2.0 * chord.Thickness);
            return Math.Pow(gamma, 0.2) * (1.0 + 0.024 * Math.Pow(gamma, 1.2) / (Math.Exp(0.5 * gap / chord.Thickness - 1.33) + 1.0));
        }

        /// <summary>
        /// beoi = 10/(B/t) · (Fy t)/(Fyb tb) · Bb ≤ Bb (K1-1), with the chord face given (a flange
        /// plate's thickness and yield stress when reinforced).
        /// </summary>
        public double EffectiveWidth(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double faceThickness, double faceFy)
        {
            double value = 10.0 / (chord.SectionWidth / faceThickness) * (faceFy * faceThickness) / (branch.Fyn * branch.Thickness) * branch.SectionWidth;
            return Math.Min(value, branch.SectionWidth);
        }

        public double EffectiveWidth(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch)
        {
            return EffectiveWidth(chord, branch, chord.Thickness, chord.Fyn);
        }

        /// <summary>
        /// beov = 10/(Bbj/tbj) · (Fybj tbj)/(Fybi tbi) · Bbi ≤ Bbi: the overlapping branch i on the
        /// overlapped j.
        /// </summary>
        public double OverlapEffectiveWidth(TubularMemberDesignInfo overlapping, TubularMemberDesignInfo overlapped)
        {
            double value = 10.0 / (overlapped.SectionWidth / overlapped.Thickness) * (overlapped.Fyn * overlapped.Thickness) / (overlapping.Fyn * overlapping.Thickness) * overlapping.SectionWidth;
            return Math.Min(value, overlapping.SectionWidth);
        }

        #endregion

        #region Branch axial strengths (Tables K2.1, K2.2)

        /// <summary>
        /// Chord wall plastification of a rectangular T, Y or X joint, β ≤ 0.85: Pn sinθ =
        /// Fy t² [2η/(1 − β) + 4/√(1 − β)] Qf; φ = 1.00, Ω = 1.50. The face is the chord wall or
        /// its flange plate.
        /// </summary>
        public double RectangularChordWallPlastification(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double t, double Fy, double Qf)
        {
            double beta = branch.SectionWidth / chord.SectionWidth;
            double eta = branch.SectionDepth / MathEx.SinDeg(branch.SlopeAngle) / chord.SectionWidth;
            double pn = Fy * t * t * (2.0 * eta / (1.0 - beta) + 4.0 / Math.Sqrt(1.0 - beta)) * Qf / MathEx.SinDeg(branch.SlopeAngle);
            return Available(pn, 1.00, 1.50, "Pn·sinθ = Fy·t²·[2η/(1 − β) + 4/√(1 − β)]·Qf", "Table K2.2", "Fy", "t", "η", "β", "Qf", "θ");
        }

        /// <summary>
        /// Shear yielding (punching) of a rectangular chord face (T, Y, X: 2η + 2βeop;
        /// gapped K: 2η + β + βeop): Pn sinθ = 0.6 Fy t B (…); φ = 0.95, Ω = 1.58.
        /// </summary>
        public double RectangularPunchingShear(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double t, double Fy, bool kJoint)
        {
            double beta = branch.SectionWidth / chord.SectionWidth;
            double eta = branch.SectionDepth / MathEx.SinDeg(branch.SlopeAngle) / chord.SectionWidth;
            double gamma = chord.SectionWidth / (2.0 * t);
            double betaEop = Math.Min(5.0 * beta / gamma, beta);
            double pn = 0.6 * Fy * t * chord.SectionWidth * (2.0 * eta + (kJoint ? beta + betaEop : 2.0 * betaEop)) / MathEx.SinDeg(branch.SlopeAngle);
            return Available(pn, 0.95, 1.58, kJoint ? "Pn·sinθ = 0.6·Fy·t·B·(2η + β + βeop)" : "Pn·sinθ = 0.6·Fy·t·B·(2η + 2βeop)", "Table K2.2", "Fy", "t", "B", "η", "β", "βeop", "θ");
        }

        /// <summary>
        /// Local yielding of the chord sidewalls, β = 1: Pn sinθ = 2 Fy t (5k + lb), k =
        /// 1.5t (the outside corner radius taken at its least); φ = 1.00, Ω = 1.50. The wall is
        /// the chord's, or with its side plates.
        /// </summary>
        public double RectangularSidewallLocalYielding(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double wall)
        {
            double lb = branch.SectionDepth / MathEx.SinDeg(branch.SlopeAngle);
            double pn = 2.0 * chord.Fyn * wall * (5.0 * 1.5 * chord.Thickness + lb) / MathEx.SinDeg(branch.SlopeAngle);
            return Available(pn, 1.00, 1.50, "Pn·sinθ = 2·Fy·t·(5k + lb)", "Table K2.2", "Fy", "t", "lb", "θ");
        }

        /// <summary>
        /// Local crippling of the chord sidewalls under a compression branch, β = 1: T and Y
        /// Pn sinθ = 1.6t²[1 + 3lb/(H − 3t)]√(E Fy) Qf, φ = 0.75, Ω = 2.00; X Pn
        /// sinθ = [48t³/(H − 3t)]√(E Fy) Qf, φ = 0.90, Ω = 1.67.
        /// </summary>
        public double RectangularSidewallCrippling(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double wall, double Qf, bool xJoint)
        {
            double sin = MathEx.SinDeg(branch.SlopeAngle);
            double lb = branch.SectionDepth / sin;
            double root = Math.Sqrt(chord.E * chord.Fyn);
            if (xJoint)
            {
                double pnx = 48.0 * Math.Pow(wall, 3) / (chord.SectionDepth - 3.0 * wall) * root * Qf / sin;
                return Available(pnx, 0.90, 1.67, "Pn·sinθ = [48t³/(H − 3t)]·√(E·Fy)·Qf", "Table K2.2", "t", "H", "E", "Fy", "Qf", "θ");
            }
            double pn = 1.6 * wall * wall * (1.0 + 3.0 * lb / (chord.SectionDepth - 3.0 * wall)) * root * Qf / sin;
            return Available(pn, 0.75, 2.00, "Pn·sinθ = 1.6t²·[1 + 3lb/(H − 3t)]·√(E·Fy)·Qf", "Table K2.2", "t", "lb", "H", "E", "Fy", "Qf", "θ");
        }

        /// <summary>
        /// Local yielding of the branch due to uneven load distribution, β > 0.85 (T, Y, X): Pn = Fyb tb (2Hb + 2beoi − 4tb); gapped K: Fyb tb (2Hb + Bb + beoi − 4tb);
        /// φ = 0.95, Ω = 1.58.
        /// </summary>
        public double RectangularBranchLocalYielding(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double t, double Fy, bool kJoint)
        {
            double beoi = EffectiveWidth(chord, branch, t, Fy);
            double width = kJoint ? branch.SectionWidth + beoi : 2.0 * beoi;
            double pn = branch.Fyn * branch.Thickness * (2.0 * branch.SectionDepth + width - 4.0 * branch.Thickness);
            return Available(pn, 0.95, 1.58, kJoint ? "Pn = Fyb·tb·(2Hb + Bb + beoi − 4tb)" : "Pn = Fyb·tb·(2Hb + 2beoi − 4tb)", "Table K2.2", "Fyb", "tb", "Hb", "Bb", "beoi");
        }

        /// <summary>
        /// Chord wall plastification of a gapped K joint, all β: Pn sinθ = Fy t² (9.8 βeff
        /// γ^0.5) Qf; φ = 0.90, Ω = 1.67.
        /// </summary>
        public double RectangularKChordWallPlastification(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double t, double Fy, double effectiveWidthRatio, double Qf)
        {
            double gamma = chord.SectionWidth / (2.0 * t);
            double pn = Fy * t * t * 9.8 * effectiveWidthRatio * Math.Sqrt(gamma) * Qf / MathEx.SinDeg(branch.SlopeAngle);
            return Available(pn, 0.90, 1.67, "Pn·sinθ = Fy·t²·(9.8·βeff·γ^0.5)·Qf", "Table K2.2", "Fy", "t", "βeff", "γ", "Qf", "θ");
        }

        /// <summary>
        /// Local yielding of the overlapping branch i of an overlapped K joint (
        /// by the overlap Ov = lov/(Hbi/sinθi) in %), and of the overlapped branch j from it
        /// (Pn,j = Pn,i Fybj Abj / (Fybi Abi)); φ = 0.95, Ω = 1.58.
        /// </summary>
        public double RectangularOverlapBranchLocalYielding(TubularMemberDesignInfo chord, TubularMemberDesignInfo overlapping, TubularMemberDesignInfo overlapped, double overlapRatio, bool overlappedBranch)
        {
            double beoi = EffectiveWidth(chord, overlapping);
            double beov = OverlapEffectiveWidth(overlapping, overlapped);
            double wall = 2.0 * overlapping.SectionDepth - 4.0 * overlapping.Thickness;
            double pni;
            string equation;
            if (overlapRatio < 50.0)
            {
                pni = overlapping.Fyn * overlapping.Thickness * (overlapRatio / 50.0 * wall + beoi + beov);
                equation = "Pn,i = Fybi·tbi·[(Ov/50)·(2Hbi − 4tbi) + beoi + beov]";
            }
            else if (overlapRatio < 80.0)
            {
                pni = overlapping.Fyn * overlapping.Thickness * (wall + beoi + beov);
                equation = "Pn,i = Fybi·tbi·(2Hbi − 4tbi + beoi + beov)";
            }
            else
            {
                pni = overlapping.Fyn * overlapping.Thickness * (wall + overlapping.SectionWidth + beov);
                equation = "Pn,i = Fybi·tbi·(2Hbi − 4tbi + Bbi + beov)";
            }
            if (!overlappedBranch)
            {
                return Available(pni, 0.95, 1.58, equation, "Table K2.2", "Fyb", "tb", "Hb", "Bb", "beoi", "beov", "Ov");
            }
            double pnj = pni * overlapped.Fyn * overlapped.SectionArea / (overlapping.Fyn * overlapping.SectionArea);
            return Available(pnj, 0.95, 1.58, "Pn,j = Pn,i·(Fybj·Abj)/(Fybi·Abi)", "Table K2.2", "Fyb");
        }

        /// <summary>
        /// Chord plastification of a round T or Y joint: Pn sinθ = Fy t² (3.1 + 15.6β²)
        /// γ^0.2 Qf; X joint: Fy t² [5.7/(1 − 0.81β)] Qf; φ = 0.90, Ω = 1.67.
        /// </summary>
        public double RoundChordPlastification(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double Qf, bool xJoint)
        {
            double beta = branch.SectionDepth / chord.SectionDepth;
            double gamma = chord.SectionDepth / (2.0 * chord.Thickness);
            double t2 = chord.Fyn * chord.Thickness * chord.Thickness;
            double sin = MathEx.SinDeg(branch.SlopeAngle);
            if (xJoint)
            {
                return Available(t2 * 5.7 / (1.0 - 0.81 * beta) * Qf / sin, 0.90, 1.67, "Pn·sinθ = Fy·t²·[5.7/(1 − 0.81β)]·Qf", "Table K2.1", "Fy", "t", "β", "Qf", "θ");
            }
            return Available(t2 * (3.1 + 15.6 * beta * beta) * Math.Pow(gamma, 0.2) * Qf / sin, 0.90, 1.67, "Pn·sinθ = Fy·t²·(3.1 + 15.6β²)·γ^0.2·Qf", "Table K2.1", "Fy", "t", "β", "γ", "Qf", "θ");
        }

        /// <summary>
        /// Chord plastification of a round K joint: Pn sinθ = Fy t² (2.0 + 11.33 Db/D)
        /// Qg Qf, the same for the tension branch; φ = 0.90, Ω = 1.67.
        /// </summary>
        public double RoundKChordPlastification(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double gap, double Qf)
        {
            double pn = chord.Fyn * chord.Thickness * chord.Thickness * (2.0 + 11.33 * branch.SectionDepth / chord.SectionDepth) * RoundQg(chord, gap) * Qf / MathEx.SinDeg(branch.SlopeAngle);
            return Available(pn, 0.90, 1.67, "Pn·sinθ = Fy·t²·(2.0 + 11.33·Db/D)·Qg·Qf", "Table K2.1", "Fy", "t", "Db", "D", "Qg", "Qf", "θ", "g");
        }

        /// <summary>
        /// Shear yielding (punching) of a round chord: Pn = 0.6 Fy t π Db (1 + sinθ)/(2
        /// sin²θ); φ = 0.95, Ω = 1.58.
        /// </summary>
        public double RoundPunchingShear(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch)
        {
            double sin = MathEx.SinDeg(branch.SlopeAngle);
            double pn = 0.6 * chord.Fyn * chord.Thickness * Math.PI * branch.SectionDepth * (1.0 + sin) / (2.0 * sin * sin);
            return Available(pn, 0.95, 1.58, "Pn = 0.6·Fy·t·π·Db·(1 + sinθ)/(2·sin²θ)", "Table K2.1", "Fy", "t", "Db", "θ");
        }

        #endregion

        #region Branch moment strengths (Tables K3.1, K3.2)

        /// <summary>
        /// In-plane bending of a rectangular T or X joint: chord wall plastification, β ≤ 0.85
        /// Mn = Fy t² Hb [1/(2η) + 2/√(1 − β) + η/(1 − β)] Qf, φ = 1.00; sidewall local
        /// yielding, β > 0.85 Mn = 0.5 Fy* t (Hb + 5t)², Fy* = Fy (T) or 0.8Fy (X), φ = 1.00;
        /// local yielding of the branch, β > 0.85 Mn = Fyb [Zb − (1 − beoi/Bb) Bb Hb tb], φ
        /// = 0.95.
        /// </summary>
        public double RectangularInPlaneMoment(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double Qf, bool xJoint)
        {
            double beta = branch.SectionWidth / chord.SectionWidth;
            double eta = branch.SectionDepth / MathEx.SinDeg(branch.SlopeAngle) / chord.SectionWidth;
            double t = chord.Thickness;
            if (!beta.IsGreaterThan(0.85))
            {
                double mn = chord.Fyn * t * t * branch.SectionDepth * (1.0 / (2.0 * eta) + 2.0 / Math.Sqrt(1.0 - beta) + eta / (1.0 - beta)) * Qf;
                return AvailableMoment(mn, 1.00, 1.50, "Mn = Fy·t²·Hb·[1/(2η) + 2/√(1 − β) + η/(1 − β)]·Qf", "Table K3.2", "Fy", "t", "Hb", "η", "β", "Qf");
            }
            double fy = xJoint ? 0.8 * chord.Fyn : chord.Fyn;
            double sidewall = AvailableMoment(0.5 * fy * t * Math.Pow(branch.SectionDepth + 5.0 * t, 2), 1.00, 1.50, "Mn = 0.5·Fy*·t·(Hb + 5t)²", "Table K3.2", "Fy", "t", "Hb");
            double beoi = EffectiveWidth(chord, branch);
            double local = AvailableMoment(branch.Fyn * (branch.PlasticSectionModulusZx - (1.0 - beoi / branch.SectionWidth) * branch.SectionWidth * branch.SectionDepth * branch.Thickness),
                0.95, 1.58, "Mn = Fyb·[Zb − (1 − beoi/Bb)·Bb·Hb·tb]", "Table K3.2", "Fyb", "Zb", "beoi", "Bb", "Hb", "tb");
            return Math.Min(sidewall, local);
        }

        /// <summary>
        /// Out-of-plane bending of a rectangular T or X joint: chord wall plastification, β ≤ 0.85
        /// Mn = Fy t² [0.5Hb(1 + β)/(1 − β) + √(2BBb(1 + β)/(1 − β))] Qf, φ = 1.00;
        /// sidewall local yielding, β > 0.85 Mn = Fy* t (B − t)(Hb + 5t), φ = 1.00; local
        /// yielding of the branch, β > 0.85 Mn = Fyb [Zb − 0.5(1 − beoi/Bb)² Bb² tb], φ =
        /// 0.95.
        /// </summary>
        public double RectangularOutOfPlaneMoment(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double Qf, bool xJoint)
        {
            double beta = branch.SectionWidth / chord.SectionWidth;
            double t = chord.Thickness;
            if (!beta.IsGreaterThan(0.85))
            {
                double mn = chord.Fyn * t * t * (0.5 * branch.SectionDepth * (1.0 + beta) / (1.0 - beta) + Math.Sqrt(2.0 * chord.SectionWidth * branch.SectionWidth * (1.0 + beta) / (1.0 - beta))) * Qf;
                return AvailableMoment(mn, 1.00, 1.50, "Mn = Fy·t²·[0.5·Hb·(1 + β)/(1 − β) + √(2·B·Bb·(1 + β)/(1 − β))]·Qf", "Table K3.2", "Fy", "t", "Hb", "B", "Bb", "β", "Qf");
            }
            double fy = xJoint ? 0.8 * chord.Fyn : chord.Fyn;
            double sidewall = AvailableMoment(fy * t * (chord.SectionWidth - t) * (branch.SectionDepth + 5.0 * t), 1.00, 1.50, "Mn = Fy*·t·(B − t)·(Hb + 5t)", "Table K3.2", "Fy", "t", "B", "Hb");
            double beoi = EffectiveWidth(chord, branch);
            double local = AvailableMoment(branch.Fyn * (branch.PlasticSectionModulusZy - 0.5 * Math.Pow(1.0 - beoi / branch.SectionWidth, 2) * branch.SectionWidth * branch.SectionWidth * branch.Thickness),
                0.95, 1.58, "Mn = Fyb·[Zb − 0.5·(1 − beoi/Bb)²·Bb²·tb]", "Table K3.2", "Fyb", "Zb", "beoi", "Bb", "tb");
            return Math.Min(sidewall, local);
        }

        /// <summary>
        /// In-plane bending of a round T, Y or X joint: chord plastification Mn = 5.39 Fy t²
        /// γ^0.5 β Db Qf / sinθ, φ = 0.90; punching, when Db &lt; D − 2t Mn = 0.6 Fy t Db² (1
        /// + 3sinθ)/(4 sin²θ), φ = 0.95.
        /// </summary>
        public double RoundInPlaneMoment(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double Qf)
        {
            double beta = branch.SectionDepth / chord.SectionDepth;
            double gamma = chord.SectionDepth / (2.0 * chord.Thickness);
            double sin = MathEx.SinDeg(branch.SlopeAngle);
            double t = chord.Thickness;
            double plastification = AvailableMoment(5.39 * chord.Fyn * t * t * Math.Sqrt(gamma) * beta * branch.SectionDepth * Qf / sin, 0.90, 1.67,
                "Mn = 5.39·Fy·t²·γ^0.5·β·Db·Qf/sinθ", "Table K3.1", "Fy", "t", "γ", "β", "Db", "Qf", "θ");
            if (!branch.SectionDepth.IsLessThan(chord.SectionDepth - 2.0 * t))
            {
                return plastification;
            }
            double punching = AvailableMoment(0.6 * chord.Fyn * t * branch.SectionDepth * branch.SectionDepth * (1.0 + 3.0 * sin) / (4.0 * sin * sin), 0.95, 1.58,
                "Mn = 0.6·Fy·t·Db²·(1 + 3sinθ)/(4sin²θ)", "Table K3.1", "Fy", "t", "Db", "θ");
            return Math.Min(plastification, punching);
        }

        /// <summary>
        /// Out-of-plane bending of a round T, Y or X joint: chord plastification Mn = Fy t²
        /// Db [3.0/(1 − 0.81β)] Qf / sinθ, φ = 0.90; punching, when Db &lt; D − 2t Mn = 0.6
        /// Fy t Db² (3 + sinθ)/(4 sin²θ), φ = 0.95.
        /// </summary>
        public double RoundOutOfPlaneMoment(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double Qf)
        {
            double beta = branch.SectionDepth / chord.SectionDepth;
            double sin = MathEx.SinDeg(branch.SlopeAngle);
            double t = chord.Thickness;
            double plastification = AvailableMoment(chord.Fyn * t * t * branch.SectionDepth * 3.0 / (1.0 - 0.81 * beta) * Qf / sin, 0.90, 1.67,
                "Mn = Fy·t²·Db·[3.0/(1 − 0.81β)]·Qf/sinθ", "Table K3.1", "Fy", "t", "Db", "β", "Qf", "θ");
            if (!branch.SectionDepth.IsLessThan(chord.SectionDepth - 2.0 * t))
            {
                return plastification;
            }
            double punching = AvailableMoment(0.6 * chord.Fyn * t * branch.SectionDepth * branch.SectionDepth * (3.0 + sin) / (4.0 * sin * sin), 0.95, 1.58,
                "Mn = 0.6·Fy·t·Db²·(3 + sinθ)/(4sin²θ)", "Table K3.1", "Fy", "t", "Db", "θ");
            return Math.Min(plastification, punching);
        }

        /// <summary>
        /// Available moment of the welds of a rectangular branch (K5): φ Fnw S, φ = 0.75, with Sip =
        /// (tw/3)(Hb/sinθ)² + tw beoi (Hb/sinθ) in plane and Sop = tw (Hb/sinθ) Bb + (tw/3) Bb² −
        /// (tw/3)(Bb − beoi)³/Bb out of plane.
        /// </summary>
        public double RectangularWeldMoment(TubularMemberDesignInfo chord, TubularMemberDesignInfo branch, double Fexx, double throat, bool inPlane)
        {
            double lb = branch.SectionDepth / MathEx.SinDeg(branch.SlopeAngle);
            double beoi = EffectiveWidth(chord, branch);
            double bb = branch.SectionWidth;
            double s = inPlane ? throat / 3.0 * lb * lb + throat * beoi * lb
                : throat * lb * bb + throat / 3.0 * bb * bb - throat / 3.0 * Math.Pow(bb - beoi, 3) / bb;
            double value = Factor(0.75, 2.00) * MomentWeldFnw(Fexx) * s;
            Log(inPlane ? "φMn-ip = φ·0.60·FEXX·Sip" : "φMn-op = φ·0.60·FEXX·Sop", value, DataType.Moment, "Section K5", "FEXX", "S", "tw", "beoi", "φ");
            return value;
        }

        #endregion

        /// <summary>
        /// The available strength φRn (LRFD) or Rn/Ω (ASD) of a nominal one, logged with its
        /// equation.
        /// </summary>
        private double Available(double nominal, double phi, double omega, string equation, string clause, params string[] symbols)
        {
            double value = Factor(phi, omega) * nominal;
            Log(equation, value, DataType.Force, clause, symbols);
            return value;
        }

        private double AvailableMoment(double nominal, double phi, double omega, string equation, string clause, params string[] symbols)
        {
            double value = Factor(phi, omega) * nominal;
            Log(equation, value, DataType.Moment, clause, symbols);
            return value;
        }

        private void Log(string equation, double value, DataType dataType, string clause, params string[] symbols)
        {
            if (!EqEquation.IsLogginActive())
            {
                return;
            }
            EquationNomenclature.Use(symbols);
            EqEquation.AddEquationToLog("{6} → {7}", new[] { "", "", "", "", "", "", equation, value.FromDataType(dataType).ToSmartString() }, "[1] (" + clause + ")", EQuationPriority.Normal);
        }
    }
}
