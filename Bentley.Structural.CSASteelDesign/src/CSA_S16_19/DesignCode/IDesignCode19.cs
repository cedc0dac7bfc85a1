/*
 * Declares the CSA S16-19 formula set as one interface of mostly double-in, double-out functions.
 * Many methods chain: a value returned by one, such as Mp, My, Mye, PhiCy, omega2, X or U2, is the
 * same-named input of another, so callers must compute the upstream value first. Section class,
 * frame type, element type and end conditions arrive either as enums or as a choice between
 * separate methods. Where the rule splits by case, such as Class 1 and 2 against Class 3 and 4,
 * the caller picks the matching method.
 */
using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.CSA_S16_19.Member;
using System.Runtime.InteropServices;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.DesignCode
{
    /// <summary>
    /// <see cref="IDesignCode19"/>
    /// </summary>
    [ComConversionLoss]
    public interface IDesignCode19
    {
        /// <summary>
        /// Mp returned here is the input of FactoredPlasticMomentResistance,
        /// MrForDoubleSymmetricClass1and2Sections and MrForMonosymmetricSections, so it must be
        /// computed before them.
        /// </summary>
        double PlasticMomentResistance(double Z, double Fy);

        double FactoredPlasticMomentResistance(double Mp);

        /// <summary>
        /// My returned here feeds FactoredYieldMomentResistance,
        /// MrForDoubleSymmetricClass3and4Sections and MrForSingleAngles. Single angles have their
        /// own yield and factored variants.
        /// </summary>
        double YieldMomentResistance(double S, double Fy);

        double FactoredYieldMomentResistance(double My);

        double FactoredYieldMomentResistanceForSingleAngles(double My);

        double FactoredEffectiveYieldMomentResistance(double Mye);

        /// <summary>
        /// Uses the effective modulus Se in place of S. Its Mye feeds
        /// FactoredEffectiveYieldMomentResistance. The single-angle and circular-hollow variants
        /// also take plate dimensions.
        /// </summary>
        double EffectiveYieldMomentResistance(double Se, double Fy);

        double FactoredEffectiveYieldMomentResistanceForSingleAngles(double Mye);

        /// <summary>
        /// Depends only on A and Fy. The result is the PhiCy input of ThinWebMomentResistance and
        /// an optional input of MaximumWidthToThicknessRatioLimitsForFlexuralCompression.
        /// </summary>
        double PhiCy(double A, double Fy);

        double YieldMomentResistanceForSingleAngles(double S, double Fy);

        double EffectiveYieldMomentResistanceForSingleAngles(double S, double Fy, double b, double t);

        double EffectiveYieldMomentResistanceForForCircularHollow(double S, double Fy, double D, double t);

        #region Member Bending - CL 13.6

        double Mr(double Mn);

        double MuForDoubleSymmetricSections(double omega2, double L, double E, double G, double Iy, double J, double Cw);

        /// <summary>
        /// The two cantilever X methods split by load kind, and IsPointLoadPresentAtCantileverTip
        /// can choose between them from the moments. X then feeds the CH, CB and Omega2Can methods.
        /// </summary>
        double XValueForCantileverWithPL(double L, double E, double G, double J, double Cw);

        double XValueForCantileverWithOtherLoads(double L, double E, double G, double J, double Cw);

        double CHforPointLoad(double X);

        double CHforUDL(double X);

        double CHValue();

        double CBforLoadOnTensionSide(double X);

        double CBforLoadOnOtherCase(double X);

        double CBValue();

        double Omega2CanForPL(double X);

        double Omega2CanForUDL(double X);

        /// <summary>
        /// Takes CH and CB from the methods above and omega2 from Omega2CanForPL or
        /// Omega2CanForUDL. It has no Cw argument, while the both-flange-braced variant keeps Cw.
        /// </summary>
        double MuForDoubleSymmetricSectionsCan(double omega2, double CH, double CB, double L, double E, double G, double Iy, double J);

        double MuForDoubleSymmetricSectionsCanWithBothFlangeBraced(double omega2, double L, double E, double G, double Iy, double J, double Cw);

        /// <summary>
        /// Omega2, Omega2ForSingleAngles and IsPointLoadPresentAtCantileverTip read the same six
        /// moments. The omega2 result feeds the Mu methods and omega3.
        /// </summary>
        double Omega2(double Mmax, double Ma, double Mb, double Mc, double M1, double M2);

        double Omega2ForSingleAngles(double Mmax, double Ma, double Mb, double Mc, double M1, double M2);

        bool IsPointLoadPresentAtCantileverTip(double Ma, double Mb, double Mc, double M1, double M2);

        /// <summary>
        /// Pick by section class: Class 1 and 2 pass Mp, while Class 3 and 4 pass My. Both take Mu
        /// from a Mu method above.
        /// </summary>
        double MrForDoubleSymmetricClass1and2Sections(double Mu, double Mp);

        double MrForDoubleSymmetricClass3and4Sections(double Mu, double My);

        /// <summary>
        /// For the monosymmetric path, Betax from BetaxForMonosymmetricSections and omega3 from
        /// omega3 are used here and again in Lyr. MrForMonosymmetricSections and its Tee variant
        /// then need Mu, Mp, My1, Myr, Lyr and Lu.
        /// </summary>
        double MuForMonosymmetricSections(double omega3, double L, double E, double G, double Iy, double J, double Cw, double Betax);

        double MrForMonosymmetricSections(double Mu, double Mp, double My1, double Myr, double L, double Lu, double Lyr);

        double MrForMonosymmetricSectionsTee(double Mu, double Mp, double My1, double Myr, double L, double Lu, double Lyr);

        double Myr(double Sx, double Fy);

        /// <summary>
        /// Takes Myr, which matches the Myr(Sx, Fy) method above, so Myr must be computed before
        /// Lyr.
        /// </summary>
        double Lyr(double Myr, double omega3, double E, double G, double Iy, double J, double Cw, double Betax);

        double Lu(double rt, double E, double Fy);

        double rt(double InertiaCompressionElement, double AreaCompressionElement, double AreaCompressionWeb);

        double BetaxForMonosymmetricSections(double ho, double Iyc, double Iy, double Ix, double Iyt);

        double Cw(double Iyc, double Iyt, double ho, double Iy);

        /// <summary>
        /// omega3 is derived from omega2 and the flange inertias. The two methods below supply it
        /// for sections without two flanges and for loading through one flange.
        /// </summary>
        double omega3(double omega2, double Iyc, double Iy, double Iyt);

        /// <summary>
        /// W, M or HP shapes loaded through the web, WT, HSS, box or any other sections without two flanges
        /// </summary>
        double omega3ForTSection();

        /// <summary>
        /// W, M or HP shapes loaded through one flange
        /// </summary>
        double omega3ForTwoFlangesSection(double omega2);

        /// <summary>
        /// The ho returned here is an input of both Cw and BetaxForMonosymmetricSections.
        /// </summary>
        double hoIShapedSections(double d, double Tgc, double tf);

        #endregion Member Bending - CL 13.6

        /// <summary>
        /// Each of these three rules takes only t and Fy. The general EffectiveWidth further down
        /// selects its rule by EElementType.
        /// </summary>
        double EffectiveWidthForFlangeSupportedAlongTwoEdges(double t, double Fy);
        double EffectiveWidthForFlangeSupportedAlongOneEdge(double t, double Fy);
        double EffectiveWidthForTube(double t, double Fy);

        /// <summary>
        /// Takes an Mr and a PhiCy that are already computed, so both must be ready before this
        /// call.
        /// </summary>
        double ThinWebMomentResistance(double Mr, double Aw, double Af, double h, double w, double Cf, double PhiCy, double Fy);

        /// <summary>
        /// Inertia of non-withstanding part
        /// </summary>
        double InertiaOfSegment(double b, double t);

        /// <summary>
        /// Steiner inertia of non-withstanding part
        /// </summary>
        double SteinerInertiaOfSegment(double b, double t, double DistanceToAxis);

        double TubeMomentOfInertia(double D, double t);

        #region Member Bending - CL 13.6.h

        /// <summary>
        /// Betaw matches Betaw(LateralTorsionalParameter). The equal-leg variant also takes b, and
        /// MrForSingleAngles pairs the resulting Mu with My.
        /// </summary>
        double MuForSingleAngles(double omega2, double L, double E, double Iy, double rz, double t, double Betaw);
        double MuForSingleAnglesWithEqualLegs(double omega2, double L, double E, double Iy, double rz, double t, double Betaw, double b);
        double MrForSingleAngles(double Mu, double My);

        double Betaw(double LateralTorsionalParameter);

        #endregion Member Bending - CL 13.6.h

        #region AxialCompressionAndBending - CL 13.8

        /// <summary>
        /// These Class 1 and 2 checks are split by shape. Only the I-section check takes Beta, from
        /// Beta(Lambday) or BetaForBracedFramesInCrossSectionalStrength, and the circular HSS check
        /// has no Mry. Other sections use the general method below.
        /// </summary>
        double AxialCompressionAndBendingForClass1AndClass2ISection(double Cf, double Cr, double U1x, double Mfx, double Mrx, double Beta, double U1y, double Mfy, double Mry);
        double AxialCompressionAndBendingForClass1AndClass2SquareHSS(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry);
        double AxialCompressionAndBendingForClass1AndClass2CircularHSS(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy);

        double Beta(double Lambday);

        double BetaForBracedFramesInCrossSectionalStrength();

        double BiaxialBending(double Mfx, double Mrx, double Mfy, double Mry);

        double AxialCompressionAndBendingForMembersExceptClass1AndClass2SQCirAndISection(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry);

        /// <summary>
        /// MomentRatiok gives k, Omega1 maps k with the transverse-load case, and Ce(E, I, L)
        /// supplies Ce. U1CrossSection, U1Member and U1LTBx combine these three values, and the
        /// last two also switch on EFrameType.
        /// </summary>
        double U1CrossSection(double Omega1, double Cf, double Ce);

        double MomentRatiok(double M1, double M2);

        double Omega1(ETransverseLoad TransverseLoad, double k);

        double Ce(double E, double I, double L);

        double U1Member(EFrameType FrameType, double Omega1, double Cf, double Ce);

        double U1LTBx(EFrameType FrameType, double Omega1, double Cf, double Ce);

        #endregion AxialCompressionAndBending - CL 13.8

        #region AxialTensionAndBending - CL 13.9

        double AxialTensionAndBending(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry);

        double AxialTensionAndBendingForClass1AndClass2ISection(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry);

        double AxialTensionAndBendingClass1and2UnsupportedMembers(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry, double Z, double A);

        double AxialTensionAndBendingClass3and4UnsupportedMembers(double Tf, double Tr, double Mfx, double Mrx, double Mfy, double Mry, double S, double A);

        #endregion AxialTensionAndBending - CL 13.9

        #region ShearCapacity

        /// <summary>
        /// Takes Fs from UnstiffenedWebFs or StiffenedWebFs, plus Vr and Mr that are already
        /// computed.
        /// </summary>
        double ShearAndBendingInteraction(double Mf, double Mr, double Aw, double Vr, double Fs, double Fy);

        double FactoredAxialCompressionResistance(ESectionClass SectionClass, double A, double Fy, double Gamma, double n);

        #region Flexural Buckling

        /// <summary>
        /// For flexural buckling, SlendernessRatio(K, L, r) feeds the slenderness input of Fe, and
        /// lambda combines Fy with that Fe.
        /// </summary>
        double lambda(double Fy, double Fe);

        #endregion Flexural Buckling

        double ParameterForCompressiveResistanceForHotRolled();

        double ParameterForCompressiveResistanceForWelded();

        double SlendernessRatio(double K, double L, double r);

        double Fe(double E, double SlendernessRatiox);

        #region Torsional Buckling

        /// <summary>
        /// Fez feeds Feyz together with Fey. AsymmetricFe uses Fex, Fey and Fez with xo, yo and ro.
        /// </summary>
        double Fez(double E, double G, double A, double J, double Cw, double Kz, double Lz, double ro);

        double Feyz(double Fey, double Fez, double xo, double yo, double ro);

        #endregion Torsional Buckling

        #region Asymmetrical Section

        double AsymmetricFe(double Fex, double Fey, double Fez, double xo, double yo, double ro);

        #endregion Asymmetrical Section

        double AxialCompressionMaximumSlendernessRatio();

        /// <summary>
        /// The result depends on three enum choices: frame type, end conditions, and the value type
        /// (None, Theoretical or Recommended).
        /// </summary>
        double EffectiveLengthFactors(EFrameType FrameType, ECompressionEndConditions EndConditions, EEffectiveLengthFactorValueType EffectiveLengthValueType);

        #region Truss Members

        double MinimumEffectiveSlendernessRatioForPlanarTrusses(double L, double rPy);

        double MinimumEffectiveSlendernessRatioForSpaceTrusses(double L, double rPy);

        /// <summary>
        /// Planar and space trusses each have a short-leg factor and a minimum-slenderness method.
        /// Their results are the last two arguments of the matching
        /// EffectiveSlendernessRatioForAnglesMembers method.
        /// </summary>
        double ShortLegFactorForPlanarTrusses(double bl, double bs);

        double ShortLegFactorForSpaceTrusses(double bl, double bs);

        double EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(double K, double rx, double L, double ShortLegFactor, double MinimumEffectiveSlendernessRatioLimit);

        double EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(double K, double rx, double L, double ShortLegFactor, double MinimumEffectiveSlendernessRatio);

        #endregion Truss Members

        #region Staggered Connectors

        double MaximumSpacingForStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy);

        double MaximumSpacingForNonStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy);

        double MaximumSpacingForHotRolledBuiltUpMembers(double MemberSlendernessAsAWhole, double ri);

        #endregion Staggered Connectors

        double EquivalentSlendernessRatioForBuiltUpmembers(double ro, double ri);

        double ComponentPartEffectiveSlendernessFactor(bool SnugTigthBolt);

        /// <summary>
        /// Returns its limit only through an out parameter, which an implementation must assign
        /// before returning normally.
        /// </summary>
        void MaximumWidthToThicknessRatioLimitForAxialCompression(EElementType ElementType, double Fy, out double Limit);

        /// <summary>
        /// The force and stress inputs are nullable, so a caller may pass null for any of them.
        /// Three limits come back as out values. Omitting FlexClassAxis passes
        /// EAxisFlexure.Undefined, which is fixed at the call site at compile time.
        /// </summary>
        void MaximumWidthToThicknessRatioLimitsForFlexuralCompression(EElementType ElementType, double Fy, double? Cf, double? PhiCy, double? Mfx, double? Mfy, double? SerMax, double? SerMin, double? SetMax, double? SetMin, out double Limit1, out double Limit2, out double Limit3, EAxisFlexure FlexClassAxis = EAxisFlexure.Undefined);

        double EffectiveWidth(EElementType ElementType, double Fy, double ElementThickness);

        double FactoredShearResistance(double Aw, double Fs);

        /// <summary>
        /// StiffenedWebFs takes kv, ka, Fcri and Fcre, which match the methods just below, and Fcri
        /// and Fcre also take kv. UnstiffenedWebFs needs only h_w and Fy. Either Fs result goes to
        /// FactoredShearResistance.
        /// </summary>
        double UnstiffenedWebFs(double h_w, double Fy);

        double StiffenedWebFs(double h_w, double Fy, double kv, double ka, double Fcri, double Fcre);

        double kv(double a_h);
        double ka(double a_h);
        double Fcri(double h_w, double Fy, double kv);
        double Fcre(double h_w, double kv);

        /// <summary>
        /// Elastic critical lateral torsional buckling stress for tubular members
        /// </summary>
        double FcrTubularMembers(double E, double Lv, double D, double t);

        double FactoredShearResistanceForTubularMembers(double A, double Fcr, double Fy);

        /// <summary>
        /// Webs in channels, unsymmetric bending
        /// </summary>
        double FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(double A, double Fy);

        /// <summary>
        /// Particular cases other than interior stiffened panel).
        /// </summary>
        double WebPlateBucklingCoefficient();

        double WebPlateBucklingCoefficientForWeakAxis();

        double WebPlateBucklingCoefficientForT();

        double WebShearCoefficient(double E, double Fy, double kv, double h_tw);

        double FactoredShearBucklingResistanceForCrossSections(double Aw, double Fy, double cv);

        /// <summary>
        /// Outstanding leg with free edge, stiffened leg, pair of angles with intermediate stiffeners
        /// </summary>
        double WebPlateBucklingCoefficientForL();

        #endregion ShearCapacity

        #region Tension - CL 13.2

        /// <summary>
        /// AmplifiedDesignMoment takes U2 with Mfg and Mft. The U2 method below it has no Rd
        /// argument, unlike the S16-14 seismic one.
        /// </summary>
        double AmplifiedDesignMoment(double Mfg, double U2, double Mft);
        double U2(double SumCf, double SumVf, double Deltaf, double h);
        double FactoredTensileYieldingResistance(double Ag, double Fy);
        double FactoredTensileRuptureResistance(double An, double Fu);
        double AxialTensionMaximumSlendernessRatio(EStructureType StructureType);
        #endregion Tension - CL 13.2

        #region CL 13.2, Staggered Connectors

        double MaximumSpacingForInContactHotRolledShapesInTension(double ri);

        double MaximumSpacingForNotInContactHotRolledShapesInTension(double ri);

        double MaximumSpacingForIWithCoverPlatesMemberInTension(double t);

        #endregion CL 13.2, Staggered Connectors

        #region Moment and Torsion, CL 13.6

        /// <summary>
        /// PureTorsionToWarpingStiffnessRatio gives u, StiffnessRatioPerLength gives uL, and
        /// BetaUniformTorque or BetaConcentratedTorque gives Beta.
        /// FlangeSectionModulusForIShapedSections supplies Syflange.
        /// </summary>
        double BendingAndTorsionNormalStresses(double Mx, double Sx, double My, double Sy, double Mfl, double Syflange, double Beta);

        double PureTorsionToWarpingStiffnessRatio(double E, double G, double J, double Cw);

        double StiffnessRatioPerLength(double u, double L);

        double BetaUniformTorque(double uL);

        double BetaConcentratedTorque(double a, double uL);

        double FlangeSectionModulusForIShapedSections(double ElasticModulus);

        double TorsionDueToLateralShear(double DistanceFromTopFlangeToShearCenter, double DistanceBetweenFlangeCentroids, double LateralShear, double Torsion, double Length);

        #endregion Moment and Torsion, CL 13.6
    }
}
