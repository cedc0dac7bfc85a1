using Bentley.Structural.CSASteelDesign.SectionClassifier;
using System;
using System.Runtime.InteropServices;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode
{
    [ComConversionLoss]
    public interface IDesignCode14
    {
        #region 10 - Definitions
        //10.4.2.1
        double PlasticMomentResistance(double Z, double Fy);

        //10.4.2.2
        double FactoredPlasticMomentResistance(double Mp);

        //10.4.2.1
        double YieldMomentResistance(double S, double Fy);

        //10.4.2.2
        double FactoredYieldMomentResistance(double My);

        //10.4.2.2
        double FactoredEffectiveYieldMomentResistance(double Mye);

        //10.4.2.2
        double EffectiveYieldMomentResistance(double Se, double Fy);

        //10.4.2.2.
        double PhiCy(double A, double Fy);
        #endregion

        #region 13.4 - Resistance of members to bending
    //13.4.1.2 Flexural resistance - Class 1 and 2 Double Symmetrics, H-Shapes and Channels loaded in the plane of the web
    double Mr(double Mn);

    //13.4.1.2
    double MuForDoubleSymmetricSections(double omega2, double L, double E, double G, double Iy, double J,double Cw);

    /// <summary>
    /// Its result is the omega2 argument taken by MuForDoubleSymmetricSections, MuForSingleAngles,
    /// omega3 and omega3ForTwoFlangesSection.
    /// </summary>
    double Omega2(double Mmax, double Ma, double Mb, double Mc, double M1, double M2);

    //13.4.1.2 b) i)
    double MrForDoubleSymmetricClass1and2Sections(double Mu, double Mp);

    //13.4.1.2 b) ii)
    double MrForDoubleSymmetricClass3and4Sections(double Mu, double My);

    //13.4.1.3 Flexural resistance - Class 1 and 2 Singly-Symmetric (Mono-symmetric) General H-Shapes and Channels loaded in the plane of the web
    double MuForMonosymmetricSections(double omega3, double L, double E, double G, double Iy, double J, double Cw, double Betax);

    //13.4.1.3
    double MrForMonosymmetricSections(double Mu, double Mp, double Myr, double L, double Lu, double Lyr);

    /// <summary>
    /// Its result is the Myr argument of Lyr and MrForMonosymmetricSections.
    /// </summary>
    double Myr(double Sx, double Fy);

    //13.4.1.3 c) - Laterally supported
    double Lyr(double Myr, double omega3, double E, double G, double Iy, double J, double Cw, double Betax);

    //13.4.1.3 c) - Braced by point or points
    double Lu(double rt, double E, double Fy);

    //13.4.1.3 c) - rt-Rad of Gyr.
    //13.4.5.2 - Rad of gyr - AISC Eq.(G2-8)
    double rt(double InertiaCompressionElement, double AreaCompressionElement, double AreaCompressionWeb);

    /// <summary>
    /// Its ho argument comes from hoIShapedSections, and its result is the Betax argument of
    /// MuForMonosymmetricSections and Lyr.
    /// </summary>
    double BetaxForMonosymmetricSections(double ho, double Iyc, double Iy, double Ix);

    //13.4.1.3
    double omega3(double omega2, double Iyc, double Iy);

    //13.4.1.3
    double omega3ForTSection();

    /// <summary>
    /// Uses only omega2, unlike omega3, which also takes Iyc and Iy. omega3ForTSection takes no
    /// input at all.
    /// </summary>
    double omega3ForTwoFlangesSection(double omega2);

    /// <summary>
    /// Its result is the ho argument of BetaxForMonosymmetricSections.
    /// </summary>
    double hoIShapedSections(double d, double Tgc, double tf);
    #endregion


    #region 19. Limiting plate proportions and Effective widths in plate elements

    //19.1.3.a) - Axial compression - Stiffened elements supported along the edges on opposite side to the load
    double EffectiveWidthForFlangeSupportedAlongTwoEdges(double t, double Fy);

    //19.1.3.a) - Axial compression - Flange supported along edge on one side to the load
    double EffectiveWidthForFlangeSupportedAlongOneEdge(double t, double Fy);

    //19.1.4 - Axial Compression - Tubes
    double EffectiveWidthForTube(double t, double Fy);

    //19.2.3 - Flexural Compression - Mr for Thin Webs in Flexural Compression
    double ThinWebMomentResistance(double Mr, double Mf, double Aw, double Af, double S, double h, double w,double Cf, double PhiCy);

    //I.3 - Inertia and Steiner Inertia of Segment
    double InertiaOfSegment(double b, double t);

    //I.3 - Inertia and Steiner Inertia of Segment
    double SteinerInertiaOfSegment(double b, double t, double DistanceToAxis);

    #endregion


    #region 13.4 - Resistance of members to bending

    //13.4.4.2 - Tubular members
    double TubeMomentOfInertia(double D, double t);

    //G.1 Single-Angle members
    double MuForSingleAngles(double omega2, double L, double E, double Iy, double rz, double t, double Betaw);

    //13.4.1.3 - Flexural Resistance - Class 1 and 2 Single-Angle Members
    // used to compare curve by AISC 16.1-355
    double MrForSingleAngles(double Mu, double Mp, double My);

    //G.1
    double Betaw(double LateralTorsionalParameter);
    #endregion
    #region 13.5 - Combined axial Load and Bending in Class 1 and 2 Doubly-Symmetric H-Shaped Sections
    //13.5.c - Clause 13.5.1 - class 1 and 2 double symmetry with compression
    double AxialCompressionAndBendingForClass1AndClass2ISection(double Cf, double Cr, double U1x, double Mfx, double Mrx, double Beta, double U1y, double Mfy, double Mry);
    /// <summary>
    /// Its result is the Beta argument of the I-section combined check. The braced-frame variant
    /// takes no input, so it returns a fixed value.
    /// </summary>
    double Beta(double Lambday);
    double BetaForBracedFramesInCrossSectionalStrength();
    /// <summary>
    /// Has no axial term, unlike the two compression checks around it.
    /// </summary>
    double BiaxialBending(double Mfx, double Mrx, double Mfy, double Mry);
    /// <summary>
    /// Same inputs as the I-section check, except that there is no Beta.
    /// </summary>
    double AxialCompressionAndBendingForClass1AndClass2(double Cf, double Cr, double U1x, double Mfx, double Mrx, double U1y, double Mfy, double Mry);
    /// <summary>
    /// Omega1 comes from Omega1(TransverseLoad, k), where k comes from MomentRatiok, and Ce comes
    /// from Ce(E, I, L).
    /// </summary>
    double U1CrossSection(double Omega1, double Cf, double Ce);
    double MomentRatiok(double M1, double M2);
    double Omega1(ETransverseLoad TransverseLoad, double k);
    double Ce(double E, double I, double L);
    /// <summary>
    /// Unlike U1CrossSection, both of these also depend on the frame type.
    /// </summary>
    double U1Member(EFrameType FrameType, double Omega1, double Cf, double Ce);
    double U1LTBx(EFrameType FrameType, double Omega1, double Cf, double Ce);
    #endregion

    #region  13.7 Axial tension plus bending, Class1, Class2, Class3 or Class4
    /// <summary>
    /// Tension counterpart of the compression checks, with an Mf and Mr pair for each axis.
    /// </summary>
    double AxialTensionAndBending(double Tf, double Tr,
                                      double Mfx, double Mrx,
                                      double Mfy, double Mry);
    #endregion

    #region 13.4.1.3 c) Flexural resistance - Class 1 and 2 Single-Angle Members
    /// <summary>
    /// Takes Z; the Class 3 and 4 variant takes S in its place.
    /// </summary>
    double AxialTensionAndBendingClass1and2UnsupportedMembers(double Tf, double Tr, double Mf, double Mr, double Z, double A);
    #endregion

    #region 13.7 - Axial tension plus bending
    //Class 3 and class 4 Unsupported MembersClause 13.6.
    double AxialTensionAndBendingClass3and4UnsupportedMembers(double Tf, double Tr, double Mf, double Mr, double S, double A);
    #endregion
    #region 13.8 - Resistance of Members to Shear

    //13.8.5
    double ShearAndBending(double Mf, double Mr, double Vf, double Vr);
    #endregion
    #region 13.3.1 - Axial compression
    //13.3.1
    double FactoredAxialCompressionResistance(ESectionClass SectionClass, double A, double Fy, double Gamma, double n);


    /// <summary>
    /// Fe may come from Fe, Fez, Feyz or AsymmetricFe; the result is reported in the lambda
    /// intermediate lists.
    /// </summary>
    double lambda(double Fy, double Fe);

    //13.3.3.2.a) i
    double ParameterForCompressiveResistanceForHotRolled();

    //13.3.3.2.a) ii
    double ParameterForCompressiveResistanceForWelded();

    //13.3.3.3.a
    double ParameterForCompressiveResistanceForTorsionalBuckling();

    //13.3.5.a.i
    double SlendernessRatio(double K, double L, double r);

    //13.3.3.3.a) - Torsion buckling (FET)
    double Fe(double E, double SlendernessRatiox);
    /// <summary>
    /// Fez feeds Feyz and AsymmetricFe, which share the xo, yo and ro inputs.
    /// </summary>
    double Fez(double E, double G, double A, double J, double Cw, double Kz, double Lz, double ro);
    /// <summary>
    /// Drops Fex, while AsymmetricFe takes all three of Fex, Fey and Fez.
    /// </summary>
    double Feyz(double Fey, double Fez, double xo, double yo, double ro);
    double AsymmetricFe(double Fex, double Fey, double Fez, double xo, double yo, double ro);
    #endregion
    #region 13.3.2 - Maximum Slenderness Ratio Kl/r shall be 200 for the member as a whole.
    /// <summary>
    /// Takes no input, so the limit is the same for every structure type; the tension limit depends
    /// on EStructureType.
    /// </summary>
    double AxialCompressionMaximumSlendernessRatio();
    #endregion
    #region Effective length factors
    //8.4.2 - Destiny Table 4-19
    double EffectiveLengthFactors(EFrameType FrameType, ECompressionEndConditions EndConditions, CSA_S16_14.Member.EEffectiveLengthFactorValueType EffectiveLengthValueType);

    /// <summary>
    /// Planar and space variants take the same inputs. Their results are the last argument of the
    /// matching effective slenderness methods.
    /// </summary>
    double MinimumEffectiveSlendernessRatioForPlanarTrusses(double L, double rPy);

    double MinimumEffectiveSlendernessRatioForSpaceTrusses(double L, double rPy);

    /// <summary>
    /// Its result is the ShortLegFactor argument of the matching planar or space truss method.
    /// </summary>
    double ShortLegFactorForPlanarTrusses(double bl, double bs);

    double ShortLegFactorForSpaceTrusses(double bl, double bs);

    double EffectiveSlendernessRatioForAnglesMembersOfPlanarTrusses(double K, double rx, double L, double ShortLegFactor, double MinimumEffectiveSlendernessRatioLimit);

    double EffectiveSlendernessRatioForAnglesMembersOfSpaceTrusses(double K, double rx, double L, double ShortLegFactor, double MinimumEffectiveSlendernessRatio);
    #endregion


    #region 13.3.5 - Limiting Slenderness ratios
    double MaximumSpacingForStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy);

    double MaximumSpacingForNonStaggeredConnectorsForIWithCoverPlatesMember(double t, double Fy);

    /// <summary>
    /// Depends on the slenderness of the member as a whole and on ri.
    /// </summary>
    double MaximumSpacingForHotRolledBuiltUpMembers(double MemberSlendernessAsAWhole, double ri);

    double EquivalentSlendernessRatioForBuiltUpmembers(double ro, double ri);
    #endregion

    /// <summary>
    /// The bool alone selects the factor, so only two results are possible.
    /// </summary>
    double ComponentPartEffectiveSlendernessFactor(bool SnugTigthBolt);

    //13.3.3.1

    void MaximumWidthToThicknessRatioLimitForAxialCompression(EElementType ElementType, double Fy, out double Limit);

    //13.4.2
    void MaximumWidthToThicknessRatioLimitsForFlexuralCompression(EElementType ElementType, double Fy, double? Cf,
        double? PhiCy, out double Limit1, out double Limit2,
        out double Limit3, EAxisFlexure FlexClassAxis);

    //13.3.3.1 - Effective width - b
    double EffectiveWidth(EElementType ElementType, double Fy, double ElementThickness);

    #region 13.8 Shear Strefgth - Vr

    //Vn
    double FactoredShearResistance(double Aw, double Fs);

    //13.8.2.1
    double UnstiffenedWebFs(double h_w, double Fy);

    //13.8.3.1 Stiffened webs
    double StiffenedWebFs(double h_w, double Fy, double kv, double ka, double Fcri, double Fcre);

    //13.8.4.1.b
    double kv(double a_h);
    /// <summary>
    /// Takes the same a_h as kv. kv is also used by Fcri, Fcre and WebShearCoefficient, while ka is
    /// used only by StiffenedWebFs.
    /// </summary>
    double ka(double a_h);

    //13.8.4.1.c - Inelastic buckling stress (Fcri)
    double Fcri(double h_w, double Fy, double kv);

    //13.8.4.1.c - Elastic buckling stress (Fcre)
    double Fcre(double h_w, double kv);

    //16.5.3 - tubular members, Fcr - taken from AISC SPEC G5 equations
    double FcrTubularMembers(double E, double Lv, double D, double t);

    //16.5.3 - tubular members  -  Vn
    double FactoredShearResistanceForTubularMembers(double A, double Fcr, double Fy);

    //13.8.5 Shear and Bending
    double FactoredShearResistanceForCrossSectionsNotHavingTwoFlanges(double A, double Fy);

    //19.1.5.a - Web Plate Buckling Coefficient - kv
    double WebPlateBucklingCoefficient();

    //19.1.5.b - Web Plate Buckling Coefficient - kv
    //Single-Angle Members
    double WebPlateBucklingCoefficientForWeakAxis();

    //19.1.5.c - Web Plate Buckling Coefficient - kv
    //T Sections
    double WebPlateBucklingCoefficientForT();

    /// <summary>
    /// Its result is the cv argument of FactoredShearBucklingResistanceForCrossSections.
    /// </summary>
    double WebShearCoefficient(double E, double Fy, double kv, double h_tw);

    double FactoredShearBucklingResistanceForCrossSections(double Aw, double Fy, double cv);

    /// <summary>
    /// Takes no input, like the other web plate buckling coefficients.
    /// </summary>
    double WebPlateBucklingCoefficientForL();
    #endregion

    #region 13.6.6 - Bowing effects
    /// <summary>
    /// Its U2 argument is the result of U2.
    /// </summary>
    double AmplifiedDesignMoment(double Mfg, double U2, double Mft);

    double U2(double SumCf, double SumVf, double Deltaf, double h);

    /// <summary>
    /// Yielding uses Ag with Fy, and rupture uses An with Fu. They are reported as TrYielding and
    /// TrRupture.
    /// </summary>
    double FactoredTensileYieldingResistance(double Ag, double Fy);

    double FactoredTensileRuptureResistance(double An, double Fu);

    /// <summary>
    /// The limit depends on EStructureType, unlike the fixed compression limit.
    /// </summary>
    double AxialTensionMaximumSlendernessRatio(EStructureType StructureType);

    double MaximumSpacingForInContactHotRolledShapesInTension(double ri);
    double MaximumSpacingForNotInContactHotRolledShapesInTension(double ri);
    double MaximumSpacingForIWithCoverPlatesMemberInTension(double t);

    #endregion

    #region AISC I.3 Bending and Torsion stress

    /// <summary>
    /// Beta comes from BetaUniformTorque or BetaConcentratedTorque, and Syflange from
    /// FlangeSectionModulusForIShapedSections.
    /// </summary>
    double BendingAndTorsionNormalStresses(double Mx, double Sx, double My, double Sy, double Mfl, double Syflange, double Beta);

    //I.3 - Pure Torsion/Warping Stiffness Ratio
    double PureTorsionToWarpingStiffnessRatio(double E, double G, double J, double Cw);

    //Warping torsional stiffness ratio per unit length
    double StiffnessRatioPerLength(double u, double L);

    //Factor for Uniform Torque
    double BetaUniformTorque(double uL);

    //Factor, a, for Concentrated Torque
    double BetaConcentratedTorque(double a, double uL);

    //Flange Section Modulus for Doubly-Symmetric I-SHAPES
    double FlangeSectionModulusForIShapedSections(double ElasticModulus);

    //Torsion due to Lateral Shear - Flange Section Modulus for Doubly-Symmetric I-SHAPES
    double TorsionDueToLateralShear(double DistanceFromTopFlangeToShearCenter, double DistanceBetweenFlangeCentroids, double LateralShear, double Torsion, double Length);

    #endregion

    }
}
