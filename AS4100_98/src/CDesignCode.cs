using System;
using ASSteelDesignLibrary;
using MathExtensions;
using SteelDesignLibrary.References;
using SteelSectionsLibrary;

namespace AS4100_98
{
    /// <summary>
    /// The rules of AS 4100-1998 the member checks use. Units N and mm (stresses in MPa); the 250
    /// in the slenderness terms is 250 MPa. The capacity factor is 0.9 for every member check
    /// (Table 3.4).
    /// </summary>
    internal class CDesignCode : IDesignCode
    {
        private const double PHI = 0.9;

        private readonly IReferenceList mReferences;

        public CDesignCode(IReferenceList ReferenceList)
        {
            mReferences = ReferenceList;
        }

        private void Reference(EReferenceIndex Index)
        {
            mReferences.AddReference((int) Index);
        }

        #region Capacity factors (3.4)
        public double PhiNt(double Nt) { return PHI * Nt; }
        public double PhiNs(double Ns) { return PHI * Ns; }
        public double PhiNc(double Nc) { return PHI * Nc; }
        public double PhiMs(double Ms) { return PHI * Ms; }
        public double PhiMb(double Mb) { return PHI * Mb; }
        public double PhiVv(double Vv) { return PHI * Vv; }
        public double PhiVvm(double Vvm) { return PHI * Vvm; }
        #endregion

        #region Section slenderness (5.2.2, Table 5.2; 6.2.3, 6.2.4)
        /// <summary>
        /// Plate element slenderness, lambda_e = (b / t) sqrt(fy / 250).
        /// </summary>
        public double SegmentLambdas(double Width, double Thickness, double Fy)
        {
            return Width / Thickness * Math.Sqrt(Fy / 250.0);
        }

        /// <summary>
        /// Circular hollow section, lambda_e = (do / t) (fy / 250).
        /// </summary>
        public double SegmentLambdasCircularHollowSection(double Diameter, double Thickness, double Fy)
        {
            return Diameter / Thickness * (Fy / 250.0);
        }

        /// <summary>
        /// Plasticity, yield and deformation limits of Table 5.2 for flat plates.
        /// </summary>
        public void SlendernessLimits(EEdgesSupported EdgesSupported, EStressDistribution StressDistribution,
            EResidualStressCategory ResidualStressCategory, out double Lambdaep, out double Lambdaey, out double Lambdaed)
        {
            Reference(EReferenceIndex.TensionMomentYieldingLimitState);
            if (EdgesSupported == EEdgesSupported.Both)
            {
                if (StressDistribution == EStressDistribution.Gradient)
                {
                    // Compression at one edge, tension at the other.
                    Lambdaep = 82.0;
                    Lambdaey = 115.0;
                    Lambdaed = 115.0;
                    return;
                }

                Lambdaep = 30.0;
                Lambdaed = 90.0;
                switch (ResidualStressCategory)
                {
                    case EResidualStressCategory.SR:
                    case EResidualStressCategory.HR:
                        Lambdaey = 45.0;
                        break;
                    case EResidualStressCategory.LW:
                    case EResidualStressCategory.CF:
                        Lambdaey = 40.0;
                        break;
                    default:
                        Lambdaey = 35.0;
                        break;
                }
                return;
            }

            // One edge supported (an outstand); with a gradient the free edge is the most
            // compressed.
            Lambdaed = 35.0;
            switch (ResidualStressCategory)
            {
                case EResidualStressCategory.SR:
                    Lambdaep = 10.0;
                    Lambdaey = StressDistribution == EStressDistribution.Gradient ? 25.0 : 16.0;
                    break;
                case EResidualStressCategory.HR:
                    Lambdaep = 9.0;
                    Lambdaey = StressDistribution == EStressDistribution.Gradient ? 25.0 : 16.0;
                    break;
                case EResidualStressCategory.LW:
                case EResidualStressCategory.CF:
                    Lambdaep = 8.0;
                    Lambdaey = StressDistribution == EStressDistribution.Gradient ? 22.0 : 15.0;
                    break;
                default:
                    Lambdaep = 8.0;
                    Lambdaey = StressDistribution == EStressDistribution.Gradient ? 22.0 : 14.0;
                    break;
            }
        }

