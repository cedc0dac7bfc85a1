/*
 * Computes working-stress design checks for steel members by wrapping a limit-state design-code
 * object. DesignCode07WSD receives an IDesignCode07LSD and a CResultCalculator in its constructor.
 * It forwards most strength, slenderness, section-modulus, interaction and shear-area calculations
 * unchanged to the limit-state object. It adds its own allowable-stress, actual-stress and
 * interaction-ratio methods, each of which first records a reference id with the calculator and
 * then returns a fixed fraction of a yield stress, or of a limit-state strength divided by an area
 * or modulus. References07WSD turns those ids into display text, and the seismic members throw
 * instead of returning a value.
 */
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using Bentley.Structural.IS800SteelDesignLibrary.SectionClassifier;
using System;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.DesignCode
{
    public partial interface IDesignCode07WSD : IDesignCode07LSD
    {
        /// <summary>
        /// Because the interface extends IDesignCode07LSD, any IDesignCode07WSD also offers every
        /// limit-state member. The implementation below returns its argument unchanged and only
        /// logs a slenderness reference through the calculator.
        /// </summary>
        double DesignCompressionSlendernessLimit(double compressionSlendernessLimit);
    }


    /// <summary>
    /// Maps the reference ids logged by DesignCode07WSD to the text shown for them, through the
    /// IReferenceConverter contract.
    /// </summary>
    public class References07WSD : IReferenceConverter
    {
        public string ToString(int ReferenceID)
        {
            // C# requires each case label to be a distinct compile-time constant, so every id in
            // ReferencesIS_800_07WSD listed here maps to exactly one label. A new id logged by
            // DesignCode07WSD needs its own case, or it falls through to the default.
            switch (ReferenceID)
            {
                case ReferencesIS_800_07WSD.SEC_11_2_1: return "Sec. 11.2.1";
                case ReferencesIS_800_07WSD.SEC_11_2_1_a: return "Sec. 11.2.1(a)";
                case ReferencesIS_800_07WSD.SEC_11_2_1_b: return "Sec. 11.2.1(b)";
                case ReferencesIS_800_07WSD.SEC_11_2_1_c: return "Sec. 11.2.1(c)";
                case ReferencesIS_800_07WSD.SEC_11_3_1: return "Sec. 11.3.1";
                case ReferencesIS_800_07WSD.SEC_11_4_1: return "Sec. 11.4.1";
                case ReferencesIS_800_07WSD.SEC_11_4_1_a: return "Sec. 11.4.1(a)";
                case ReferencesIS_800_07WSD.SEC_11_4_1_b: return "Sec. 11.4.1(b)";
                case ReferencesIS_800_07WSD.SEC_11_4_1_c: return "Sec. 11.4.1(c)";
                case ReferencesIS_800_07WSD.SEC_11_4_2: return "Sec. 11.4.2";
                case ReferencesIS_800_07WSD.SEC_11_4_2_a: return "Sec. 11.4.2(a)";
                case ReferencesIS_800_07WSD.SEC_11_4_2_b: return "Sec. 11.4.2(b)";
                case ReferencesIS_800_07WSD.SEC_11_5_2_a: return "Sec. 11.5.2(a)";
                case ReferencesIS_800_07WSD.SEC_11_5_2_b: return "Sec. 11.5.2(b)";
                case ReferencesIS_800_07WSD.SEC_11_5_3: return "Sec. 11.5.3";
                // The two slenderness ids return descriptive labels instead of clause numbers.
                // They are the ids logged by DesignTensionSlendernessLimit and
                // DesignCompressionSlendernessLimit respectively.
                case ReferencesIS_800_07WSD.SEC_3_8_Table3_VI: return "Slenderness (Tension)";
                case ReferencesIS_800_07WSD.SEC_3_8_Table3_I: return "Slenderness (Compression)";

                // Any id not listed above reaches this branch, including ids that belong to other
                // reference sets, and gets the default return instead of an exception.
                default: return "";
            }
        }
    }

    /// <summary>
    /// Implements the working-stress code by composition rather than inheritance. Every limit-state
    /// member is forwarded to m_DesignCode07LSD, while the working-stress members turn limit-state
    /// strengths or yield stresses into allowable stresses and stress ratios.
    /// </summary>
    public class DesignCode07WSD : IDesignCode07WSD
    {
        /// <summary>
        /// Only the working-stress methods in this class call AddReference on this object; the
        /// forwarded methods never touch it. High priority is used everywhere except the two
        /// component shear stresses, which log Medium.
        /// </summary>
        private readonly CResultCalculator m_calculator;
        /// <summary>
        /// Every forwarded call goes here. Any reference recording for those calls is up to this
        /// object, not to m_calculator.
        /// </summary>
        private readonly IDesignCode07LSD m_DesignCode07LSD;

        /// <summary>
        /// The methods from here to DesignCompressiveStrength only return the limit-state object's
        /// result for the same arguments; no scaling or logging is added in this class.
        /// </summary>
        public double ImperfectionFactor(EBucklingClass bucklingClass)
        {
            return m_DesignCode07LSD.ImperfectionFactor(bucklingClass);
        }
        public double EffectiveLengthFactors(ECompressionEndConditions EndConditions)
        {
            return m_DesignCode07LSD.EffectiveLengthFactors(EndConditions);
        }
        public double KL_r(double KL, double r)
        {
            return m_DesignCode07LSD.KL_r(KL, r);
        }
        public double EulerBucklingStress(double E, double slenderness)
        {
            return m_DesignCode07LSD.EulerBucklingStress(E, slenderness);
        }
        public double NondimensionalEffectiveSlendernessRatio(double fy, double fcc)
        {
            return m_DesignCode07LSD.NondimensionalEffectiveSlendernessRatio(fy, fcc);
        }
        public double phiCoefficient(double alpha, double lambda)
        {
            return m_DesignCode07LSD.phiCoefficient(alpha, lambda);
        }
        public double DesignCompressiveStress(double fy, double phi, double lambda)
        {
            return m_DesignCode07LSD.DesignCompressiveStress(fy, phi, lambda);
        }
        public double DesignCompressiveStrength(double Ae, double fcd)
        {
            return m_DesignCode07LSD.DesignCompressiveStrength(Ae, fcd);
        }

        /// <summary>
        /// Cl. 11.3.1
        /// </summary>
        /// <param name = "fcd"></param>
        /// <returns></returns>
        public double AllowableCompressiveStress_fac(double fcd)
        {
            // Scales a limit-state design compressive stress down to an allowable stress. For
            // example, fcd = 200 gives fac = 0.6 × 200 = 120.
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_3_1, EPriority.High);
            return 0.6 * fcd;
        }

        public double ActualCompressiveStress_fc(double Ps, double Ae)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_3_1, EPriority.High);
            // The absolute value drops the sign convention of the axial force. For example, Ps =
            // −300000 and Ae = 6000 give fc = 50. Because these are doubles, Ae = 0 yields
            // infinity or NaN rather than an exception.
            return Math.Abs(Ps / Ae);
        }

        public double DesignCompressionSlendernessLimit(double compressionSlendernessLimit)
        {
            // The limit is returned untouched. The call exists so that the compression slenderness
            // table reference is logged whenever the limit is looked up.
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_3_8_Table3_I, EPriority.High);
            return compressionSlendernessLimit;
        }

        /// <summary>
        /// The end-fixity factors and the slenderness terms Lambda_vv, Lambda_phi and Lambda_e are
        /// computed entirely by the limit-state object.
        /// </summary>
        public double K1(int nBoltsEachEnd, double endFixity)
        {
            return m_DesignCode07LSD.K1(nBoltsEachEnd, endFixity);
        }
        public double K2(int nBoltsEachEnd, double endFixity)
        {
            return m_DesignCode07LSD.K2(nBoltsEachEnd, endFixity);
        }
        public double K3(int nBoltsEachEnd, double endFixity)
        {
            return m_DesignCode07LSD.K3(nBoltsEachEnd, endFixity);
        }
        public double Lambda_vv(double Length, double rvv, double fy, double E)
        {
            return m_DesignCode07LSD.Lambda_vv(Length, rvv, fy, E);
        }
        public double Lambda_phi(double b1, double b2, double t, double fy, double E)
        {
            return m_DesignCode07LSD.Lambda_phi(b1, b2, t, fy, E);
        }
        public double Lambda_e(double k1, double k2, double k3, double lambda_vv, double lambda_phi)
        {
            return m_DesignCode07LSD.Lambda_e(k1, k2, k3, lambda_vv, lambda_phi);
        }
        /// <summary>
        /// These limit-state tension strengths are the Tdn and Tdb inputs that
        /// AllowableTensileStressByRupture and AllowableTensileStressByBlockShear later divide by
        /// Ag.
        /// </summary>
        public double DesignTensionStrengthDueToYieldingOfGrossSection(double Ag, double fy)
        {
            return m_DesignCode07LSD.DesignTensionStrengthDueToYieldingOfGrossSection(Ag, fy);
        }
        public double An(double NSF, double Ag)
        {
            return m_DesignCode07LSD.An(NSF, Ag);
        }
        public double DesignTensileStrengthDueToRuptureOfNetSection(double alpha, double An, double fu)
        {
            return m_DesignCode07LSD.DesignTensileStrengthDueToRuptureOfNetSection(alpha, An, fu);
        }
        public double DesignTensileStrengthDueToBlockShear(double Avg, double Avn, double Atg, double Atn, double fy, double fu)
        {
            return m_DesignCode07LSD.DesignTensileStrengthDueToBlockShear(Avg, Avn, Atg, Atn, fy, fu);
        }
        public double AllowableTensileStressByYielding(double fy)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_2_1_a, EPriority.High);
            // The allowable stress depends only on fy. For example, fy = 250 gives 0.6 × 250 =
            // 150.
            return 0.6 * fy;
        }
        public double AllowableTensileStressByRupture(double Tdn, double Ag)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_2_1_b, EPriority.High);
            // Converts a net-section rupture strength into a stress over the gross area. For
            // example, Tdn = 500000 and Ag = 4000 give 0.69 × 125 = 86.25.
            return 0.69 * Tdn / Ag;
        }
        public double AllowableTensileStressByBlockShear(double Tdb, double Ag)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_2_1_c, EPriority.High);
            // Uses the same 0.69 factor and gross-area divisor as the rupture case, so Tdb =
            // 500000 and Ag = 4000 also give 86.25. Only the logged reference differs.
            return 0.69 * Tdb / Ag;
        }
        public double ActualTensileStress(double Ts, double Ag)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_2_1, EPriority.High);
            // Returns the plain quotient of force over gross area. For example, Ts = 200000 and Ag
            // = 4000 give 50.
            return Ts / Ag;
        }
        public double DesignTensionSlendernessLimit(double tensionSlendernessLimit)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_3_8_Table3_VI, EPriority.High);
            // Like the compression counterpart, this returns its argument and only logs the
            // tension slenderness table reference.
            return tensionSlendernessLimit;
        }

        /// <summary>
        /// The beta_b factors, effective section moduli and laterally supported bending strength
        /// all come straight from the limit-state object.
        /// </summary>
        public double BetabForPlasticAndCompactSection()
        {
            return m_DesignCode07LSD.BetabForPlasticAndCompactSection();
        }

        public double BetabForSemiCompactAndSlenderSection(double Ze, double Zp)
        {
            return m_DesignCode07LSD.BetabForSemiCompactAndSlenderSection(Ze, Zp);
        }

        public double EffectiveElasticSectionModulusMajorExcludingShearArea(EShape shape, double Ze, double d, double tw, double cgy)
        {
            return m_DesignCode07LSD.EffectiveElasticSectionModulusMajorExcludingShearArea(shape, Ze, d, tw, cgy);
        }

        public double EffectiveElasticSectionModulusMinorExcludingShearArea(EShape shape, double Ze, double bf1, double bf2, double tf1, double tf2, double bf_topPlate, double bf_botPlate, double tf_topPlate, double tf_botPlate, double s, double cgz)
        {
            return m_DesignCode07LSD.EffectiveElasticSectionModulusMinorExcludingShearArea(shape, Ze, bf1, bf2, tf1, tf2, bf_topPlate, bf_botPlate, tf_topPlate, tf_botPlate, s, cgz);
        }

        public double EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy)
        {
            return m_DesignCode07LSD.EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea(Ze, b, d, t, alpha, CGz, CGy);
        }

        public double EffectiveElasticSectionModulusMajorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy)
        {
            return m_DesignCode07LSD.EffectiveElasticSectionModulusMajorForAngleSectionExcludingShearArea(Ze, b, d, t, alpha, CGz, CGy);
        }

        public double EffectivePlasticSectionModulusMajorExcludingShearArea(EShape shape, double Zp, double d, double tf1, double tf2, double tw, double cgDepth)
        {
            return m_DesignCode07LSD.EffectivePlasticSectionModulusMajorExcludingShearArea(shape, Zp, d, tf1, tf2, tw, cgDepth);
        }

        public double EffectivePlasticSectionModulusMinorExcludingShearArea(EShape shape, double Zp, double bf1, double bf2, double tf1, double tf2, double bf_topPlate, double bf_botPlate, double tf_topPlate, double tf_botPlate, double s, double cgz)
        {
            return m_DesignCode07LSD.EffectivePlasticSectionModulusMinorExcludingShearArea(shape, Zp, bf1, bf2, tf1, tf2, bf_topPlate, bf_botPlate, tf_topPlate, tf_botPlate, s, cgz);
        }

        public double EffectivePlasticSectionModulusMajorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy)
        {
            return m_DesignCode07LSD.EffectivePlasticSectionModulusMajorForAngleSectionExcludingShearArea(Ze, b, d, t, alpha, CGz, CGy);
        }

        public double EffectivePlasticSectionModulusMinorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy)
        {
            return m_DesignCode07LSD.EffectivePlasticSectionModulusMinorForAngleSectionExcludingShearArea(Ze, b, d, t, alpha, CGz, CGy);
        }

        public double DesignBendingStrengthForLaterallySupported(double beta_b, double Ze, double Zp, double fy, EMemberType memberType)
        {
            return m_DesignCode07LSD.DesignBendingStrengthForLaterallySupported(beta_b, Ze, Zp, fy, memberType);
        }

        /// <summary>
        /// The lateral-torsional buckling chain passes through unchanged: Mcr, then lambdaLT,
        /// alphaLT, phiLT, chiLT and fbd.
        /// </summary>
        public double ElasticLateralBucklingMomentMcr(double E, double Iy, double L_LT, double G, double It, double Iw)
        {
            return m_DesignCode07LSD.ElasticLateralBucklingMomentMcr(E, Iy, L_LT, G, It, Iw);
        }
        /// <summary>
        /// Eq. 65 (Cl. 8.2.2.3)
        /// </summary>
        /// <param name = "beta_b"></param>
        /// <param name = "Zp"></param>
        /// <param name = "Ze"></param>
        /// <param name = "fy"></param>
        /// <param name = "Mcr"></param>
        /// <returns></returns>
        public double NondimentionalSlendernessRatioLambdaLT(double beta_b, double Zp, double Ze, double fy, double Mcr)
        {
            return m_DesignCode07LSD.NondimentionalSlendernessRatioLambdaLT(beta_b, Zp, Ze, fy, Mcr);
        }

        public double ImperfectionParameterAlphaLT(bool isRolled)
        {
            return m_DesignCode07LSD.ImperfectionParameterAlphaLT(isRolled);
        }

        public double PhiLT(double alphaLT, double lambdaLT)
        {
            return m_DesignCode07LSD.PhiLT(alphaLT, lambdaLT);
        }
        public double BendingStressReductionFactorChiLT(double phiLT, double lambdaLT)
        {
            return m_DesignCode07LSD.BendingStressReductionFactorChiLT(phiLT, lambdaLT);
        }
        public double DesignBendingCompressiveStress(double chiLT, double fy)
        {
            return m_DesignCode07LSD.DesignBendingCompressiveStress(chiLT, fy);
        }
        /// <summary>
        /// The Md returned here can be passed to
        /// AllowableBendingStressForLaterallyUnsupportedBeamInMajorAxisBending, which scales it by
        /// 0.6 and divides it by Ze.
        /// </summary>
        public double DesignBendingStrengthMajorForLaterallyUnsupported(double beta_b, double Zp, double fbd)
        {
            return m_DesignCode07LSD.DesignBendingStrengthMajorForLaterallyUnsupported(beta_b, Zp, fbd);
        }
        /// <summary>
        /// ShearRatio and Beta come from the limit-state object. Together with the two high-shear
        /// bending strengths below, they supply reduced moment capacities without any
        /// working-stress adjustment.
        /// </summary>
        public double ShearRatio(double V, double Vd)
        {
            return m_DesignCode07LSD.ShearRatio(V, Vd);
        }
        public double Beta(double V, double Vd)
        {
            return m_DesignCode07LSD.Beta(V, Vd);
        }

        /// <summary>
        /// card = M_du in Cl. 8.2.3.3, Eq. 69 or Cl. 8.3.2.3
        /// </summary>
        /// <param name="Md"></param>
        /// <param name="beta"></param>
        /// <param name="Mfd"></param>
        /// <param name="Ze"></param>
        /// <param name="fy"></param>
        /// <returns></returns>
        public double DesignBendingStrengthForHighShearConditionPlasticAndCompact(double Md, double beta, double Mfd, double Ze, double fy)
        {
            // The limit-state result is returned as is.
            return m_DesignCode07LSD.DesignBendingStrengthForHighShearConditionPlasticAndCompact(Md, beta, Mfd, Ze, fy);
        }

        /// <summary>
        /// card = M_du in Cl. 8.3.3.3, Eq. 71
        /// </summary>
        /// <param name="Ze"></param>
        /// <param name="fy"></param>
        /// <returns></returns>
        public double DesignBendingStrengthForHighShearConditionSemicompact(double Ze, double fy)
        {
            return m_DesignCode07LSD.DesignBendingStrengthForHighShearConditionSemicompact(Ze, fy);
        }

        public double AllowableBendingStressForLaterallySupportedBeams(double fy, ESlendernessClassification sectionClass)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_1_a, EPriority.High);
            // Plastic and compact sections get the higher factor; every other classification gets
            // 0.6. For example, fy = 250 gives 165 for a plastic or compact section and 150
            // otherwise.
            if (sectionClass == ESlendernessClassification.ClassPlastic || sectionClass == ESlendernessClassification.ClassCompact)
                return 0.66 * fy;
            else
                return 0.6 * fy;
        }

        public double AllowableBendingStressForMinorAxisBending(double fy, ESlendernessClassification sectionClass, EShape Shape)
        {
            // A solid rectangle takes this branch before the section class is looked at, so fy =
            // 250 gives 187.5 for any class. Only the 11.4.1(c) reference is logged in that case.
            if (Shape == EShape.SolidRectangle)
            {
                m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_1_c, EPriority.High);
                return 0.75 * fy;
            }
            // All other shapes follow the same class-based rule and reference as
            // AllowableBendingStressForLaterallySupportedBeams.
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_1_a, EPriority.High);
            if (sectionClass == ESlendernessClassification.ClassPlastic || sectionClass == ESlendernessClassification.ClassCompact)
                return 0.66 * fy;
            else
                return 0.6 * fy;
        }

        public double AllowableBendingStressForLaterallyUnsupportedBeamInMajorAxisBending(double Md, double Ze)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_1_b, EPriority.High);
            // Converts a limit-state bending strength into an allowable stress. For example, Md =
            // 100e6 and Ze = 500e3 give 0.6 × 200 = 120.
            return 0.6 * Md / Ze;
        }

        public double ActualBendingStress(double Ms, double Ze)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_1, EPriority.High);
            // The elastic modulus is the divisor, and the sign of the moment is dropped. For
            // example, Ms = −50e6 and Ze = 500e3 give 100.
            return Math.Abs(Ms / Ze);
        }

        /// <summary>
        /// All limit-state interaction checks, the Alpha1, Alpha2 and Nd terms, the Mnd reductions,
        /// Meff, K and K_LT are forwarded unchanged. K and K_LT also serve as the Ky, Kz and K_LT
        /// inputs of the working-stress interaction methods below.
        /// </summary>
        public double CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(double Mz, double My, double Mndz, double Mndy, double alpha1, double alpha2)
        {
            return m_DesignCode07LSD.CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(Mz, My, Mndz, Mndy, alpha1, alpha2);
        }
        public double Alpha1(double n, EShape shape)
        {
            return m_DesignCode07LSD.Alpha1(n, shape);
        }
        public double Alpha2(double n, EShape shape)
        {
            return m_DesignCode07LSD.Alpha2(n, shape);
        }
        public double Nd(bool isCompressionCritical, double Ag, double fy, double Td)
        {
            return m_DesignCode07LSD.Nd(isCompressionCritical, Ag, fy, Td);
        }
        public double CombinedAxialBendingSectionStrengthForPlasticCompactEqn2(double N, double Nd, double Mz, double My, double Mdz, double Mdy)
        {
            return m_DesignCode07LSD.CombinedAxialBendingSectionStrengthForPlasticCompactEqn2(N, Nd, Mz, My, Mdz, Mdy);
        }
        public double MndForPlates(double Md, double n)
        {
            return m_DesignCode07LSD.MndForPlates(Md, n);
        }
        public double MndzForWeldedIorH(double Mdz, double n, double a)
        {
            return m_DesignCode07LSD.MndzForWeldedIorH(Mdz, n, a);
        }
        public double MndyForWeldedIorH(double Mdy, double n, double a)
        {
            return m_DesignCode07LSD.MndyForWeldedIorH(Mdy, n, a);
        }
        public double MndzForStandardIorH(double Mdz, double n)
        {
            return m_DesignCode07LSD.MndzForStandardIorH(Mdz, n);
        }
        public double MndyForStandardIorH(double Mdy, double n)
        {
            return m_DesignCode07LSD.MndyForStandardIorH(Mdy, n);
        }
        public double MndForHSSRectAndBox(double Md, double n, double a)
        {
            return m_DesignCode07LSD.MndForHSSRectAndBox(Md, n, a);
        }
        public double MndForHSSRoundAndPipe(double Md, double n)
        {
            return m_DesignCode07LSD.MndForHSSRoundAndPipe(Md, n);
        }
        public double CalculateMeff(double M, double psi, double T, double Zec, double A, double Md)
        {
            return m_DesignCode07LSD.CalculateMeff(M, psi, T, Zec, A, Md);
        }
        public double CombinedAxialBendingSectionStrengthForSemiCompact(double N, double Nd, double Mz, double My, double Mdz, double Mdy)
        {
            return m_DesignCode07LSD.CombinedAxialBendingSectionStrengthForSemiCompact(N, Nd, Mz, My, Mdz, Mdy);
        }
        public double CombinedAxialTensionBendingOverallMemberStrength(double Meff, double Md)
        {
            return m_DesignCode07LSD.CombinedAxialTensionBendingOverallMemberStrength(Meff, Md);
        }
        /// <summary>
        /// Eq 73 (Cl 8.4.2.2)
        /// </summary>
        public double CombinedAxialCompressionBendingOverallMemberStrength2(double P, double Pdz, double Ky, double Kz, double Cmy, double Cmz, double My, double Mz, double Mdy, double Mdz)
        {
            return m_DesignCode07LSD.CombinedAxialCompressionBendingOverallMemberStrength2(P, Pdz, Ky, Kz, Cmy, Cmz, My, Mz, Mdy, Mdz);
        }
        public double CombinedAxialCompressionBendingOverallMemberStrength1(double P, double Pdy, double Ky, double K_LT, double Cmy, double My, double Mz, double Mdy, double Mdz)
        {
            return m_DesignCode07LSD.CombinedAxialCompressionBendingOverallMemberStrength1(P, Pdy, Ky, K_LT, Cmy, My, Mz, Mdy, Mdz);
        }
        public double K(double Lambda, double n)
        {
            return m_DesignCode07LSD.K(Lambda, n);
        }
        public double K_LT(double LambdaLT, double ny, double CmLT)
        {
            return m_DesignCode07LSD.K_LT(LambdaLT, ny, CmLT);
        }

        public double CombinedBendingPlusTensionStressInteractionWSD(double ft, double fat, double fbty, double fabty, double fbtz, double fabtz)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_5_3, EPriority.High);
            // Sums the absolute values of the three actual-to-allowable ratios. For example,
            // ratios of 0.4, 0.3 and 0.2 give 0.9. A zero allowable stress gives infinity or NaN,
            // following double arithmetic.
            return Math.Abs(ft / fat) + Math.Abs(fbty / fabty) + Math.Abs(fbtz / fabtz);
        }

        public double CombinedBendingPlusCompStressMemberStabilityRequirementWSDEq1(double fc, double facy, double Ky, double Cmy, double fbcy, double fabcy, double K_LT, double fbcz, double fabcz)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_5_2_a, EPriority.High);
            // The axial ratio uses facy, the y-term is scaled by Ky × Cmy, and the z-term is
            // scaled by K_LT. For example, fc/facy = 0.3, Ky × Cmy = 1.1 with fbcy/fabcy = 0.2,
            // and K_LT = 1.0 with fbcz/fabcz = 0.4 give 0.3 + 0.22 + 0.4 = 0.92.
            return Math.Abs(fc / facy) + Math.Abs(Ky * (Cmy * fbcy / fabcy)) + Math.Abs(K_LT * (fbcz / fabcz));
        }

        public double CombinedBendingPlusCompStressMemberStabilityRequirementWSDEq2(double fc, double facz, double Ky, double Cmy, double fbcy, double fabcy, double Kz, double Cmz, double fbcz, double fabcz)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_5_2_a, EPriority.High);
            // Differs from Eq1 in three ways: the axial ratio uses facz, the y-term carries an
            // extra 0.6, and the z-term uses Kz × Cmz instead of K_LT. With the same y-term inputs
            // as above, 1.1 × 0.2 becomes 0.132. This method logs the same reference id as Eq1.
            return Math.Abs(fc / facz) + Math.Abs(0.6 * Ky * (Cmy * fbcy / fabcy)) + Math.Abs(Kz * (Cmz * fbcz / fabcz));
        }

        public double CombinedBendingPlusCompStressMemberStrengthRequirementWSD(double fc, double fy, double fbcy, double fabcy, double fbcz, double fabcz)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_5_2_b, EPriority.High);
            // The axial ratio is taken against 0.6 × fy rather than a buckling-reduced stress, and
            // the bending ratios have no K or Cm factors. For example, fc = 60 and fy = 250 give
            // an axial term of 0.4.
            return Math.Abs(fc / (0.6 * fy)) + Math.Abs(fbcy / fabcy) + Math.Abs(fbcz / fabcz);
        }

        /// <summary>
        /// Neither argument is checked for null. A null calculator fails at the first
        /// working-stress method, and a null limit-state object fails at the first forwarded
        /// method, each with a NullReferenceException.
        /// </summary>
        public DesignCode07WSD(CResultCalculator calculator, IDesignCode07LSD DesignCode07LSD)
        {
            m_calculator = calculator;
            m_DesignCode07LSD = DesignCode07LSD;
        }

        public double GetGammaYielding()
        {
            // These fixed values are returned without consulting the limit-state object and
            // without logging any reference.
            return 1.1;
        }

        public double GetGammaRupture()
        {
            return 1.25;
        }

        /// <summary>
        /// None of the seismic members return a value. Each one always throws
        /// NotImplementedException with the same message, so callers must keep these methods off
        /// the working-stress path.
        /// </summary>
        public double DesignTensileSeismicStrength(SeismicFrameType frameType, MemberFunctionalType memberType, double tensionCapacity, double Ag, double fy, double alpha, double An, double fu)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        public double DesignTensileRuptureYieldingSeismicStrength(SeismicFrameType frameType, MemberFunctionalType memberType, double alpha, double An, double fu)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        public double DesignCompressiveSeismicStrength(SeismicFrameType frameType, MemberFunctionalType memberType, double compressionCapacity)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        public double DesignMinimumFySeismicRequirement(SeismicFrameType frameType, MemberFunctionalType memberType, double thickness, double fy)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        public double DesignMinimumFuSeismicRequirement(SeismicFrameType frameType, MemberFunctionalType memberType, double fu)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        public double DesignSeismicMaximumSlenderness(SeismicFrameType frameType, MemberFunctionalType memberType, double tensionSlendernessLimit)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        public double DesignMaximumSeismicZoneRequirement(SeismicFrameType frameType)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        public double DesignMaximumSeismicImportanceFactorRequirement(SeismicFrameType frameType, int seismicZone)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        public double DesignMaximumSeismicSectionClassificationRequirement(SeismicFrameType frameType, MemberFunctionalType memberType)
        {
            throw new System.NotImplementedException("Section 12 is not supported in IS800:2007 WSD");
        }

        /// <param name="sectionType"></param>
        /// <param name="elementType"></param>
        /// <param name="E"></param>
        /// <param name="fy"></param>
        /// <param name="isBendingPresent"></param>
        /// <param name="isRolled"></param>
        /// <param name="plasticLimit"></param>
        /// <param name="compactLimit"></param>
        /// <param name="semicompactLimit"></param>
        /// <param name="r1"></param>
        /// <param name="r2"></param>
        public void MaximumWidthToThicknessRatioLimit(EShape sectionType, EElementType elementType, double E, double fy, bool isBendingPresent,
            bool isRolled, double r1, double r2, out double plasticLimit, out double compactLimit, out double semicompactLimit)
        {
            // The three out limits are assigned by the limit-state call. This method adds no
            // adjustment before they reach the caller.
            m_DesignCode07LSD.MaximumWidthToThicknessRatioLimit(sectionType, elementType, E, fy, isBendingPresent,
            isRolled, r1, r2, out plasticLimit, out compactLimit, out semicompactLimit);
        }

        /// <summary>
        /// Effective width, plastic shear strength, all shear areas, web buckling and tension-field
        /// terms are forwarded unchanged. The Av values they produce are the divisors used by
        /// AllowableShearBucklingStress and ActualShearStress.
        /// </summary>
        public double EffectiveWidth(double limit, double E, double t, double b)
        {
            return m_DesignCode07LSD.EffectiveWidth(limit, E, t, b);
        }

        public double NominalPlasticShearStrength(double Av, double fyw)
        {
            return m_DesignCode07LSD.NominalPlasticShearStrength(Av, fyw);
        }
        public double ShearAreaMajorForIandChannelSectionsRolled(double h, double tw)
        {
            return m_DesignCode07LSD.ShearAreaMajorForIandChannelSectionsRolled(h, tw);
        }

        public double ShearAreaMinorForIandChannelSectionsRolled(double b, double tf)
        {
            return m_DesignCode07LSD.ShearAreaMinorForIandChannelSectionsRolled(b, tf);
        }
        public double ShearAreaMinorForIandChannelSectionsWithCoverPlate(double bf, double b1, double b2, double tf, double t1, double t2)
        {
            return m_DesignCode07LSD.ShearAreaMinorForIandChannelSectionsWithCoverPlate(bf, b1, b2, tf, t1, t2);
        }
        public double ShearAreaMajorForIandChannelSectionsWelded(double d, double tw)
        {
            return m_DesignCode07LSD.ShearAreaMajorForIandChannelSectionsWelded(d, tw);
        }

        public double ShearAreaMinorForIandChannelSectionsWelded(double b1, double tf1, double b2, double tf2)
        {
            return m_DesignCode07LSD.ShearAreaMinorForIandChannelSectionsWelded(b1, tf1, b2, tf2);
        }
        public double ShearAreaMajorForRectangularHollowSections(double A, double h, double b)
        {
            return m_DesignCode07LSD.ShearAreaMajorForRectangularHollowSections(A, h, b);
        }

        public double ShearAreaMinorForRectangularHollowSections(double A, double h, double b)
        {
            return m_DesignCode07LSD.ShearAreaMinorForRectangularHollowSections(A, h, b);
        }

        public double ShearAreaForCircularHollowSections(double A)
        {
            return m_DesignCode07LSD.ShearAreaForCircularHollowSections(A);
        }
        public double ShearAreaForCircularSolidSections(double A)
        {
            return m_DesignCode07LSD.ShearAreaForCircularSolidSections(A);
        }

        public double NominalShearStrenthCorrenspondingToWebBucklingBySimplePostCriticalMethod(double Av, double Tau_b)
        {
            return m_DesignCode07LSD.NominalShearStrenthCorrenspondingToWebBucklingBySimplePostCriticalMethod(Av, Tau_b);
        }

        public double NominalShearStressCorrespondingToWebBuckling(double lambdaW, double fyw)
        {
            return m_DesignCode07LSD.NominalShearStressCorrespondingToWebBuckling(lambdaW, fyw);
        }

        public double NonDimensionalWebSlendernessRatio(double fyw, double Tau_cre)
        {
            return m_DesignCode07LSD.NonDimensionalWebSlendernessRatio(fyw, Tau_cre);
        }

        public double ElasticCriticalShearStressOfWeb(double Kv, double E, double Mu, double d, double tw)
        {
            return m_DesignCode07LSD.ElasticCriticalShearStressOfWeb(Kv, E, Mu, d, tw);
        }

        public double ShearBucklingCoefficientKv(double c, double d, double length)
        {
            return m_DesignCode07LSD.ShearBucklingCoefficientKv(c, d, length);
        }

        public double NominalShearStrengthCorrespondingToWebBucklingByTensionFieldMethod(double Av, double Tau_b, double wtf, double tw, double fv, double phi, double Vp)
        {
            return m_DesignCode07LSD.NominalShearStrengthCorrespondingToWebBucklingByTensionFieldMethod(Av, Tau_b, wtf, tw, fv, phi, Vp);
        }

        public double YieldStrengthOfTensionField(double fyw, double Tau_b, double psi)
        {
            return m_DesignCode07LSD.YieldStrengthOfTensionField(fyw, Tau_b, psi);
        }

        public double CalculatePsi(double Tau_b, double phi)
        {
            return m_DesignCode07LSD.CalculatePsi(Tau_b, phi);
        }

        public double InclinationAngleOfTensionField(double c, double d)
        {
            return m_DesignCode07LSD.InclinationAngleOfTensionField(c, d);
        }

        public double WidthOfTensionField(double d, double phi, double c, double sc, double st)
        {
            return m_DesignCode07LSD.WidthOfTensionField(d, phi, c, sc, st);
        }

        public double AnchorageLengthOfTensionField(double phi, double Mfr, double fyw, double tw, double c)
        {
            return m_DesignCode07LSD.AnchorageLengthOfTensionField(phi, Mfr, fyw, tw, c);
        }
        public double ReducedPlasticMomentCapacityOfTheRespectiveFlangePlate(double bf, double tf, double fyf, double Nf)
        {
            return m_DesignCode07LSD.ReducedPlasticMomentCapacityOfTheRespectiveFlangePlate(bf, tf, fyf, Nf);
        }

        /// <summary>
        /// DesignShearStrength and NominalShearStrengthVn come from the limit-state object. The Vn
        /// returned here is the input AllowableShearBucklingStress scales down to a stress.
        /// </summary>
        public double DesignShearStrength(double Vn)
        {
            return m_DesignCode07LSD.DesignShearStrength(Vn);
        }

        public double NominalShearStrengthVn(double Vp,double Vcr)
        {
            return m_DesignCode07LSD.NominalShearStrengthVn(Vp, Vcr);
        }

        public double AllowablePureShearStress(double fy)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_2_a, EPriority.Medium);
            // The pure-shear allowable depends only on fy. For example, fy = 250 gives 100. It is
            // one of the two candidates passed to AllowableShearStress.
            return 0.4 * fy;
        }

        public double AllowableShearBucklingStress(double Vn, double Av)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_2_b, EPriority.Medium);
            // Converts a nominal shear strength into a stress over the shear area. For example, Vn
            // = 300000 and Av = 2000 give 0.7 × 150 = 105.
            return 0.7 * Vn / Av;
        }

        public double AllowableShearStress(bool isShearBucklingApply, double AllowPureStress, double AllowShearBucklingStress)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_2, EPriority.High);
            // When buckling does not apply, the buckling stress argument is ignored entirely, so
            // its value does not matter on this path.
            if (!isShearBucklingApply)
                return AllowPureStress;

            // Otherwise the smaller candidate governs. With the examples above, Min(100, 105) =
            // 100.
            return Math.Min(AllowPureStress, AllowShearBucklingStress);
        }

        public double ActualShearStress(double Vs, double Av)
        {
            m_calculator.AddReference(ReferencesIS_800_07WSD.SEC_11_4_2, EPriority.High);
            // Absolute value again removes the sign of the shear force. For example, Vs = −150000
            // and Av = 2000 give 75, which is compared against the result of AllowableShearStress.
            return Math.Abs(Vs / Av);
        }

        
    }
}
