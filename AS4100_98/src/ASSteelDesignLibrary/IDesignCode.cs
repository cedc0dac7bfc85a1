/*
 * Declares the AS 4100 design rules as plain functions that take numbers and enums and return a
 * double, or fill out-parameters for slenderness limits. CDesignCode implements them with a
 * capacity factor of 0.9 and, in many methods, adds a clause reference to a shared reference list
 * as a side effect. Results chain from one call to the next: slenderness, then limits, then
 * effective width; beta_m, then cm, Nom and Deltab, then the amplified moment; Alphab, then
 * Lambda, EpsilonFactor, Alphac and Nc; Vw, then the alpha factors, Vb and Vvm.
 */
using SteelSectionsLibrary;

namespace ASSteelDesignLibrary
{
    /// <summary>
    /// The AS 4100 rules the members and designers call.
    /// </summary>
    public interface IDesignCode
    {
        /// <summary>
        /// Each Phi method multiplies a nominal capacity by 0.9 in CDesignCode, so pass the nominal
        /// value, not an already factored one.
        /// </summary>
        double PhiNt(double Nt);
        double PhiNs(double Ns);
        double PhiNc(double Nc);
        double PhiMs(double Ms);
        double PhiMb(double Mb);
        double PhiVv(double Vv);
        double PhiVvm(double Vvm);
        /// <summary>
        /// lambda_e = (b / t) sqrt(fy / 250); for example b 100, t 10 and fy 250 give 10.
        /// </summary>
        double SegmentLambdas(double Width, double Thickness, double Fy);
        double SegmentLambdasCircularHollowSection(double Diameter, double Thickness, double Fy);
        /// <summary>
        /// With both edges supported and a stress gradient, the limits are 82, 115 and 115 whatever
        /// the residual stress category.
        /// </summary>
        void SlendernessLimits(EEdgesSupported EdgesSupported, EStressDistribution StressDistribution,
            EResidualStressCategory ResidualStressCategory, out double Lambdaep, out double Lambdaey, out double Lambdaed);
        void SlendernessLimitsCircularHollowSection(EResidualStressCategory ResidualStressCategory,
            out double Lambdaep, out double Lambdaey, out double Lambdaed);
        double lambdaeyCircularHollowSection();
        /// <summary>
        /// be = min(b, b lambda_ey / lambda_e); for example b 200, lambda_e 50 and lambda_ey 40
        /// give 160.
        /// </summary>
        double be(double Width, double Lambdae, double Lambdaey);
        double de(double Diameter, double Lambdae, double Lambdaey);
        /// <summary>
        /// Gives -0.8 with transverse load. Otherwise it gives the smaller over the larger end
        /// moment, negative when M1 and M5 have the same sign; for example M1 100 and M5 50 give
        /// -0.5.
        /// </summary>
        double BetamForRestraintLength(ETransverseLoad TransverseLoad, double M1, double M5);
        /// <summary>
        /// Same as BetamForRestraintLength except that transverse load gives -1.0.
        /// </summary>
        double Betam(ETransverseLoad TransverseLoad, double M1, double M5);
        double FullLateralRestraintLengthEqualFlangesSection(double Fy, double ry, double BetamForRestraintLength);
        double AlphamBothEndsRestrained(double Mmax, double M2, double M3, double M4);
        double AlphamOneEndUnRestrained(double M2, double M3, double M4);
        double kt(ERestraintArrangement RestraintArrangement, double Length, double d1, double tw, double tf, int nw);
        double MoEqualFlangesSection(double E, double G, double J, double Iy, double Iw, double le);
        double MoUnEqualFlangesSection(double E, double G, double J, double Iy, double Iw, double Betax, double le);
        double Alphas(double Ms, double Mo);
        double Mb(double Ms, double Alpham, double Alphas);
        double cm(double Betam);
        double Nom(double E, double I, double ke, double Length);
        /// <summary>
        /// Infinite once N reaches Nomb, and never below 1.0.
        /// </summary>
        double Deltab(double cm, double N, double Nomb);
        double DeltasRectangularFrames(double Deltas, double hs, double SumN, double SumV, double N);
        double AmplifiedMomentBracedMember(double Deltab, double M);
        double AmplifiedMomentSwayMember(double Deltab, double Deltas, double M);
        double Alphab(double kf, EShape Shape, double FlangeThickness, EResidualStressCategory ResidualStressCategory);
        double Lambda(double Lambdan, double Alphab);
        double EpsilonFactor(double Lambda);
        /// <summary>
        /// Xi comes from EpsilonFactor(Lambda), and Lambda comes from Lambda(Lambdan, Alphab).
        /// </summary>
        double Alphac(double Xi, double Lambda);
        double Nc(double Ns, double Alphac);
        double Vw(double Fy, double Aw);
        double PanelSlenderness(double Fy, double dp, double tw);
        double WebPanelSlendernessLimit();
        double AlphaVUnstiffenedWeb(double Fy, double dp, double tw);
        double AlphaVStiffenedWeb(double Fy, double dp, double tw, double s);
        double AlphaD(double dp, double s, double Alphav);
        double AlphaFa();
        double Bfo(double tf, double Fy, double? kf, double? kw);
        double VbUnstiffenedWeb(double Alphav, double Vw);
        double VbStiffenedWeb(double Alphav, double Alphad, double Alphaf, double Vw);
        double ShearBucklingStiffenedWebCheck(double Fy, double dp, double tw);
        /// <summary>
        /// Returns a factor on Vv: 1.0 up to M / PhiMs = 0.75, then 2.2 - 1.6 ratio, floored at 0;
        /// for example 0.9 gives 0.76.
        /// </summary>
        double ShearBendingInteractionReductionFactor(double M, double PhiMs, bool HasStiffener);
        double Vvm(double ReductionFactor, double Vv);
        double Gamma(double N, double PhiNs);
        double Alphabc(double Betam, double N, double PhiNcy);
        double PhiMoxTension(double Mbx, double N, double PhiNt);
        double BiaxialBendigMemberCompression(double Mx, double PhiMcx, double My, double PhiMiy);
        double BiaxialBendigMemberTension(double Mx, double PhiMtx, double My, double PhiMry);
    }
}