        /// <summary>
        /// Table 5.2, circular hollow sections.
        /// </summary>
        public void SlendernessLimitsCircularHollowSection(EResidualStressCategory ResidualStressCategory,
            out double Lambdaep, out double Lambdaey, out double Lambdaed)
        {
            Reference(EReferenceIndex.TensionMomentYieldingLimitState);
            bool HotRolledOrRelieved = ResidualStressCategory == EResidualStressCategory.SR || ResidualStressCategory == EResidualStressCategory.HR;
            Lambdaep = HotRolledOrRelieved ? 50.0 : 42.0;
            Lambdaey = 120.0;
            Lambdaed = 120.0;
        }

        /// <summary>
        /// Yield slenderness limit of a circular hollow section in compression (6.2.4).
        /// </summary>
        public double lambdaeyCircularHollowSection()
        {
            return 82.0;
        }

        /// <summary>
        /// Effective width of a flat plate, be = b (lambda_ey / lambda_e) &lt;= b (6.2.4).
        /// </summary>
        public double be(double Width, double Lambdae, double Lambdaey)
        {
            return Math.Min(Width, Width * Lambdaey / Lambdae);
        }

        /// <summary>
        /// Effective outside diameter of a circular hollow section, de = do min(sqrt(lambda_ey /
        /// lambda_e), (3 lambda_ey / lambda_e)^2) &lt;= do (6.2.4).
        /// </summary>
        public double de(double Diameter, double Lambdae, double Lambdaey)
        {
            double Ratio = Lambdaey / Lambdae;
            return Math.Min(Diameter, Diameter * Math.Min(Math.Sqrt(Ratio), 9.0 * Ratio * Ratio));
        }
        #endregion

        #region Members in bending (5.3, 5.6)
        /// <summary>
        /// beta_m for the full lateral restraint length (5.3.2.4): -0.8 with transverse load, else
        /// the ratio of the smaller to the larger end moment, negative in single curvature.
        /// </summary>
        public double BetamForRestraintLength(ETransverseLoad TransverseLoad, double M1, double M5)
        {
            if (TransverseLoad == ETransverseLoad.WithTransverseLoad)
                return -0.8;
            return EndMomentRatio(M1, M5);
        }

        /// <summary>
        /// beta_m for moment amplification (4.4.2.2): -1.0 with transverse load, else the end
        /// moment ratio.
        /// </summary>
        public double Betam(ETransverseLoad TransverseLoad, double M1, double M5)
        {
            if (TransverseLoad == ETransverseLoad.WithTransverseLoad)
                return -1.0;
            return EndMomentRatio(M1, M5);
        }

        /// <summary>
        /// Smaller over larger end moment; end moments of the same sign bend the member in single
        /// curvature and give a negative ratio. With no end moment it is -1.0.
        /// </summary>
        private static double EndMomentRatio(double M1, double M5)
        {
            double Larger = Math.Max(Math.Abs(M1), Math.Abs(M5));
            if (MathEx.IsZero(Larger))
                return -1.0;
            double Ratio = Math.Min(Math.Abs(M1), Math.Abs(M5)) / Larger;
            return (M1 * M5 >= 0.0) ? -Ratio : Ratio;
        }

        /// <summary>
        /// (80 + 50 beta_m) sqrt(250 / fy) ry: the longest segment with full lateral restraint of an
        /// I-section with equal flanges (5.3.2.4(a)).
        /// </summary>
        public double FullLateralRestraintLengthEqualFlangesSection(double Fy, double ry, double BetamForRestraintLength)
        {
            Reference(EReferenceIndex.Equation_5_3_2_4_1);
            return ry * (80.0 + 50.0 * BetamForRestraintLength) * Math.Sqrt(250.0 / Fy);
        }

