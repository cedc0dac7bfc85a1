/*
 * Declares the calculation methods of the 2007 design code, each taking doubles or enums and
 * returning a double, so the caller chains the results. For flexure, a distortional buckling chain
 * runs from YieldingMoment and DistortionalBucklingMoment through LambdaDistornionalFactor to
 * MnDistortionalBuckling and the design strength. For compression, a parallel chain runs from Pcrd
 * and Py through Lambdad to the nominal and design strengths. Flange property methods such as Af,
 * Ixf, Iyf, Ixyf, xof, yof and hx return values named like the arguments of the rotational
 * stiffness methods. The web crippling coefficient methods take their conditions from the AISI2004
 * member enums.
 */
using Designer = Bentley.Structural.SteelDesign;
using SteelDesign = Bentley.Structural.SteelDesign;

using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2007.DesignCode
{
    public interface IDesignCode2007
    {
        /// <summary>
        /// Takes only Mn, so any resistance factor applied comes from the implementation.
        /// </summary>
        double DesignFlexureStrengthForDistortionalBuckling(double Mn);

        double MnDistortionalBuckling(double My, double Mcrd, double lambdad);

        double LambdaDistornionalFactor(double My, double Mcrd);

        /// <summary>
        /// YieldingMoment and DistortionalBucklingMoment each take a section value and a stress,
        /// giving the My and Mcrd inputs of LambdaDistornionalFactor.
        /// </summary>
        double YieldingMoment(double Sfy, double Fy);

        double DistortionalBucklingMoment(double Sf, double Fd);

        /// <summary>
        /// This variant takes Beta together with the kphi values, while
        /// ElasticDistorsionalBucklingStressFd below takes the kPhi values without Beta.
        /// </summary>
        double ElasticDistortionalBucklingStress(double Beta, double kphife, double kphiwe, double kphi, double kphifg, double kphiwg);

        double BetaValueAccountingMomentGradient(double Lmin, double Lm, double M1, double M2);

        /// <summary>
        /// CriticalUnbracedLengthForDistiortionalBucklingLcr below takes the same nine quantities
        /// in the same order, named mu, xo and hx instead of u, xof and hxf.
        /// </summary>
        double CriticalUnbracedLengthForDistortionalBuckling(double ho, double u, double t, double Ixf, double xof, double hxf, double Cwf, double Ixyf, double Iyf);

        /// <summary>
        /// The four long-named stiffness methods (elastic and geometric, flange and web) have short
        /// counterparts kPhi_fe, kPhi_we, kPhi_fg and kPhi_wg below, whose parameter orders differ
        /// in places.
        /// </summary>
        double ElasticRotationalStiffnessProvidedByTheFlangeToTheFlangeWebJuncture(double L, double E, double Ixf, double xof, double hxf, double Cwf, double Ixyf, double Iyf, double G, double Jf);

        double ElasticRotationalStiffnessProvidedByTheWebToTheFlangeWebJuncture(double E, double t, double u, double ho, double L);

        double GeometricRotationalStiffnessDemandedByFlangeFromFlangeWebJuncture(double L, double Af, double xof, double hxf, double Ixyf, double Iyf, double yof, double Ixf);

        double GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture(double ho, double t, double EpsilonWeb, double L);

        double CriticalUnbracedLengthForDistiortionalBucklingLcr(double ho, double mu, double t, double Ixf, double xo, double hx, double Cwf, double Ixyf, double Iyf);

        /// <summary>
        /// Returns the length named L, which the rotational stiffness methods take as their length
        /// argument.
        /// </summary>
        double MemberLengthForDistortionalBucklingL(double Lcr, double Lm);

        /// <summary>
        /// Same quantities as ElasticRotationalStiffnessProvidedByTheFlangeToTheFlangeWebJuncture,
        /// but here Iyf comes before Ixyf, so positional calls must follow this order.
        /// </summary>
        double kPhi_fe(double L, double E, double Ixf, double xo, double hx, double Cwf, double Iyf, double Ixyf, double G, double Jf);

        double kPhi_we(double E, double t, double mu, double ho, double L);

        /// <summary>
        /// Ixf comes here after Ixyf and before Iyf, whereas the geometric flange method above
        /// takes Ixyf, Iyf, yof and then Ixf last.
        /// </summary>
        double kPhi_fg(double L, double Af, double xo, double hx, double Ixyf, double Ixf, double Iyf, double yo);

        /// <summary>
        /// Takes only L, t and ho, with no EpsilonWeb, unlike
        /// GeometricRotationalStiffnessDemandedByWebFromFlangeWebJuncture.
        /// </summary>
        double kPhi_wg(double L, double t, double ho);

        double ElasticDistorsionalBucklingStressFd(double kPhife, double kPhiwe, double kPhifg, double kPhiwg, double kPhi);

        /// <summary>
        /// DistortionalBucklingLoadPcrd and MemberYieldStrengthPy each take Ag and a stress;
        /// SlendernessFactorLambdad takes both results, and NominalDistortionalBucklingStrength
        /// takes all three.
        /// </summary>
        double DistortionalBucklingLoadPcrd(double Ag, double Fd);

        double MemberYieldStrengthPy(double Ag, double Fy);

        double SlendernessFactorLambdad(double Py, double Pcrd);

        double NominalDistortionalBucklingStrength(double Lambdad, double Pcrd, double Py);

        double DesignDistortionalBucklingStrength(double Pn);

        double CoefficientCforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double InsideBendRadiusCoefficientCRforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double BearingLengthCoefficientCNforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double WebSlendernessCoefficientChforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        /// <summary>
        /// Takes only the three conditions, with no R or t.
        /// </summary>
        double R_by_t_LimitForZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition);

        /// <summary>
        /// Flange geometry takes thickness t, width b and depth d, and an angle for the second
        /// moments and offsets; Jf takes b, d and t in that order, with t last.
        /// </summary>
        double Af(double t, double b, double d);

        double Ixf(double t, double b, double d, double angle);

        double Iyf(double t, double b, double d, double angle);

        double Ixyf(double t, double b, double d, double angle);

        double xof(double b, double d, double angle);

        double yof(double b, double d, double angle);

        double hx(double b, double d, double angle);

        double Jf(double b, double d, double t);

        /// <summary>
        /// Takes no arguments, so its result cannot depend on the flange dimensions passed to the
        /// other methods.
        /// </summary>
        double Cwf();
    }
}
