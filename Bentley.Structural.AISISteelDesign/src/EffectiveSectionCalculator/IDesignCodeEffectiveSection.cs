namespace Bentley.Structural.AISISteelDesign.EffectiveSectionCalculator
{
    /// <summary>
    /// Defines the interface to be used to implement the effective section calculation code
    /// </summary>
    public interface IDesignCodeEffectiveSection
    {
        /// <summary>
        /// ths = rho*w Effective width for stiffend elements
        /// based on AISI S100 (2007), Aug 2008 revision, eqn. B2.2-1
        /// </summary>
        /// <param name="w"></param>
        /// <param name="rho"></param>
        /// <param name="lambda"></param>
        /// <returns></returns>
        double EffectiveWidthForStiffenedElements(double w, double rho, double lambda);

        /// <summary>
        /// Calculate reduction factor, rho,
        /// based on AISI S100 (2007), Aug 2008 revision, Eqns. B2.1-3a & 3b
        /// </summary>
        /// <param name="lambda"></param>
        /// <returns></returns>
        double RhoReductionFactor(double lambda);

        /// <summary>
        /// AISIefinition 7.1
        /// </summary>
        /// <param name="f"></param>
        /// <param name="Fcr"></param>
        /// <returns></returns>
        double LambdaSlendernessFactor(double f, double Fcr);

        /// <summary>
        /// AISI efinition 9.1.
        /// </summary>
        /// <param name="k"></param>
        /// <param name="E"></param>
        /// <param name="t"></param>
        /// <param name="u"></param>
        /// <param name="w"></param>
        /// <returns></returns>
        double FcrPlateElastickBucklingStress(double k, double E, double t, double u, double w);

        /// <summary>
        /// Takes no inputs, so the coefficient for a uniformly compressed stiffened element is
        /// fixed. It is the k passed to FcrPlateElastickBucklingStress. Fcr varies with (t/w)^2, so
        /// doubling w for the same t quarters Fcr. LambdaSlendernessFactor then gives lambda =
        /// sqrt(f/Fcr), and RhoReductionFactor gives rho, which EffectiveWidthForStiffenedElements
        /// applies to w. With f = 100 and Fcr = 400, lambda = 0.5, which is below 0.673, so rho = 1
        /// and the full width counts. With lambda = 1.0, rho = (1 - 0.22) / 1 = 0.78, so w = 100
        /// gives 78.
        /// </summary>
        double PlateBucklingCoefficientForUniformlyCompressedStiffenedElements();

        /// <summary>
        /// Psi = f2/f1
        /// </summary>
        /// <param name="f2"></param>
        /// <param name="f1"></param>
        /// <returns></returns>
        double PsiRatio(double f2, double f1);

        /// <summary>
        /// Eq.1.1.3-5
        /// </summary>
        /// <param name="psi"></param>
        /// <returns></returns>
        double PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseI(double psi);

        /// <summary>
        /// Eq.1.1.3-4
        /// </summary>
        /// <param name="be"></param>
        /// <param name="psi"></param>
        /// <returns></returns>
        double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseI(double be, double psi);

        /// <summary>
        /// Eq 1.1.3 - 3
        /// </summary>
        /// <param name="be"></param>
        /// <param name="b1"></param>
        /// <param name="psi"></param>
        /// <returns></returns>
        double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseI(double be, double b1, double psi);

        /// <summary>
        /// Eq 1.1.3 - 7
        /// </summary>
        /// <param name="be"></param>
        /// <param name="psi"></param>
        /// <returns></returns>
        double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(double be, double psi);

        /// <summary>
        /// Eq 1.1.3 - 6
        /// </summary>
        /// <param name="be"></param>
        /// <param name="b1"></param>
        /// <param name="psi"></param>
        /// <returns></returns>
        double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(double be, double b1, double psi);

        /// <summary>
        /// Eq. 1.1.3 - 9
        /// </summary>
        /// <param name="psi"></param>
        /// <returns></returns>
        double PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseII(double psi);

        /// <summary>
        /// Eq. 1.1.3-4
        /// </summary>
        /// <param name="be"></param>
        /// <param name="psi"></param>
        /// <returns></returns>
        double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseII(double be, double psi);

        double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseII(double be, double b1);

        /// <summary>
        /// Takes no inputs, so the coefficient for a uniformly compressed unstiffened element is
        /// fixed. Unstiffened elements under a stress gradient use the Case A, Case B, Case i and
        /// Case ii methods below, which take psi. The partially compressed cases also have their
        /// own rho methods that take psi as well as lambda.
        /// </summary>
        double PlateBucklingCoefficientForUniformlyCompressedUnstiffenedElements();

        /// <summary>
        /// Eq.1.2.3-11
        /// </summary>
        /// <param name="psi"></param>
        /// <returns></returns>
        double PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseA(double psi);

        /// <summary>
        /// Eq. 1.2.3-12
        /// </summary>
        /// <param name="psi"></param>
        /// <returns></returns>
        double PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseB(double psi);

        /// <summary>
        /// Eq 1.2.3-13
        /// </summary>
        /// <param name="psi"></param>
        /// <returns></returns>
        double PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCasei(double psi);

        /// <summary>
        /// Eq.1.2.3-14
        /// </summary>
        /// <param name="psi"></param>
        /// <returns></returns>
        double PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCaseii(double psi);

        /// <summary>
        /// Eq. 1.2.3-13
        /// </summary>
        /// <param name="psi"></param>
        /// <param name="lambda"></param>
        /// <returns></returns>
        double RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCasei(double psi, double lambda);

        /// <summary>
        /// Eq. 1.2.3-14
        /// </summary>
        /// <param name="psi"></param>
        /// <param name="lambda"></param>
        /// <returns></returns>
        double RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCaseii(double psi, double lambda);

        /// <summary>
        /// Eq. 4.1-2 
        /// </summary>
        /// <param name="E"></param>
        /// <param name="f"></param>
        /// <returns></returns>
        double STerm(double E, double f);

        /// <summary>
        /// Eq. B4-1 sidtiffened elements are to be provided with stiffening edge or intermediate stiffeners to
        /// interate them with either simple or multiple stiffener systems
        /// </summary>
        /// <param name="w">clear distance</param>
        /// <param name="t">thickness of the element</param>
        /// <param name="S">TERM S</param>
        /// <returns></returns>
        bool IsStiffenedElementFullyEffective(double w, double t, double S);

        /// <summary>
        /// Eq B.5-1
        /// </summary>
        /// <param name="w"></param>
        /// <param name="t"></param>
        /// <param name="S"></param>
        /// <returns></returns>
        double IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(double w, double t, double S);

        /// <summary>
        /// From the AISI code, the calculation seems different with the table in the Code. 
        /// d is react dimension of the lip of the stiffener theta is in the stiffener.
        /// </summary>
        /// <param name="d"></param>
        /// <param name="t"></param>
        /// <param name="theta"></param>
        /// <returns></returns>
        double MomentOfInertiaOfEdgeStiffenerIs(double d, double t, double theta);

        /// <summary>
        /// Is comes from MomentOfInertiaOfEdgeStiffenerIs and Ia from
        /// IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener, so Ia must be
        /// non-zero. RI feeds the k methods, chosen by IsSimpleLipEdgerStiffener, and the edge
        /// stiffener widths, where b1 = (b / 2) * RI and b2 = b - b1; b = 80 and RI = 0.5 give b1 =
        /// 20 and b2 = 60. S comes from STerm: E = 203000 and f = 345 give 1.28 * sqrt(588.4),
        /// about 31.05.
        /// </summary>
        double RIMomentOfInertiaRatio(double inertiaIs, double inertiaIa);

        /// <summary>
        /// n is zero for RI less than zero
        /// </summary>
        /// <param name="w"></param>
        /// <param name="t"></param>
        /// <param name="S"></param>
        /// <returns></returns>
        double CoefficientN(double w, double t, double S);


        /// <summary>
        /// theta of the stiffener is greater than or equal to 40 and less than or equal to 140
        /// </summary>
        /// <param name="theta"></param>
        /// <returns></returns>
        bool IsSimpleLipEdgerStiffener(double theta);

        /// <summary>
        /// This method calculates plate buckling coefficient
        /// for uniformly compressed elements with simple lip edge stiffener
        /// </summary>
        /// <param name="D">d' to tbe taken as the minimum between actual and D</param>
        /// <param name="w"></param>
        /// <param name="RI"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        double PlateBucklingCoefficientForUniformlyCompressedElementsWithSimpleLipEdgeStiffener(double D, double w, double RI, double n);
        
        /// <summary>
        /// This method calculates plate buckling coefficient for compressed elements with other types of edge stiffeners
        /// </summary>
        /// <param name="RI"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        double PlateBucklingCoefficientForUniformlyCompressedElementsWithOtherEdgeStiffener(double RI, double n);
        
        /// <summary>
        /// This method calculates effective width of element for uniformly compressed elements with an edge stiffener
        /// </summary>
        /// <param name="b"></param>
        /// <param name="RI"></param>
        /// <returns></returns>
        double EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double RI);
        
        /// <summary>
        /// This method calculates effective width of element with an edge stiffener
        /// </summary>
        /// <param name="b"></param>
        /// <param name="b1"></param>
        /// <returns></returns>
        double EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double b1);

       
    }
}