        /// <summary>
        /// Moment modification factor (5.6.1.1(a)(iii)): alpha_m = 1.7 Mm / sqrt(M2^2 + M3^2 + M4^2)
        /// &lt;= 2.5, with M2 to M4 at the quarter points. A segment without moment takes 1.0.
        /// </summary>
        public double AlphamBothEndsRestrained(double Mmax, double M2, double M3, double M4)
        {
            double Denominator = Math.Sqrt(M2 * M2 + M3 * M3 + M4 * M4);
            if (MathEx.IsZero(Denominator))
                return 1.0;
            return Math.Min(2.5, 1.7 * Math.Abs(Mmax) / Denominator);
        }

        /// <summary>
        /// A segment unrestrained at one end takes alpha_m = 1.25 (5.6.2).
        /// </summary>
        public double AlphamOneEndUnRestrained(double M2, double M3, double M4)
        {
            return 1.25;
        }

        /// <summary>
        /// Twist restraint factor, Table 5.6.3(1). d1 clear web depth, l segment length, nw number
        /// of webs.
        /// </summary>
        public double kt(ERestraintArrangement RestraintArrangement, double Length, double d1, double tw, double tf, int nw)
        {
            double Term = d1 / Length * Math.Pow(tf / (2.0 * tw), 3) / nw;
            switch (RestraintArrangement)
            {
                case ERestraintArrangement.FP:
                case ERestraintArrangement.PL:
                case ERestraintArrangement.PU:
                    return 1.0 + Term;
                case ERestraintArrangement.PP:
                    return 1.0 + 2.0 * Term;
                default:
                    return 1.0;
            }
        }

        /// <summary>
        /// Elastic buckling moment of a member with equal flanges (5.6.1.1(a)): Mo = sqrt((pi^2 E
        /// Iy / le^2)(G J + pi^2 E Iw / le^2)).
        /// </summary>
        public double MoEqualFlangesSection(double E, double G, double J, double Iy, double Iw, double le)
        {
            Reference(EReferenceIndex.NominalMomentCapacityAboutX);
            double Py = Math.PI * Math.PI * E * Iy / (le * le);
            return Math.Sqrt(Py * (G * J + Math.PI * Math.PI * E * Iw / (le * le)));
        }

        /// <summary>
        /// Monosymmetric members (5.6.1.2): Mo = sqrt(Py) [sqrt(G J + pi^2 E Iw / le^2 + betax^2 Py
        /// / 4) + betax / 2 sqrt(Py)], Py = pi^2 E Iy / le^2.
        /// </summary>
        public double MoUnEqualFlangesSection(double E, double G, double J, double Iy, double Iw, double Betax, double le)
        {
            Reference(EReferenceIndex.NominalMomentCapacityAboutY);
            double Py = Math.PI * Math.PI * E * Iy / (le * le);
            return Math.Sqrt(Py) * (Math.Sqrt(G * J + Math.PI * Math.PI * E * Iw / (le * le) + Betax * Betax * Py / 4.0) + Betax / 2.0 * Math.Sqrt(Py));
        }

        /// <summary>
        /// Slenderness reduction factor (5.6.1.1): alpha_s = 0.6 (sqrt((Ms / Mo)^2 + 3) - Ms / Mo).
        /// </summary>
        public double Alphas(double Ms, double Mo)
        {
            double Ratio = Ms / Mo;
            return 0.6 * (Math.Sqrt(Ratio * Ratio + 3.0) - Ratio);
        }

        /// <summary>
        /// Member moment capacity (5.6.1.1): Mb = alpha_m alpha_s Ms &lt;= Ms.
        /// </summary>
        public double Mb(double Ms, double Alpham, double Alphas)
        {
            Reference(EReferenceIndex.DesignSection);
            return Math.Min(Ms, Alpham * Alphas * Ms);
        }
        #endregion

        #region Moment amplification (4.4)
        /// <summary>
        /// cm = 0.6 - 0.4 beta_m &lt;= 1.0 (4.4.2.2).
        /// </summary>
        public double cm(double Betam)
        {
            return Math.Min(1.0, 0.6 - 0.4 * Betam);
        }

