using System;
using System.Runtime.InteropServices;
using Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode
{
    #region Types of cases

    /// <summary>
    /// All cases
    /// </summary>
    public enum ECase2010
    {
        /// <summary>
        /// Case 1
        /// </summary>
        Case1,
        /// <summary>
        /// Case 2
        /// </summary>
        Case2,
        /// <summary>
        /// Case 3
        /// </summary>
        Case3,
        /// <summary>
        /// Case 4
        /// </summary>
        Case4,
        /// <summary>
        /// Case 5
        /// </summary>
        Case5,
        /// <summary>
        /// Case 6
        /// </summary>
        Case6,
        /// <summary>
        /// Case 7
        /// </summary>
        Case7,
        /// <summary>
        /// Case 8
        /// </summary>
        Case8,
        /// <summary>
        /// Case 9
        /// </summary>
        Case9,
        /// <summary>
        /// Case 10
        /// </summary>
        Case10,
        /// <summary>
        /// Case 11
        /// </summary>
        Case11,
        /// <summary>
        /// Case 12
        /// </summary>
        Case12,
        /// <summary>
        /// Case 13
        /// </summary>
        Case13,
        /// <summary>
        /// Case 14
        /// </summary>
        Case14,
        /// <summary>
        /// Case 15
        /// </summary>
        Case15,
        /// <summary>
        /// Case 16
        /// </summary>
        Case16,
        /// <summary>
        /// Case 17
        /// </summary>
        Case17,
        /// <summary>
        /// Case 18
        /// </summary>
        Case18,
        /// <summary>
        /// Case 19
        /// </summary>
        Case19,
        /// <summary>
        /// Case 20
        /// </summary>
        Case20,
    }

    #endregion
    /// <summary>
    /// The design code, for the flexure, the design code in 360 10.
    /// </summary>
    [ComVisible(true)]
    [Guid("7546A5E8-468E-4698-BEA4-58DE7ED02B00")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComConversionLoss]
    public interface IDesignCode2010
    {
        #region F-1 Flexural member
        /// <summary>
        /// The Lateral Torsional Buckling Modification Factor for Cb.
        /// </summary>
        /// <param name="Mmax">The maximum moment value.</param>
        /// <param name="Ma">The value of the absolute magnitude of the moment at 1/4 point of the unbraced length.</param>
        /// <param name="Mb">The value of the absolute magnitude of the moment at the center point of the unbraced length.</param>
        /// <param name="Mc">The value of the absolute magnitude of the moment at 3/4 point of the unbraced length.</param>
        /// <param name="CbModificationFactor">The modification factor Cb value or 1.</param>
        /// <returns>The Lateral Torsional Buckling Modification Factor.</returns>
        double LateralTorsionalBucklingModificationFactorCb(double Mmax, double Ma, double Mb, double Mc, double CbModificationFactor);
        /// <summary>
        /// The Lateral Torsional Buckling Modification Factor For Single Symmetric Members In Reverse Curvature.
        /// </summary>
        /// <param name="Mmax">The maximum moment value.</param>
        /// <param name="Ma">The value of the absolute magnitude of the moment at 1/4 point of the unbraced length.</param>
        /// <param name="Mb">The value of the absolute magnitude of the moment at the center point of the unbraced length.</param>
        /// <param name="Mc">The value of the absolute magnitude of the moment at 3/4 point of the unbraced length.</param>
        /// <param name="Rm">The coefficient Rm.</param>
        /// <returns>The Lateral Torsional Buckling Modification Factor For Single Symmetric Members In Reverse Curvature.</returns>
        double FactorCbForSingleSymmetricMembersInReverseCurvature(double Mmax, double Ma, double Mb, double Mc, double Rm);
        /// <summary>
        /// The Web Plastification Factor For Compression Flange Yielding, Case II.
        /// </summary>
        /// <returns>The value of web plastification factor for compression flange yielding.</returns>
        double RpcWebPlastificationFactorCaseII();
        /// <summary>
        /// The nominal flexural strength for all Tee-Loaded-In-The-Plane-Of-Symmetry with non compact flange.
        /// </summary>
        /// <param name="Mp">The plastic moment.</param>
        /// <param name="My">The yield moment.</param>
        /// <param name="Fy">The yield stress.</param>
        /// <param name="Sxc">The elastic section modulus about the major axis to the compression limit of its flange.</param>
        /// <param name="Lambda">The slenderness ratio for a stiffened element for a compression member.</param>
        /// <param name="Lambdapf">The limit slenderness ratio for a compact flexural member.</param>
        /// <param name="Lambdarf">The limit slenderness ratio for a non compact slender flexural member.</param>
        /// <returns>The  nominal flexural strength.</returns>
        double NominalFLBForTeesLoadedInThePlaneOfSymmetryWithNonCompactFlange(double Mp, double My, double Fy, double Sxc, double Lambda, double Lambdapf, double Lambdarf);
        /// <summary>
        /// The nominal flexural strength for all Tee-Loaded-In-The-Plane-Of-Symmetry with slender flange.
        /// </summary>
        /// <param name="Sxc">The elastic section modulus about the major axis to the compression limit of its flange.</param>
        /// <param name="E">The modulus of elasticity.</param>
        /// <param name="bf">The flange width value.</param>
        /// <param name="tf">The flange thickness.</param>
        /// <returns>The nominal flexural strength.</returns>
        double NominalFLBForTeesLoadedInThePlaneOfSymmetryWithSlenderFlange(double Sxc, double E, double bf, double tf);
        /// <summary>
        /// The nominal flexural strength for tee-stem-loaded-local-buckling.
        /// </summary>
        /// <param name="Fcr">The critical stress.</param>
        /// <param name="Sx">The section modulus.</param>
        /// <returns>The nominal flexural strength.</returns>
        double NominalTeeStemLocalBuckling(double Fcr, double Sx);
        /// <summary>
        /// The critical stress formula for compact tee-stem local buckling.
        /// </summary>
        /// <param name="Fy">The yield stress.</param>
        /// <returns>The critical stress.</returns>
        double CriticalStreesForCompactTeeStemLocalBuckling(double Fy);
        /// <summary>
        /// The critical stress formula for non compact tee-stem local buckling.
        /// </summary>
        /// <param name="Fy">The yield stress.</param>
        /// <param name="E">The modulus of elasticity.</param>
        /// <param name="d">The section depth.</param>
        /// <param name="tw">The web thickness.</param>
        /// <returns>The critical stress.</returns>
        double CriticalStreesForNonCompactTeeStemLocalBuckling(double Fy, double E, double d, double tw);
        /// <summary>
        /// The critical stress formula for slender tee-stem local buckling.
        /// </summary>
        /// <param name="E">The modulus of elasticity.</param>
        /// <param name="d">The section depth.</param>
        /// <param name="tw">The web thickness.</param>
        /// <returns>The critical stress.</returns>
        double CriticalStreesForSlenderTeeStemLocalBuckling(double E, double d, double tw);
        /// <summary>
        /// The modified "Column-Slenderness-L-Over-R-Ratio" for built up section with welds or preload.
        /// </summary>
        /// <param name="K">The effective length factor.</param>
        /// <param name="L">The unbraced length.</param>
        /// <param name="r">The radius of gyration.</param>
        /// <param name="Ki">The effective length factor for individual member.</param>
        /// <param name="ri">The radius of gyration of the individual segment.</param>
        /// <param name="a">The clear distance.</param>
        /// <returns>The value of modified "Column-Slenderness-L-Over-R-Ratio" for built up section with welds or preload.</returns>
        double ModifiedColumnSlendernessForBuiltUpSectionsWithWeldsOrPretensionedBolts2010(double K, double L, double r, double Ki, double ri, double a);
        #endregion
        /// <summary>
        /// The AISC341-10 design code.
        /// </summary>
        IDesignCodeAISC341_10 DesignCodeAISC341_10 { get; }
        /// <summary>
        /// The RmFactor method for AISC360-10.
        /// </summary>
        /// <param name="FrameType">The frame type.</param>
        /// <param name="Pstory">The Pstory.</param>
        /// <param name="Pfm">The Pfm.</param>
        /// <returns>The value.</returns>
        double RmFactor(Structural.AiscSteelDesign.AISC360_05.Member.EFrameType FrameType, double Pstory, double Pfm);
    }

    /// <summary>
    /// Handles some references to standard.
    /// </summary>
    public static class ReferencesAISC360_10
    {
        #region Base consequences factor
        /// <summary>
        /// Reference to Table B 4.1a, i.e. Limiting Width-to-Thickness Ratios for Compression Elements
        /// </summary>
        public const int SEC_B_4 = 102;

        /// <summary>
        /// Reference to Table B 4.1
        /// </summary>
        public const int TAB_B_4_1_a = 103;

        /// <summary>
        /// Reference to Table B 4.1
        /// </summary>
        public const int TAB_B_4_1_b = 104;

        /// <summary>
        /// Reference to Table B4.1, case 1, i.e. Flexure: 1. Unstiffened elements, Ends free, sides supported.
        /// </summary>
        public const int TAB_B_4_1_a_Case_1 = 105;

        /// <summary>
        /// Reference to Table B4.1, case 2, i.e. Flexure: 2. Unstiffened elements, Ends free, both edges supported
        /// </summary>
        public const int TAB_B_4_1_a_Case_2 = 106;

        /// <summary>
        /// Reference to Table B4.1, case 3, i.e. Flexure: 3. Unstiffened elements, Ends free, other edge free.
        /// </summary>
        public const int TAB_B_4_1_a_Case_3 = 107;

        /// <summary>
        /// Reference to Table B4.1, case 4, i.e. Flexure: 4. Stiffened elements, sides ( Flange Thickness ) supported.
        /// </summary>
        public const int TAB_B_4_1_a_Case_4 = 108;

        /// <summary>
        /// Reference to Table B4.1, case 5, i.e. Flexure: 5. Stiffened elements, sides ( Web Thickness ) supported.
        /// </summary>
        public const int TAB_B_4_1_a_Case_5 = 109;

        /// <summary>
        /// Reference to Table B4.1, case 6, i.e. Flexure: 6. Stiffened elements, sides supported.
        /// </summary>
        public const int TAB_B_4_1_a_Case_6 = 110;

        /// <summary>
        /// Reference to Table B4.1, case 7, i.e. Flexure: 7. Stiffened elements, sides supported (HSS round).
        /// </summary>
        public const int TAB_B_4_1_a_Case_7 = 111;

        /// <summary>
        /// Reference to Table B4.1, case 8, i.e. Flexure: 8. HSS round.
        /// </summary>
        public const int TAB_B_4_1_a_Case_8 = 112;

        /// <summary>
        /// Reference to Table B4.1, case 9, i.e. Flexure: 9. Tees.
        /// </summary>
        public const int TAB_B_4_1_a_Case_9 = 113;

        /// <summary>
        /// Reference to Table B4.1, case 10, i.e. Compression: 10. Unstiffened Elements.
        /// </summary>
        public const int TAB_B_4_1_b_Case_10 = 114;

        /// <summary>
        /// Reference to Table B4.1, case 11, i.e. Compression: 11. Stiffened Elements, sides supported (Flange thickness).
        /// </summary>
        public const int TAB_B_4_1_b_Case_11 = 115;

        /// <summary>
        /// Reference to Table B4.1, case 12, i.e. Compression: 12. Stiffened Elements, sides supported (Web thickness).
        /// </summary>
        public const int TAB_B_4_1_b_Case_12 = 116;

        /// <summary>
        /// Reference to Table B4.1, case 13, i.e. Compression: 13. Stiffened Elements, sides supported.
        /// </summary>
        public const int TAB_B_4_1_b_Case_13 = 117;

        /// <summary>
        /// Reference to Table B4.1, case 14, i.e. Compression: 14. Stiffened Elements, sides supported (HSS round).
        /// </summary>
        public const int TAB_B_4_1_b_Case_14 = 118;

        /// <summary>
        /// Reference to Table B4.1, case 15, i.e. Compression: 15. HSS round.
        /// </summary>
        public const int TAB_B_4_1_b_Case_15 = 119;

        /// <summary>
        /// Reference to Table B4.1, case 16, i.e. Compression: 16. Double Angles.
        /// </summary>
        public const int TAB_B_4_1_b_Case_16 = 120;

        /// <summary>
        /// Reference to Table B4.1, case 17, i.e. Compression: 17. Stiffened Element, both edges supported, perforated cover plate width.
        /// </summary>
        public const int TAB_B_4_1_b_Case_17 = 121;

        /// <summary>
        /// Reference to Table B4.1, case 18, i.e. Compression: 18. Angle legs.
        /// </summary>
        public const int TAB_B_4_1_b_Case_18 = 122;

        /// <summary>
        /// Reference to Table B4.1, case 19, i.e. Compression: 19. Tees (stems in compression)
        /// </summary>
        public const int TAB_B_4_1_b_Case_19 = 123;

        /// <summary>
        /// Reference to Table B4.1, case 20, i.e. Compression: 20. Flexure-compression interaction.
        /// </summary>
        public const int TAB_B_4_1_b_Case_20 = 124;

        #endregion

        #region Appendix 8 (Approximate Second-Order Analysis)
        /// <summary>
        /// Reference to §8.2.1.
        /// </summary>
        public const int AP_A_8_1 = 200;

        /// <summary>
        /// Reference to Eq A8-2.
        /// </summary>
        public const int AP_A_8_2 = 201;

        /// <summary>
        /// Reference to Eq A8-3.
        /// </summary>
        public const int AP_A_8_3 = 202;

        /// <summary>
        /// Reference to §8.4.
        /// </summary>
        public const int AP_A_8_4 = 204;

        /// <summary>
        /// Reference to Eq A-8-5.
        /// </summary>
        public const int AP_A_8_5 = 205;

        /// <summary>
        /// Reference to App 8 .3.
        /// </summary>
        public const int AP_A_8_6 = 203;

        /// <summary>
        /// Reference to Eq A-8-6.
        /// </summary>
        public const int AP_A_8_7 = 207;

        /// <summary>
        /// Reference to Eq A-8-7.
        /// </summary>
        public const int AP_A_8_8 = 208;
        #endregion


        #region Chapter E: COMPRESSION MEMBER DESIGN

        /// <summary>
        /// Reference to §4.7
        /// </summary>
        public const int E_4_7 = 450;

        /// <summary>
        /// Reference to Eq E4-8.
        /// </summary>
        public const int E_4_8 = 451;

        /// <summary>
        /// Reference to Eq E4.9
        /// </summary>
        public const int E_4_9 = 414;

        /// <summary>
        /// Reference to Eq §E4.10
        /// </summary>
        public const int E_4_10 = 411;

        /// <summary>
        /// Reference to Eq E.11
        /// </summary>
        public const int E_4_11 = 410;

        /// <summary>
        /// Reference to Eq E-6-2-a
        /// </summary>
        public const int E_6_2_a = 452;

        /// <summary>
        /// Reference to Eq E-6-2-b
        /// </summary>
        public const int E_6_2_b = 453;

        #endregion

        #region Chapter F: MEMBER DESIGN FOR FLEXURE

        /// <summary>
        /// Reference to §F1.1
        /// </summary>
        public const int F_1_1 = 590;

        /// <summary>
        /// Reference to Eq §F1-3
        /// </summary>
        public const int C_F_1_3 = 591;

        /// <summary>
        /// Reference to Eq F-4-10
        /// </summary>
        public const int F_4_10 = 592;

        /// <summary>
        /// Reference to Eq F-9-6
        /// </summary>
        public const int F_9_6 = 593;

        /// <summary>
        /// Reference to Eq F-9-7
        /// </summary>
        public const int F_9_7 = 594;

        /// <summary>
        /// Reference to Eq F-9-8
        /// </summary>
        public const int F_9_8 = 595;

        /// <summary>
        /// Reference to Eq F-9-9
        /// </summary>
        public const int F_9_9 = 596;

        /// <summary>
        /// Reference to Eq F-9-10
        /// </summary>
        public const int F_9_10 = 597;

        /// <summary>
        /// Reference to Eq F-9-11
        /// </summary>
        public const int F_9_11 = 598;

        /// <summary>
        /// Reference to Eq F-4-11
        /// </summary>
        public const int F_4_11 = 523;

        /// <summary>
        /// Reference to Eq F-4-12
        /// </summary>
        public const int F_4_12 = 524;

        /// <summary>
        /// Reference to Eq F-4-15
        /// </summary>
        public const int F_4_15 = 527;

        /// <summary>
        /// Reference to Eq F-4-16-a
        /// </summary>
        public const int F_4_16_a = 528;

        /// <summary>
        /// Reference to Eq F-4-16-b
        /// </summary>
        public const int F_4_16_b = 529;

        /// <summary>
        /// Reference to §F10-4
        /// </summary>
        public const int F_10_4 = 566;

        /// <summary>
        /// Reference to §F10-5
        /// </summary>
        public const int F_10_5 = 567;

        /// <summary>
        /// Reference to Table F10
        /// </summary>
        public const int F_10_6_a = 564;

        /// <summary>
        /// Reference to Table F10.1
        /// </summary>
        public const int F_10_6_b = 565;
        #endregion


        #region Chapter G: MEMBER DESIGN FOR SHEAR

        /// <summary>
        /// Reference to Eq §4.1.4.1
        /// </summary>
        public const int SEC_G_4 = 630;

        #endregion


        #region CHAPTER H: MEMBERS IN COMBINED FLEXURE AND AXIAL FORCE

        /// <summary>
        /// Reference to H1.2
        /// </summary>
        public const int H_1_2 = 702;

        #endregion
    }
}
