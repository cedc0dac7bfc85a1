/*
 * Declares the calculation contract for limit state checks: section classification, compression
 * including single angles, tension, bending with and without lateral restraint, shear with web
 * buckling and tension field options, combined axial and bending, and seismic requirements. It
 * also defines the integer reference IDs that results cite. Every method except the classification
 * limit lookup returns one double from plain doubles, ints, bools and enums. Callers chain the
 * methods by passing one method's result into a later parameter of the same name. For example, the
 * EulerBucklingStress result goes in as fcc, the phiCoefficient result as phi, and the
 * DesignCompressiveStress result as fcd.
 */
using System;
using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Member;
using SteelSectionsLibrary;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.DesignCode
{
    /// <summary>
    /// Enum for element types.
    /// </summary>
    public enum EElementType
    {
        // for I, Box and Channel Section
        OutstandingElementOfCompressionFlangeOfRolledSection = 0,
        /// <summary>
        /// Values count on from 0 in declaration order, so Web_I is 3 and Wall_CircularHollowTube
        /// is 11. Adding a member mid-list renumbers every member after it.
        /// </summary>
        OutstandingElementOfCompressionFlangeOfWeldedSection,
        InternalElementOfCompressionFlange,
        Web_I,
        Web_H,
        Web_Box,
        Web_Channel,
        // for angle and T section
        Long_Leg_Angle,
        Short_Leg_Angle,
        /// <summary>
        /// Sum_Legs_Angle pairs with the SumOfLegsClassification result that the combined forces
        /// check reads.
        /// </summary>
        Sum_Legs_Angle,
        Stem_T,

        // Circular Hollow Tube.
        Wall_CircularHollowTube

    }

    /// <summary>
    /// Enum for buckling classes
    /// </summary>
    public enum EBucklingClass
    {
        /// <summary>
        /// Numbering starts at 1, so default(EBucklingClass), which is what an unassigned field
        /// holds, is 0 and matches none of the four classes.
        /// </summary>
        ClassA = 1,
        ClassB,
        ClassC,
        ClassD,
    }

    public interface IDesignCode07LSD
    {
        #region -- Section Classification -- (See Table 2)
        /// <summary>
        /// Reports all three limits at once through out parameters, which C# requires every
        /// implementation to assign before it returns normally. The two bools and the shape and
        /// element type select the case being classified.
        /// </summary>
        void MaximumWidthToThicknessRatioLimit(EShape sectionType, EElementType elementType, double E, double fy, bool isBendingPresent, bool isRolled, double r1, double r2, out double plasticLimit, out double compactLimit, out double semicompactLimit);

        /// <summary>
        /// Takes a single limit rather than all three, so the caller picks which one applies, such
        /// as the semicompact value, before calling.
        /// </summary>
        double EffectiveWidth(double limit, double E, double t, double b);

        #endregion

        #region -- Compression Capacities -- (See 7.1.2)

        /// <summary>
        /// The result is what phiCoefficient takes as alpha.
        /// </summary>
        double ImperfectionFactor(EBucklingClass bucklingClass);

        /// <summary>
        /// Returns one factor per end-condition value. The design criteria hold two such settings,
        /// CompressionEndConditionsr and CompressionEndConditionst.
        /// </summary>
        double EffectiveLengthFactors(ECompressionEndConditions EndConditions);


        double KL_r(double KL, double r);



        /// <summary>
        /// The stress returned here is what NondimensionalEffectiveSlendernessRatio takes as fcc.
        /// </summary>
        double EulerBucklingStress(double E, double slenderness);

        double NondimensionalEffectiveSlendernessRatio(double fy, double fcc);
        

        /// <summary>
        /// alpha comes from ImperfectionFactor and lambda from
        /// NondimensionalEffectiveSlendernessRatio. DesignCompressiveStress then needs both this
        /// phi and the same lambda.
        /// </summary>
        double phiCoefficient(double alpha, double lambda);

        double DesignCompressiveStress(double fy, double phi, double lambda);

        /// <summary>
        /// fcd is the DesignCompressiveStress result. Ae is passed in, so the choice of area stays
        /// with the caller.
        /// </summary>
        double DesignCompressiveStrength(double Ae, double fcd);

        /// <summary>
        /// The limit arrives as an argument, while the criteria hold it as the nullable
        /// allowableCompressionSlendernessLimit, so a null there must be replaced with a number
        /// before this call.
        /// </summary>
        double DesignCompressionSlendernessLimit(double compressionSlendernessLimit);

        #endregion


        #region -- Compression Capacities for Single Angles --

        /// <summary>
        /// K1, K2 and K3 share one signature. The int matches NoOfBoltsAtEachEndOfMember, and the
        /// double matches the nullable CompressionEndFixity of
        /// ISingleAngleMemberDesignCriteria07LSD, which needs a value first.
        /// </summary>
        double K1(int nBoltsEachEnd, double endFixity);
        double K2(int nBoltsEachEnd, double endFixity);
        double K3(int nBoltsEachEnd, double endFixity);
        /// <summary>
        /// The results of this method and Lambda_phi are the lambda_vv and lambda_phi arguments of
        /// Lambda_e, which also takes k1 to k3 from the three methods above.
        /// </summary>
        double Lambda_vv(double Length, double rvv, double fy, double E);
        double Lambda_phi(double b1, double b2, double t, double fy, double E);
        double Lambda_e(double k1, double k2, double k3, double lambda_vv, double lambda_phi);

        #endregion

        #region -- Axial Tension Capacities for Single Angles

        /// <summary>
        /// Returns one tension strength. Net section rupture and block shear each have their own
        /// method below.
        /// </summary>
        double DesignTensionStrengthDueToYieldingOfGrossSection(double Ag, double fy);

        /// <summary>
        /// The value returned here carries the same name as the An argument of the next method, and
        /// NSF matches the nullable NSF criterion.
        /// </summary>
        double An(double NSF, double Ag);

        /// <summary>
        /// alpha corresponds to the nullable Alpha criterion. The same trio of alpha, An and fu
        /// recurs in the seismic tensile methods.
        /// </summary>
        double DesignTensileStrengthDueToRuptureOfNetSection(double alpha, double An, double fu);

        /// <summary>
        /// The four area arguments carry the names of the nullable Avg, Avn, Atg and Atn criteria,
        /// so all four must be resolved to numbers before the call.
        /// </summary>
        double DesignTensileStrengthDueToBlockShear(double Avg, double Avn, double Atg, double Atn, double fy, double fu);

        /// <summary>
        /// Like the compression variant, it takes a plain double, while the criteria hold the
        /// nullable allowableTensionSlendernessLimit.
        /// </summary>
        double DesignTensionSlendernessLimit(double tensionSlendernessLimit);



        #endregion

        #region -- Bending Capacities --

        /// <summary>
        /// Takes no arguments, unlike the semicompact and slender version, which needs Ze and Zp.
        /// Either result is the beta_b passed to the bending strength methods.
        /// </summary>
        double BetabForPlasticAndCompactSection();

        double BetabForSemiCompactAndSlenderSection(double Ze, double Zp);

        /// <summary>
        /// The excluding-shear-area family splits by axis and by elastic or plastic modulus. The
        /// general forms take an EShape plus plate dimensions, and angles have dedicated methods
        /// taking alpha, CGz and CGy.
        /// </summary>
        double EffectiveElasticSectionModulusMajorExcludingShearArea(EShape shape, double Ze, double d, double tw, double cgy);

        double EffectiveElasticSectionModulusMinorExcludingShearArea(EShape shape, double Ze, double bf1, double bf2, double tf1,
double tf2, double bf_topPlate, double bf_botPlate, double tf_topPlate, double tf_botPlate, double s, double cgz);

        double EffectiveElasticSectionModulusMajorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy);
        double EffectiveElasticSectionModulusMinorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy);

        /// <summary>
        /// Takes pnaDepth where the elastic major version takes cgy.
        /// </summary>
        double EffectivePlasticSectionModulusMajorExcludingShearArea(EShape shape, double Zp, double d, double tf1, double tf2, double tw, double pnaDepth);

        double EffectivePlasticSectionModulusMinorExcludingShearArea(EShape shape, double Zp, double bf1, double bf2, double tf1, double tf2,
double bf_topPlate, double bf_botPlate, double tf_topPlate, double tf_botPlate, double s, double cgz);

        double EffectivePlasticSectionModulusMajorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy);
        double EffectivePlasticSectionModulusMinorForAngleSectionExcludingShearArea(double Ze, double b, double d, double t, double alpha, double CGz, double CGy);








        /// <summary>
        /// beta_b comes from one of the two Betab methods, and memberType is the criteria
        /// MemberType setting.
        /// </summary>
        double DesignBendingStrengthForLaterallySupported(double beta_b, double Ze, double Zp, double fy, EMemberType memberType);

        /// <summary>
        /// The result is the Mcr argument of NondimentionalSlendernessRatioLambdaLT. The
        /// unsupported chain then runs lambdaLT and alphaLT into PhiLT, then chiLT, then fbd, then
        /// the major-axis strength.
        /// </summary>
        double ElasticLateralBucklingMomentMcr(double E, double Iy, double L_LT, double G, double It, double Iw);

        double NondimentionalSlendernessRatioLambdaLT(double beta_b, double Zp, double Ze, double fy, double Mcr);

        double ImperfectionParameterAlphaLT(bool isRolled);

        double PhiLT(double alphaLT, double lambdaLT);

        /// <summary>
        /// lambdaLT is passed again here even though PhiLT has already used it.
        /// </summary>
        double BendingStressReductionFactorChiLT(double phiLT, double lambdaLT);

        double DesignBendingCompressiveStress(double chiLT, double fy);
        /// <summary>
        /// Only the major axis has a laterally unsupported variant. It combines beta_b with Zp and
        /// the fbd from DesignBendingCompressiveStress.
        /// </summary>
        double DesignBendingStrengthMajorForLaterallyUnsupported(double beta_b, double Zp, double fbd);

        #endregion

        #region Shear Capacities

        /// <summary>
        /// The region headings below split on this ratio at 0.6 and 1.0.
        /// </summary>
        double ShearRatio(double V, double Vd);

        #endregion

        #region Bending Capacities Under Shear (V/Vd) <= 0.6
        
        /// <summary>
        /// The result matches the beta argument of
        /// DesignBendingStrengthForHighShearConditionPlasticAndCompact.
        /// </summary>
        double Beta(double V, double Vd);

        #endregion

        #region Bending Capacities Under high shear (0.6 < V/Vd <= 1.0) for Plastic and Compact

        /// <summary>
        /// Md and Mfd are both inputs, so the caller must compute them before this call.
        /// </summary>
        double DesignBendingStrengthForHighShearConditionPlasticAndCompact(double Md, double beta, double Mfd, double Ze, double fy);

        #endregion

        #region Bending Capacities Under high shear (0.6 < V/Vd <= 1.0) for Semicompact

        /// <summary>
        /// Takes no shear value at all, only Ze and fy.
        /// </summary>
        double DesignBendingStrengthForHighShearConditionSemicompact(double Ze, double fy);


        #endregion
        #region Combined Force  -- 7.5.1.2 -- Table 12


        /// <summary>
        /// alpha1 and alpha2 come from Alpha1 and Alpha2. Mndz and Mndy come from the
        /// shape-specific Mnd methods below, which take the same n as the alpha methods.
        /// </summary>
        double CombinedAxialBendingSectionStrengthForPlasticCompactEqn1(double Mz, double My, double Mndz, double Mndy, double alpha1, double alpha2);

        double Alpha1(double n, EShape shape);

        double Alpha2(double n, EShape shape);
        

        /// <summary>
        /// The result is the Nd argument of Eqn2 and of the semicompact check.
        /// </summary>
        double Nd(bool isCompressionCritical, double Ag, double fy, double Td);

        double CombinedAxialBendingSectionStrengthForPlasticCompactEqn2(double N, double Nd, double Mz, double My, double Mdz, double Mdy);

        double MndForPlates(double Md, double n);

        double MndzForWeldedIorH(double Mdz, double n, double a);

        double MndyForWeldedIorH(double Mdy, double n, double a);

        double MndzForStandardIorH(double Mdz, double n);

        double MndyForStandardIorH(double Mdy, double n);

        double MndForHSSRectAndBox(double Md, double n, double a);

        double MndForHSSRoundAndPipe(double Md, double n);

        /// <summary>
        /// The result is the Meff argument of CombinedAxialTensionBendingOverallMemberStrength, and
        /// psi matches the nullable Psi criterion.
        /// </summary>
        double CalculateMeff(double M, double psi, double T, double Zec, double A, double Md);

        /// <summary>
        /// Takes exactly the same arguments as Eqn2, so the two can be swapped by section class
        /// without changing what is gathered.
        /// </summary>
        double CombinedAxialBendingSectionStrengthForSemiCompact(double N, double Nd, double Mz, double My, double Mdz, double Mdy);

        #endregion
        #region Combined Force in 12.8

        double CombinedAxialTensionBendingOverallMemberStrength(double Meff, double Md);

        /// <summary>
        /// The two overall checks differ in their inputs. Version 2 takes Pdz, Ky, Kz and both Cmy
        /// and Cmz, while version 1 takes Pdy, Ky, K_LT and only Cmy.
        /// </summary>
        double CombinedAxialCompressionBendingOverallMemberStrength2(double P, double Pdz, double Ky, double Kz, double Cmy, double Cmz, double My, double Mz, double Mdy, double Mdz);
        double CombinedAxialCompressionBendingOverallMemberStrength1(double P, double Pdy, double Ky, double K_LT, double Cmy, double My, double Mz, double Mdy, double Mdz);

        double K(double Lambda, double n);

        /// <summary>
        /// CmLT matches the nullable CmLT criterion, and the result is the K_LT argument of the
        /// first overall check.
        /// </summary>
        double K_LT(double LambdaLT, double ny, double CmLT);

        #endregion


        #region -- Seismic - Section 12.7 --

        /// <summary>
        /// Every seismic method takes a SeismicFrameType, and all but the zone and importance
        /// factor methods also take a MemberFunctionalType. The criteria hold two frame types,
        /// FramingTypeR and FramingTypeT.
        /// </summary>
        double DesignTensileSeismicStrength(SeismicFrameType frameType, MemberFunctionalType memberType, double tensionCapacity, double Ag, double fy, double alpha, double An, double fu);

        double DesignTensileRuptureYieldingSeismicStrength(SeismicFrameType frameType, MemberFunctionalType memberType, double alpha, double An, double fu);

        double DesignCompressiveSeismicStrength(SeismicFrameType frameType, MemberFunctionalType memberType, double compressionCapacity);

        double DesignMinimumFySeismicRequirement(SeismicFrameType frameType, MemberFunctionalType memberType, double thickness, double fy);

        double DesignMinimumFuSeismicRequirement(SeismicFrameType frameType, MemberFunctionalType memberType, double fu);

        /// <summary>
        /// Receives the tension limit as a plain double, while the criteria store it as nullable.
        /// </summary>
        double DesignSeismicMaximumSlenderness(SeismicFrameType frameType, MemberFunctionalType memberType, double allowableTensionSlendernessLimit);

        double DesignMaximumSeismicZoneRequirement(SeismicFrameType frameType);

        /// <summary>
        /// seismicZone is an int, matching the criteria SeismicZone property.
        /// </summary>
        double DesignMaximumSeismicImportanceFactorRequirement(SeismicFrameType frameType, int seismicZone);

        double DesignMaximumSeismicSectionClassificationRequirement(SeismicFrameType frameType, MemberFunctionalType memberType);

        #endregion

        #region Shear Capacities
        #region 8.4.2 - Low Shear (V 0.6Vd) - 8.4.2.1

        /// <summary>
        /// Av comes from one of the shear area methods below, chosen by section type and axis. The
        /// circular sections have a single method each, taking only A.
        /// </summary>
        double NominalPlasticShearStrength(double Av, double fyw);

        double ShearAreaMajorForIandChannelSectionsRolled(double h, double tw);
        double ShearAreaMinorForIandChannelSectionsRolled(double b, double tf);
        double ShearAreaMinorForIandChannelSectionsWithCoverPlate(double bf, double b1, double b2, double tf, double t1, double t2);
        double ShearAreaMajorForIandChannelSectionsWelded(double d, double tw);
        double ShearAreaMinorForIandChannelSectionsWelded(double b1, double tf1, double b2, double tf2);
        double ShearAreaMajorForRectangularHollowSections(double A, double h, double b);
        double ShearAreaMinorForRectangularHollowSections(double A, double h, double b);
        double ShearAreaForCircularHollowSections(double A);
        double ShearAreaForCircularSolidSections(double A);

        #endregion

        #region 8.2 - High Shear (0.6Vd < V  Vd) - 8.2.2

        /// <summary>
        /// Tau_b is the result of NominalShearStressCorrespondingToWebBuckling. The nested regions
        /// list the steps from outermost inward: ShearBucklingCoefficientKv gives Kv,
        /// ElasticCriticalShearStressOfWeb gives Tau_cre, and NonDimensionalWebSlendernessRatio
        /// gives lambdaW, which is used for Tau_b.
        /// </summary>
        double NominalShearStrenthCorrenspondingToWebBucklingBySimplePostCriticalMethod(double Av, double Tau_b);

        #region 8.4.2.2 - (a) - Web Buckling - By Simple Post Critical Method
        double NominalShearStressCorrespondingToWebBuckling(double lambdaW, double fyw);
        #region 8.4.2.2(a)(i)
        double NonDimensionalWebSlendernessRatio(double fyw, double Tau_cre);
        #region 8.4.2.2(a)(i)-1
        double ElasticCriticalShearStressOfWeb(double Kv, double E, double Mu, double d, double tw);

        #region 8.4.2.2(a)(i)-2  --()
        /// <summary>
        /// Innermost step, so it must be computed first, and its result is the Kv argument of
        /// ElasticCriticalShearStressOfWeb.
        /// </summary>
        double ShearBucklingCoefficientKv(double c, double d, double length);

        #endregion
        #endregion
        #endregion

        #region 8.4.2.2(a)(ii)

        /// <summary>
        /// Needs results from the steps nested below: fv from YieldStrengthOfTensionField, wtf from
        /// WidthOfTensionField and phi from InclinationAngleOfTensionField, plus Tau_b and Vp.
        /// </summary>
        double NominalShearStrengthCorrespondingToWebBucklingByTensionFieldMethod(double Av, double Tau_b, double wtf, double tw, double fv, double phi, double Vp);

        #region 8.4.2.2(a)(ii)-1

        double YieldStrengthOfTensionField(double fyw, double Tau_b, double psi);

        /// <summary>
        /// This psi comes from Tau_b and phi and feeds YieldStrengthOfTensionField. It is separate
        /// from the Psi criterion passed to CalculateMeff.
        /// </summary>
        double CalculatePsi(double Tau_b, double phi);
        #endregion

        #region 8.4.2.2(a)(ii)-2
        double InclinationAngleOfTensionField(double c, double d);
        #endregion
        #region 8.4.2.2(a)(ii)-3

        /// <summary>
        /// The result is the wtf argument of the tension field strength method.
        /// </summary>
        double WidthOfTensionField(double d, double phi, double c, double sc, double st);
        #endregion

        #region 8.4.2.2 (a)(ii)(4)


        /// <summary>
        /// Mfr is the result of ReducedPlasticMomentCapacityOfTheRespectiveFlangePlate, the
        /// innermost region here.
        /// </summary>
        double AnchorageLengthOfTensionField(double phi, double Mfr, double fyw, double tw, double c);
        #region 8.4.2.2 (a)(ii)(4)-1


        double ReducedPlasticMomentCapacityOfTheRespectiveFlangePlate(double bf, double tf, double fyf, double Nf);

        #endregion
        #endregion // (a)(ii)(4)
        #endregion 
        #endregion

        #region Shear Stresses Corresponding to Plastic Bending Moment 

        #region 8.4.2.2 (b)

        double DesignShearStrength(double Vn);

        /// <summary>
        /// The result is the Vn argument of DesignShearStrength, and Vp and Vcr are both passed in.
        /// </summary>
        double NominalShearStrengthVn(double Vp, double Vcr);

                
        #endregion
        #endregion
        #endregion
        #endregion
    }



    /// <summary>
    /// IDs are grouped in blocks of 100 by topic. Each value must be unique because References07LSD
    /// uses every one as a switch case label, and C# rejects duplicate labels. As const fields,
    /// their values are copied into calling assemblies at compile time, so changing one requires
    /// those callers to be rebuilt.
    /// </summary>
    public static class ReferencesIS_800_07LSD
    {
        //Sec. 6.1
        public const int SEC_6_1 = 100;

        //Sec. 6.2
        public const int SEC_6_2 = 101;      

        //Sec. 6.3
        public const int SEC_6_3 = 102;
       
        //Sec. 6.4
        public const int SEC_6_4 = 103;
      

        //Sec. 7.1.2.1
        public const int SEC_7_1_2_1 = 200;

        //Table 7
        public const int TABLE_7 = 201;        
        
        //Sec. 7.1.2
        public const int SEC_7_1_2 = 202;

        //Table 2
        public const int TABLE_2 = 203;
        
        //Sec. 7.3.2
        public const int SEC_7_3_2 = 204;
        
        //Table 12
        public const int TABLE_12 = 205;
        
        //Sec. 7.5.1.2
        public const int Sec_7_5_1_2 = 206;
        
        //Sec. 8.4
        public const int SEC_8_4 = 300;
        
        // Sec. 8.4.1
        public const int SEC_8_4_1 = 301;
        
        //Sec. 8.4.1.1
        public const int SEC_8_4_1_1 = 302;
        
        //Sec. 8.4.2.1
        public const int SEC_8_4_2_1 = 303;

         //Sec. 8.4.2.2(a)
        public const int SEC_8_4_2_2_a = 304;
        
        //Sec. 8.4.2.2(b)
        public const int SEC_8_4_2_2_b = 305;
        
        #region 8.2

    #region 8.2.1

        //Sec. 8.2.1.1(a)
        public const int SEC_8_2_1_1_a = 400;

        //Sec. 8.2.1.2
        public const int SEC_8_2_1_2 = 401;

        //Sec. 8.2.1.3
        public const int SEC_8_2_1_3 = 402;

        //Sec. 8.2.2
        public const int SEC_8_2_2 = 403;

        //Sec. 8.2.2.1
        public const int SEC_8_2_2_1 = 404;

        //Sec. 9.2.2(a)
        public const int SEC_9_2_2_a = 405;

        //Sec. 9.2.2(b)
        public const int SEC_9_2_2_b = 406;

    #endregion

        #region 8.3

        //Sec. 9.3.1.1
        public const int SEC_9_3_1_1 = 500;

        //Sec. 9.3.1.2(a)
        public const int SEC_9_3_1_2_a = 501;

        //Sec. 9.3.1.2(b)
        public const int SEC_9_3_1_2_b = 502;

        //Sec. 9.3.1.2(c)
        public const int SEC_9_3_1_2_c = 503;

        //Sec. 9.3.1.2(d)
        public const int SEC_9_3_1_2_d = 504;

        //Sec. 9.3.1.2(e)
        public const int SEC_9_3_1_2_e = 505;

        //Sec. 9.3.1.3
        public const int SEC_9_3_1_3 = 506;

        //Sec. 9.3.2.1
        public const int SEC_9_3_2_1 = 507;

        //Sec. 9.3.2.2
        public const int SEC_9_3_2_2 = 508;

        //Table 17
        public const int TABLE_17 = 509;

        //Table 18
        public const int TABLE_18 = 510;


        #endregion
    #endregion

        #region Sec 12

        //Sec. 12.7.1.1
        public const int SEC_12_7_1_1 = 600;

        //Sec. 12.7.2.1
        public const int SEC_12_7_2_1 = 601;

        //Sec. 12.7.2.2
        public const int SEC_12_7_2_2 = 602;

        //Sec. 12.7.2.4
        public const int SEC_12_7_2_4 = 603;

        //Sec. 12.7.2.6
        public const int SEC_12_7_2_6 = 604;

        //Sec. 12.8.1.1
        public const int SEC_12_8_1_1 = 605;

        //Sec. 12.8.2.1
        public const int SEC_12_8_2_1 = 606;

        //Sec. 12.8.2.2
        public const int SEC_12_8_2_2 = 607;

        //Sec. 12.8.2.3
        public const int SEC_12_8_2_3 = 608;

        //Sec. 12.8.2.5
        public const int SEC_12_8_2_5 = 609;

        //Sec. 12.8.2.7
        public const int SEC_12_8_2_7 = 610;

        //Sec. 12.8.4.1
        public const int SEC_12_8_4_1 = 611;

        //Sec. 12.10.1.1
        public const int SEC_12_10_1_1 = 612;

        //Sec. 12.11.1
        public const int SEC_12_11_1 = 613;

        //Sec. 12.11.1.1
        public const int SEC_12_11_1_1 = 614;

        //Sec. 12.11.3.1
        public const int SEC_12_11_3_1 = 615;
        #endregion
        
        //IS 1893
        public const int IS_1893 = 616;

        //Sec. 2
        public const int SEC_2 = 700;

        //IS 2062
        public const int IS_2062 = 701;

        //Sec. 8.4(2007), Sec. 3.8(2009), 3.8, Table 3
        public const int SEC_3_8_Table3 = 800;

        //Sec. 8.4(2007), Sec. 3.8(2009), 3.8, Table 3(I)
        public const int SEC_3_8_Table3_I = 801;

        //Sec. 8.4(2007), Sec. 3.8(2009), 3.8, Table 3(II)
        public const int SEC_3_8_Table3_VI = 802;

        // Sec. 3.7.2
        public const int SEC_3_7_2 = 900;

    }
}