        /// <summary>
        /// Elastic buckling load, Nom = pi^2 E I / (ke L)^2 (4.6.2).
        /// </summary>
        public double Nom(double E, double I, double ke, double Length)
        {
            Reference(EReferenceIndex.EulerBuckling);
            return Math.PI * Math.PI * E * I / Math.Pow(ke * Length, 2);
        }

        /// <summary>
        /// Braced member (4.4.2.2): delta_b = cm / (1 - N* / Nomb) &gt;= 1.0. At or above the
        /// buckling load it is infinite.
        /// </summary>
        public double Deltab(double cm, double N, double Nomb)
        {
            Reference(EReferenceIndex.MomentAmplificationFactors);
            if (N >= Nomb)
                return double.PositiveInfinity;
            return Math.Max(1.0, cm / (1.0 - N / Nomb));
        }

        /// <summary>
        /// Sway member of a rectangular frame (4.4.2.3(b)): delta_s = 1 / (1 - (Delta_s / hs)
        /// (sum N* / sum V*)).
        /// </summary>
        public double DeltasRectangularFrames(double Deltas, double hs, double SumN, double SumV, double N)
        {
            Reference(EReferenceIndex.MomentAmplificationFactors);
            if (MathEx.IsZero(SumV))
                return 1.0;
            double Term = Deltas / hs * SumN / SumV;
            if (Term >= 1.0)
                return double.PositiveInfinity;
            return 1.0 / (1.0 - Term);
        }

        public double AmplifiedMomentBracedMember(double Deltab, double M)
        {
            return Deltab * M;
        }

        /// <summary>
        /// Sway member (4.4.2.3): M* = delta_m M with delta_m the larger of delta_b and delta_s.
        /// </summary>
        public double AmplifiedMomentSwayMember(double Deltab, double Deltas, double M)
        {
            return Math.Max(Deltab, Deltas) * M;
        }
        #endregion

        #region Compression members (6.3)
        /// <summary>
        /// Member section constant, Table 6.3.3(1) (kf = 1.0) and 6.3.3(2) (kf &lt; 1.0).
        /// </summary>
        public double Alphab(double kf, EShape Shape, double FlangeThickness, EResidualStressCategory ResidualStressCategory)
        {
            Reference(EReferenceIndex.ResidualStressCategory);
            bool FullyEffective = MathEx.IsEqual(kf, 1.0);
            switch (Shape)
            {
                case EShape.Box:
                case EShape.CircularTube:
                    if (FullyEffective && ResidualStressCategory == EResidualStressCategory.SR)
                        return -1.0;
                    return -0.5;

                case EShape.I:
                case EShape.BuiltUpI:
                    if (FlangeThickness > 40.0)
                        return FullyEffective ? 1.0 : 0.5;
                    if (ResidualStressCategory == EResidualStressCategory.HR || ResidualStressCategory == EResidualStressCategory.SR)
                        return 0.0;
                    return FullyEffective ? 0.0 : 0.5;

                case EShape.Angle:
                case EShape.Tee:
                case EShape.Channel:
                    return 0.5;

                default:
                    return FullyEffective ? 1.0 : 0.5;
            }
        }

        /// <summary>
        /// Slenderness, lambda = lambda_n + alpha_a alpha_b with alpha_a = 2100 (lambda_n - 13.5) /
        /// (lambda_n^2 - 15.3 lambda_n + 2050) (6.3.3).
        /// </summary>
        public double Lambda(double Lambdan, double Alphab)
        {
            double Alphaa = 2100.0 * (Lambdan - 13.5) / (Lambdan * Lambdan - 15.3 * Lambdan + 2050.0);
            return Lambdan + Alphaa * Alphab;
        }

        /// <summary>
        /// xi = ((lambda / 90)^2 + 1 + eta) / (2 (lambda / 90)^2), eta = 0.00326 (lambda - 13.5) &gt;=
        /// 0 (6.3.3).
        /// </summary>
        public double EpsilonFactor(double Lambda)
        {
            double Eta = Math.Max(0.0, 0.00326 * (Lambda - 13.5));
            double Ratio2 = Math.Pow(Lambda / 90.0, 2);
            return (Ratio2 + 1.0 + Eta) / (2.0 * Ratio2);
        }

