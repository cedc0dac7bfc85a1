/*
 * Declares the calculations a design code for AISI 2004 cold-formed steel must supply: tension,
 * flexure and lateral-torsional buckling, cylindrical tubes, compression, effective widths, shear,
 * web crippling and combined-force interaction. Every member is a method taking only doubles,
 * nullable doubles, flags or enums. The interface declares no state, so results chain by the
 * caller passing one method's return into the next, such as a nominal strength into its design
 * strength. Matching parameter names across signatures show which outputs fit which inputs, and
 * the order of those calls is the caller's responsibility.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.Threading;
using SteelSectionsLibrary;

namespace Bentley.Structural.AISISteelDesign.AISI2004.DesignCode
{
    /// <summary>
    /// No member has a default body, so adding one here breaks every implementing class until it
    /// supplies that member.
    /// </summary>
    public interface IDesignCode2004
    {
        /// <summary>
        /// Yielding and fracture each come as a nominal and design pair. The design method takes
        /// only Tn, which is the kind of value the matching nominal method returns from the gross
        /// area Ag or the net area An with Fy or Fu.
        /// </summary>
        double NominalTensileStrengthForYielding(double Ag, double Fy);

        double DesignTensileStrengthForYielding(double Tn);

        double NominalTensileStrengthForFractureInNetSectionAwayFromConnection(double An, double Fu);

        double DesignTensileStrengthForFractureInNetSectionAwayFromConnection(double Tn);

        /// <summary>
        /// Se for this call can come from ElasticSectionModulusOfEffectiveSectionRelativeToFy,
        /// which combines the bottom and top effective moduli SeBot and SeTop into one value.
        /// </summary>
        double MnSectionStrengthForTheEffectiveYieldMoment(double Se, double Fy);

        double ElasticSectionModulusOfEffectiveSectionRelativeToFy(double SeBot, double SeTop);

        /// <summary>
        /// Unlike the other design-strength methods, this one also takes IsFlangeStiffened, so the
        /// design value may vary with whether the flange is stiffened.
        /// </summary>
        double DesignFlexureSectionStrength(double Mn, bool IsFlangeStiffened);

        /// <summary>
        /// Lateral-torsional buckling chains from an Fe method to FcCriticalBucklingStress(Fy, Fe),
        /// then here with Sc, then DesignFlexureStrengthForLateralTorsionalBuckling.
        /// IsLTBAppliesForOpenCrossSectionMembers takes the same Fe and Fy.
        /// </summary>
        double MnLTBForOpenCrossSectionMembers(double Sc, double Fc);

        double DesignFlexureStrengthForLateralTorsionalBuckling(double Mn);

        bool IsLTBAppliesForOpenCrossSectionMembers(double Fe, double Fy);

        double FcCriticalBucklingStress(double Fy, double Fe);

        /// <summary>
        /// The three Fe variants differ in their inputs. The symmetry-axis case takes Cb, sigmaey
        /// and sigmat; the perpendicular-axis case takes Cs, sigmaex, CTF and j; the
        /// point-symmetric case takes only an Fe that has already been computed.
        /// </summary>
        double FeForSinglyAndDoublySymmetricOpenSectionsBendingAboutTheSymmetryAxis(double Cb, double ro, double A, double Sf, double sigmaey, double sigmat);

        double FeForPointSymmetricOpenSectionsBendingAboutTheSymmetryAxis(double Fe);

        double FeForSinglySymmetricSectionsBendingAboutAxisPerpendicularToTheAxisOfSymmetry(double Cs, double A, double sigmaex, double CTF, double Sf, double j, double ro, double simgat);

        /// <summary>
        /// Cs depends only on a flag for which side of the centroid the moment compresses, and it
        /// fits the Cs argument of the perpendicular-axis Fe method.
        /// </summary>
        double CsCoefficientForLTB(bool IsMomentCausingCompressionOnShearCenterSideOfCentroid);

        /// <summary>
        /// Each axis stress takes E with its own K, L and r. The torsional stress adds G, J, Cw, A
        /// and ro with Kt and Lt, which gives the sigma inputs the Fe methods expect.
        /// </summary>
        double ElasticCriticalBucklingStressAboutX(double E, double Kx, double Lx, double rx);

        double ElasticCriticalBucklingStressAboutY(double E, double Ky, double Ly, double ry);

        double TorsionalBucklingStress(double G, double J, double E, double Cw, double A, double ro, double Kt, double Lt);

        /// <summary>
        /// Needs both moduli plus the moment sense, so pass the sign of the moment as
        /// PositiveMoment rather than its size.
        /// </summary>
        double ElasticSectionModulusOfUnreducedSectionRelativeToCompressionFiber(bool PositiveMoment, double STop, double SBot);

        /// <summary>
        /// Cb takes the peak moment Mmax and three further moments, while CTF takes the end moments
        /// M1 and M2 with Mmax. Both values feed the Fe methods above.
        /// </summary>
        double CbBendingCoefficientDependentOnMomentGradient(double Mmax, double Ma, double Mb, double Mc);

        double CTFEndMomentCoefficient(double M1, double M2, double Mmax);

        /// <summary>
        /// This form takes no yo, while the compression group's
        /// PolarRadiusOfGyrationAboutShearCenter takes yo as a fourth argument.
        /// </summary>
        double PolarRadiusOfGyrationOfCrossSectionAboutShearCenter(double rx, double ry, double xo);

        /// <summary>
        /// Lu comes from Cb, Fy, Sf and the section's E, G, J and Iy. The caller then passes Lu
        /// with the actual unbraced length L to the check that follows.
        /// </summary>
        double LuUnbracedLengthLimitToAvoidLTBCalculation(double Cb, double Fy, double Sf, double E, double G, double J, double Iy);

        bool LaterallyUnbracedLengthIsLessThanOrEqualToLu(double L, double Lu);

        /// <summary>
        /// Box members get their own Fe from Cb, Ky, Ly, Sf and the torsional properties, in place
        /// of the open-section Fe methods.
        /// </summary>
        double FeForClosedBoxMembers(double Cb, double Ky, double Ly, double Sf, double E, double G, double J, double Iy);

        /// <summary>
        /// R comes from the continuous-span method, which needs only the shape, or from the
        /// simple-span method, which needs the shape and the depth d.
        /// MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened takes no inputs, so it
        /// cannot vary with the section.
        /// </summary>
        double MnForBeamsHavingOneFlangeThroughFastenedToDeck(double R, double Se, double Fy);

        double RReductionFactorForContinuousSpanMember(EColdFormedShape Shape);

        double RReductionFactorForSimpleSpanMember(EColdFormedShape Shape, double d);

        double MinimumBendingReductionFactorForBeamsHavingOneFlangeFastened();

        double MnForBeamsHavingOneFlangeFastenedToStandingSeamRoofSystem(double R, double Se, double Fy);

        /// <summary>
        /// The SectionSymmetry returned here is the type that
        /// IsTorsionalOrFlexuralTorsionalyBucklingApply takes as its symmetry argument.
        /// </summary>
        SectionSymmetry SectionSymmetryType(double RscP, double TscP);

        /// <summary>
        /// The D/t ratio and its limit from E and Fy go into
        /// IsRequirementsApplyForClosedCylindricalTubularMembers. The tube Fc, Mn and design
        /// methods that follow take D, t and Sf directly.
        /// </summary>
        double RatioOfOutSideDiameterToWallThickness(double D, double t);

        double RatioLimitOfOutSideDiameterToWallThickness(double E, double Fy);

        bool IsRequirementsApplyForClosedCylindricalTubularMembers(double ratio, double limit);

        double FcCriticalBucklingStressForClosedCylindricalTubularMembers(double D, double t, double E, double Fy);

        double MnForClosedCylindricalTubularMembers(double Fc, double Sf);

        double DesignFlexureStrengthForClosedCylindricalTubularMembers(double Mn);

        /// <summary>
        /// Takes only Mn, so any reduction for rotational stiffness cannot come from an argument.
        /// </summary>
        double DesignFlexureStrengthWithReductionDueRotationalStiffness(double Mn);

        /// <summary>
        /// Goes from the tension-fibre modulus Sft and Fy straight to a Phi value, which suits the
        /// PhiMnxt and PhiMnyt arguments of the full-section tension interaction.
        /// </summary>
        double PhiMntDesignFlexuralStrengthUsingFullSectionModulusForExtremeTensionFibre(double Sft, double Fy, bool IsFlangeStiffened);

        bool BendingReductionFactorConditionLimitsApply(double depth, double thickness, double flangeWidth, double flatWidth, double materialFy, double materialFu, bool stiffenedFlange);

        /// <summary>
        /// Each interaction returns one double built from demand and capacity pairs, such as M with
        /// PhiMno and V with PhiVn. The reinforced-web form has the same arguments, so the caller
        /// picks which one to call.
        /// </summary>
        double BendingAndShearInteraction(double M, double PhiMno, double V, double PhiVn);

        double BendingAndShearInteractionForReinforcedWeb(double M, double PhiMno, double V, double PhiVn);

        /// <summary>
        /// Takes no arguments and stands apart from BendingAndCripplingInteraction, which uses the
        /// nominal Pn and Mno plus an isSingleUnreinforcedWeb flag.
        /// </summary>
        double GetPhiOmegaBendingAndCripplingInteraction();

        double BendingAndCripplingInteraction(double P, double Pn, double M, double Mno, bool isSingleUnreinforcedWeb);

        /// <summary>
        /// The two tension interactions differ only in which bending capacities they take: the
        /// full-section PhiMnxt and PhiMnyt, or the effective-section PhiMnx and PhiMny.
        /// </summary>
        double BendingAndAxialTensionInteractionUsingFullSection(double Mx, double My, double PhiMnxt, double PhiMnyt, double T, double PhiTn);

        double BendingAndAxialTensionInteractionUsingEffectiveSection(double Mx, double My, double PhiMnx, double PhiMny, double T, double PhiTn);

        /// <summary>
        /// Cm comes from the end moments alone or with flags for transverse loading and sidesway
        /// bracing. Alpha needs Pe from E, I, K and L. The per-axis results feed the reduced-moment
        /// interaction.
        /// </summary>
        double CmWithoutTransverseLoading(double M1, double M2);

        double Cm(double M1, double M2, bool TransverseLoading, bool BracedAgainstSidesway);

        double Alpha(double P, double Pe);

        double Pe(double E, double I, double K, double L);

        /// <summary>
        /// The three compression interactions use PhiPn for low axial load, PhiPno for unreduced
        /// moments, and PhiPn with Cm and alpha per axis for reduced moments.
        /// </summary>
        double BendingAndAxialCompressionInteractionWithlowAxialCompression(double P, double PhiPn, double Mx, double My, double PhiMnx, double PhiMny);

        double BendingAndAxialCompressionInteractionWithUnreducedBendingMoment(double P, double PhiPno, double Mx, double My, double PhiMnx, double PhiMny);

        double BendingAndAxialCompressionInteractionWithReducedBendingMoment(double P, double PhiPn, double Cmx, double Cmy, double Mx, double My, double PhiMnx, double PhiMny, double alphax, double alphay);

        /// <summary>
        /// KL_r from here is the input to both ElasticFlexuralBucklingStress and Sigma_ex. Beta
        /// takes xo with ro from the four-argument polar radius.
        /// </summary>
        double EffectiveSlenderness(double K, double L, double r);

        /// <summary>
        /// Takes a and ri in addition to K, L and r.
        /// </summary>
        double ModifiedSlendernessForBuiltUpSections(double K, double L, double r, double a, double ri);

        double PolarRadiusOfGyrationAboutShearCenter(double rx, double ry, double xo, double yo);

        double Beta(double xo, double ro);

        double ElasticFlexuralBucklingStress(double E, double KL_r);

        double Sigma_ex(double E, double KL_r);

        double Sigma_t(double A, double ro, double G, double J, double E, double Cw, double Ks, double Ls);

        /// <summary>
        /// The singly symmetric case needs beta, sigma_ex and sigma_t, while the doubly and
        /// point-symmetric cases need only sigma_t.
        /// </summary>
        double TorsionalFlexuralBucklingStressForSinglySymmetricSections(double beta, double sigma_ex, double sigma_t);

        double TorsionalFlexuralBucklingStressForDoublySymmetricSections(double sigma_t);

        double TorsionalFlexuralBucklingStressForPointSymmetricSections(double sigma_t);

        /// <summary>
        /// The box or tube case uses Fex and Fey. Cases A, B and C each take a different set of
        /// Fex, Fey and Fez, so the caller chooses the case.
        /// </summary>
        double ElasticBucklingStressForBoxOrTubularMembers(double Fex, double Fey);

        double ElasticBucklingStressCaseA(double Fex, double Fey, double Fez);

        double ElasticBucklingStressCaseB(double Fex, double Fez);

        double ElasticBucklingStressCaseC(double Fey, double Fez);

        /// <summary>
        /// Fe then flows to lambda_c, then to Fn with Fy, then to Pn with Ae, and finally to the
        /// design strength from Pn alone.
        /// </summary>
        double SlendernessFactorLambdaC(double Fy, double Fe);

        double NominalBucklingStressFn(double lambda_c, double Fy);

        double NominalAxialCompressiveStrength(double Fn, double Ae);

        double DesignAxialCompressionStrength(double Pn);

        /// <summary>
        /// Takes the restraint flag, the torsional length Lt and the symmetry from
        /// SectionSymmetryType.
        /// </summary>
        bool IsTorsionalOrFlexuralTorsionalyBucklingApply(bool continuousFlexuralTorsionalRestraint, double Lt, SectionSymmetry symmetry);

        /// <summary>
        /// For tubes, Ae comes from A, Ao and R, where Ao uses D, Fy, t, E and A, and R uses Fy and
        /// Fe.
        /// </summary>
        double ReducedAreaDueToLocalBucklingAo(double D, double Fy, double t, double E, double A);

        double CoefficientR(double Fy, double Fe);

        double EffectiveAreaForCyllindricalTubularMembers(double A, double Ao, double R);

        /// <summary>
        /// The web limit takes no inputs, while the width limit varies by EShape.
        /// </summary>
        double MaximumWebDepthToThicknessRatio();

        double MaximumWidthToThicknessRatio(EShape eShape);

        /// <summary>
        /// Needs lambda from LambdaSlendernessFactor(f, Fcr) and rho from
        /// RhoReductionFactor(lambda). Fcr itself takes a plate buckling coefficient k with E, t, u
        /// and w.
        /// </summary>
        double EffectiveWidthForStiffenedElements(double w, double rho, double lambda);

        double RhoReductionFactor(double lambda);

        double LambdaSlendernessFactor(double f, double Fcr);

        double FcrPlateElastickBucklingStress(double k, double E, double t, double u, double w);

        /// <summary>
        /// The uniform-compression coefficients take no arguments. The stress-gradient coefficients
        /// take psi from PsiRatio, whose argument order is f2 then f1.
        /// </summary>
        double PlateBucklingCoefficientForUniformlyCompressedStiffenedElements();

        double PsiRatio(double f2, double f1);

        double PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseI(double psi);

        /// <summary>
        /// b1 must be computed before b2, because every B2 method takes b1. The case II B2 method
        /// takes no psi.
        /// </summary>
        double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseI(double be, double psi);

        double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseI(double be, double b1, double psi);

        double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(double be, double psi);

        double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseIForOutToOutDimensionsRatioGreaterThanFour(double be, double b1, double psi);

        double PlateBucklingCoefficientForStiffenedElementsUnderStressGradientCaseII(double psi);

        double EffectiveWidthB1ForStiffenedElementsUnderStressGradientCaseII(double be, double psi);

        double EffectiveWidthB2ForStiffenedElementsUnderStressGradientCaseII(double be, double b1);

        double PlateBucklingCoefficientForUniformlyCompressedUnstiffenedElements();

        /// <summary>
        /// Unstiffened elements have two totally compressed cases and two partially compressed
        /// cases. Only the partially compressed cases have their own rho methods, which take psi as
        /// well as lambda.
        /// </summary>
        double PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseA(double psi);

        double PlateBucklingCoefficientForUnstiffenedElementsTotallyCompressedCaseB(double psi);

        double PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCasei(double psi);
                
        double PlateBucklingCoefficientForUnstiffenedElementsPartiallyCompressedCaseii(double psi);

        double RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCasei(double psi, double lambda);

        double RhoReductionFactorForUnstiffenedElementsPartiallyCompressedCaseii(double psi, double lambda);
              
        /// <summary>
        /// For edge stiffeners, S from STerm feeds the full-effectiveness check, Ia and n. Is comes
        /// from d, t and theta, and RI comes from Is and Ia. IsSimpleLipEdgerStiffener(theta)
        /// chooses between the k method taking D, w, RI and n and the one taking RI and n.
        /// </summary>
        double STerm(double E, double f);

        bool IsStiffenedElementFullyEffective(double w, double t, double S);

        double IaAdequateMomentOfInertiaOfStiffenerForElementsWithEdgeStiffener(double w, double t, double S);

        double MomentOfInertiaOfEdgeStiffenerIs(double d, double t, double theta);

        double RIMomentOfInertiaRatio(double inertiaIs, double inertiaIa);

        double CoefficientN(double w, double t, double S);

        bool IsSimpleLipEdgerStiffener(double theta);

        double PlateBucklingCoefficientForUniformlyCompressedElementsWithSimpleLipEdgeStiffener(double D, double w, double RI, double n);

        double PlateBucklingCoefficientForUniformlyCompressedElementsWithOtherEdgeStiffener(double RI, double n);

        /// <summary>
        /// b1 from b and RI must come before b2, which takes b1.
        /// </summary>
        double EffectiveWidthB1ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double RI);

        double EffectiveWidthB2ForUniformlyCompressedElementsWithAnEdgeStiffener(double b, double b1);

        double NominalShearStrength(double fv, double Aw);

        double DesignShearStrength(double Vn);

        /// <summary>
        /// a is nullable, so a caller may pass no value. kv then goes to Fv with tw, h, E and Fy,
        /// and fv with Aw gives Vn for the design shear.
        /// </summary>
        double kv(double? a, double h);

        double Fv(double kv, double tw, double h, double E, double Fy);

        /// <summary>
        /// C, Cr, Cn, Ch and N are nullable here, and Pn is nullable in the design method. The
        /// coefficients come from the per-shape methods below, which share the three condition
        /// enums with R and t.
        /// </summary>
        double NominalWebCripplingStrength(double? C, double? Cr, double? Cn, double? Ch, double t, double Fy, double theta, double R, double? N, double h);

        double DesignWebCripplingStrength(double? Pn, double phiOmegaWebCrippling);

        /// <summary>
        /// The Apply and Get PhiOmega methods come in per-shape pairs with identical signatures.
        /// </summary>
        double ApplyPhiOmegaWebCripplingBuiltUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition,   EWebCripplingLoadingCondition WebCripplingLoadingCondition,   double R, double t);

        double ApplyPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition,  double R, double t);

        double ApplyPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition,   EWebCripplingLoadingCondition WebCripplingLoadingCondition,    double R, double t);

        double ApplyPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double GetPhiOmegaWebCripplingBuilUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition,  double R, double t);

        double GetPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double GetPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double CoefficientCforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition,  double R, double t);

        double CoefficientCforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double CoefficientCforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition,   EWebCripplingLoadingCondition WebCripplingLoadingCondition,  double R, double t);

        double CoefficientCforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double InsideBendRadiusCoefficientCRforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double InsideBendRadiusCoefficientCRforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition,  double R, double t);

        double InsideBendRadiusCoefficientCRforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double InsideBendRadiusCoefficientCRforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double BearingLengthCoefficientCNforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition,   double R, double t);

        double BearingLengthCoefficientCNforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition,  double R, double t);

        double BearingLengthCoefficientCNforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double BearingLengthCoefficientCNforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double WebSlendernessCoefficientChforBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition,  double R, double t);

        double WebSlendernessCoefficientChforChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double WebSlendernessCoefficientChforHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition,  EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t);

        double WebSlendernessCoefficientChforZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition,  double R, double t);

        /// <summary>
        /// The R/t limits depend only on the three condition enums, not on R or t. The
        /// applicability checks take R_t_limit as double?, so this double passes straight in.
        /// </summary>
        double R_by_t_LimitForBuiltUpI(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition,   EWebCripplingLoadingCondition WebCripplingLoadingCondition);

        double R_by_t_LimitForChannel(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition);

        double R_by_t_LimitForHat(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition);

        double R_by_t_LimitForZ(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition);

        bool WebCripplyApplyForZSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition);

        bool WebCripplyApplyForBuiltUpI(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition, EWebCripplingLoadingCondition webCripplingLoadingCondition);

        bool WebCripplyApplyForCSection(double insideBendRadius, double thickness, double? R_t_limit, double  webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EFlangeStiffenessCondition flangeStiffenessCondition);

        bool WebCripplyApplyFoHatSection(double insideBendRadius, double thickness, double? R_t_limit, double webFlatDimension, double? NlengthBearing, EFlangeSupportCondition flangeSupportCondition, EWebCripplingLoadingCondition webCripplingLoadingCondition);
    }
}