        /// <summary>
        /// Member slenderness reduction factor, alpha_c = xi (1 - sqrt(1 - (90 / (xi lambda))^2))
        /// (6.3.3); a member of no slenderness keeps 1.0.
        /// </summary>
        public double Alphac(double Xi, double Lambda)
        {
            Reference(EReferenceIndex.FlexuralTorsionalBuckling);
            if (Lambda <= 0.0)
                return 1.0;
            return Math.Min(1.0, Xi * (1.0 - Math.Sqrt(1.0 - Math.Pow(90.0 / (Xi * Lambda), 2))));
        }

        /// <summary>
        /// Nc = alpha_c Ns &lt;= Ns (6.3.3).
        /// </summary>
        public double Nc(double Ns, double Alphac)
        {
            return Math.Min(Ns, Alphac * Ns);
        }
        #endregion

        #region Shear (5.11, 5.12)
        /// <summary>
        /// Web shear yield capacity, Vw = 0.6 fy Aw (5.11.4).
        /// </summary>
        public double Vw(double Fy, double Aw)
        {
            Reference(EReferenceIndex.ShearCapacityOfWeb);
            return 0.6 * Fy * Aw;
        }

        /// <summary>
        /// Web panel slenderness, (dp / tw) sqrt(fy / 250) (5.11.2).
        /// </summary>
        public double PanelSlenderness(double Fy, double dp, double tw)
        {
            return dp / tw * Math.Sqrt(Fy / 250.0);
        }

        /// <summary>
        /// Up to this panel slenderness a web yields in shear before it buckles (5.11.2).
        /// </summary>
        public double WebPanelSlendernessLimit()
        {
            return 82.0;
        }

        /// <summary>
        /// Unstiffened web, alpha_v = (82 / ((dp / tw) sqrt(fy / 250)))^2 (5.11.5.1); callers keep it
        /// to 1.0 at most.
        /// </summary>
        public double AlphaVUnstiffenedWeb(double Fy, double dp, double tw)
        {
            Reference(EReferenceIndex.CriticalLongitudinalWebShearStress);
            return Math.Pow(82.0 / PanelSlenderness(Fy, dp, tw), 2);
        }

        /// <summary>
        /// Stiffened web (5.11.5.2): alpha_v = (82 / lambda_w)^2 (0.75 / (s / dp)^2 + 1) for s / dp
        /// &lt;= 1, (82 / lambda_w)^2 (1 / (s / dp)^2 + 0.75) above.
        /// </summary>
        public double AlphaVStiffenedWeb(double Fy, double dp, double tw, double s)
        {
            Reference(EReferenceIndex.TransverseWebShearCriticalStress);
            double Basic = Math.Pow(82.0 / PanelSlenderness(Fy, dp, tw), 2);
            double Spacing = s / dp;
            if (Spacing <= 1.0)
                return Basic * (0.75 / (Spacing * Spacing) + 1.0);
            return Basic * (1.0 / (Spacing * Spacing) + 0.75);
        }

        /// <summary>
        /// Tension field factor, alpha_d = 1 + (1 - alpha_v) / (1.15 alpha_v sqrt(1 + (s / dp)^2))
        /// (5.11.5.2).
        /// </summary>
        public double AlphaD(double dp, double s, double Alphav)
        {
            Reference(EReferenceIndex.WebShearCapacityTensionField);
            return 1.0 + (1.0 - Alphav) / (1.15 * Alphav * Math.Sqrt(1.0 + Math.Pow(s / dp, 2)));
        }

        /// <summary>
        /// alpha_f = 1.0 (5.11.5.2(a)).
        /// </summary>
        public double AlphaFa()
        {
            return 1.0;
        }

        /// <summary>
        /// Flange outstand counted for alpha_f: at most 12 tf sqrt(250 / fy) (5.11.5.2(b)), and not
        /// more than the outstands given.
        /// </summary>
        public double Bfo(double tf, double Fy, double? kf, double? kw)
        {
            double Limit = 12.0 * tf * Math.Sqrt(250.0 / Fy);
            return Math.Min(Limit, Math.Min(kf ?? Limit, kw ?? Limit));
        }

        public double VbUnstiffenedWeb(double Alphav, double Vw)
        {
            return Math.Min(1.0, Alphav) * Vw;
        }

        /// <summary>
        /// Vb = alpha_v alpha_d alpha_f Vw &lt;= Vw (5.11.5.2).
        /// </summary>
        public double VbStiffenedWeb(double Alphav, double Alphad, double Alphaf, double Vw)
        {
            return Math.Min(Vw, Alphav * Alphad * Alphaf * Vw);
        }

        /// <summary>
        /// Design shear buckling capacity of an unstiffened panel, phi alpha_v 0.6 fy dp tw
        /// (5.11.5.1); a web that carries more needs stiffeners.
        /// </summary>
        public double ShearBucklingStiffenedWebCheck(double Fy, double dp, double tw)
        {
            return PHI * Math.Min(1.0, AlphaVUnstiffenedWeb(Fy, dp, tw)) * Vw(Fy, dp * tw);
        }

        /// <summary>
        /// Shear and bending (5.12.3): Vvm = Vv up to M* = 0.75 phi Ms, then Vv (2.2 - 1.6 M* / (phi
        /// Ms)); this returns the factor on Vv.
        /// </summary>
        public double ShearBendingInteractionReductionFactor(double M, double PhiMs, bool HasStiffener)
        {
            double Ratio = Math.Abs(M) / PhiMs;
            if (Ratio <= 0.75)
                return 1.0;
            return Math.Max(0.0, 2.2 - 1.6 * Ratio);
        }

        public double Vvm(double ReductionFactor, double Vv)
        {
            return ReductionFactor * Vv;
        }
        #endregion

        #region Combined actions (section 8)
        /// <summary>
        /// Biaxial bending exponent (8.3.4): gamma = 1.4 + N* / (phi Ns) &lt;= 2.0.
        /// </summary>
        public double Gamma(double N, double PhiNs)
        {
            return Math.Min(2.0, 1.4 + N / PhiNs);
        }

        /// <summary>
        /// (8.4.4.1) alpha_bc = 1 / ((1 - beta_m) / 2 + ((1 + beta_m) / 2)^3 (0.4 - 0.23 N* / (phi
        /// Ncy))).
        /// </summary>
        public double Alphabc(double Betam, double N, double PhiNcy)
        {
            return 1.0 / ((1.0 - Betam) / 2.0 + Math.Pow((1.0 + Betam) / 2.0, 3) * (0.4 - 0.23 * N / PhiNcy));
        }

        /// <summary>
        /// Out-of-plane capacity in tension (8.4.4.2): phi Mox = phi Mb (1 + N* / (phi Nt)).
        /// </summary>
        public double PhiMoxTension(double Mbx, double N, double PhiNt)
        {
            Reference(EReferenceIndex.SafetyFactorCompressionTension);
            return PHI * Mbx * (1.0 + N / PhiNt);
        }

        /// <summary>
        /// Biaxial bending, member in compression (8.4.5.1): (Mx* / phi Mcx)^1.4 + (My* / phi
        /// Miy)^1.4.
        /// </summary>
        public double BiaxialBendigMemberCompression(double Mx, double PhiMcx, double My, double PhiMiy)
        {
            return Math.Pow(Math.Abs(Mx) / PhiMcx, 1.4) + Math.Pow(Math.Abs(My) / PhiMiy, 1.4);
        }

        /// <summary>
        /// Biaxial bending, member in tension (8.4.5.2): (Mx* / phi Mtx)^1.4 + (My* / phi
        /// Mry)^1.4.
        /// </summary>
        public double BiaxialBendigMemberTension(double Mx, double PhiMtx, double My, double PhiMry)
        {
            return Math.Pow(Math.Abs(Mx) / PhiMtx, 1.4) + Math.Pow(Math.Abs(My) / PhiMry, 1.4);
        }
        #endregion
    }
}
