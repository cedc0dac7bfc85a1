using Bentley.Structural.SteelDesign;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.SeismicDesignCode
{
    /// <summary>
    /// U2 takes the same inputs as the non-seismic U2 plus Rd. ProbableYieldStress takes the Ry
    /// from MaterialRy. Both Lcr methods take k alongside Fy and ry. The intermediate
    /// width-to-thickness method takes kL_r and two limits, so both limits must be computed before
    /// calling it. The probable compressive and post-buckling methods take identical arguments,
    /// including Cr, so pass the same Cr to both. The two axial load limits differ only by frame
    /// ductility and share A and Fy.
    /// </summary>
    public interface ISeismicDesignCode14
    {
        /// <summary>
        /// <see cref="CL_4_3_6_7"/>
        /// </summary>
        double U2(double SumCf, double SumVf, double Deltaf, double h, double Rd);

        /// <summary>
        /// <see cref="CL_8_4_1"/>
        /// </summary>
        double ProbableYieldStress(double Fy, double Ry);

        /// <summary>
        /// <see cref="CL_8_4_1"/>
        /// </summary>
        double MaterialRy();

        /// <summary>
        /// <see cref="CL_8_4_1"/>
        /// </summary>
        double MinimumProbableYieldStress();

        /// <summary>
        /// <see cref="CL_8_4_1"/>
        /// </summary>
        double MaximumProbableYieldStressForHSS();

        #region CL 13.5

        /// <summary>
        /// <see cref="CL_13_5_Intro"/>
        /// </summary>
        ESectionClass SeismicDesignSectionClassForDuctileMomentFrameBeam();

        /// <summary>
        /// <see cref="CL_13_5_Intro"/>
        /// </summary>
        ESectionClass SeismicDesignSectionClassForDuctileMomentFrameColumn();

        /// <summary>
        /// <see cref="CL_13_5_Intro"/>
        /// </summary>
        ESectionClass SeismicDesignSectionClassForModeratelyDuctileMomentFrameBeam();

        /// <summary>
        /// <see cref="CL_13_5_Intro"/>
        /// </summary>
        ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameBeam();

        /// <summary>
        /// <see cref="CL_13_5_Intro"/>
        /// </summary>
        ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameColumn();

        /// <summary>
        /// <see cref="CL_13_5_c_1"/>
        /// </summary>
        double LcrForDuctileFrame(double Fy, double ry, double k);

        /// <summary>
        /// <see cref="CL_13_5_d_1"/>
        /// </summary>
        double LcrForModeratelyDuctileFrame(double Fy, double ry, double k);

        /// <summary>
        /// <see cref="CL_13_5_c_2"/>
        /// </summary>
        double MaximumFactoredAxialLoadForDuctileMomentFrames(double A, double Fy);

        /// <summary>
        /// <see cref="CL_13_5_d_2"/>
        /// </summary>
        double MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(double A, double Fy);

        /// <summary>
        /// <see cref="CL_13_5_c_4_a"/>
        /// </summary>
        double MaximumSlendernessRatio();

        /// <summary>
        /// <see cref="CL_13_5_c_4_a"/>
        /// </summary>
        double MaximumSlendernessRatioForHSS();

        /// <summary>
        /// <see cref="CL_13_5_c_4"/>
        /// </summary>
        double MaximumSlendernessRatioOfIndividualPart(double MemberSlendernessRatio);
        #endregion CL 13.5

        #region CL 13.6

        /// <summary>
        /// <see cref="CL_13_6_g_1_ii"/>
        /// </summary>
        double MaxWidthToThicknessRatioForRectangularHSS(double Fy);

        /// <summary>
        /// <see cref="CL_13_5_c_1"/>
        /// </summary>
        double MaxWidthToThicknessRatioForCircularHSS(double Fy);

        /// <summary>
        /// <see cref="CL_13_6_g_1"/>
        /// </summary>
        double MaxWidthToThicknessRatioForAngles(double Fy);

        /// <summary>
        /// <see cref="CL_13_6_g_1_iii"/>
        /// </summary>
        double MaxWidthToThicknessRatioForT2LInMinorAxis(double Fy);

        /// <summary>
        /// <see cref="CL_13_6_g_1_iii"/>
        /// </summary>
        double MaxWidthToThicknessRatioForIntermediateRange(double kL_r, double MaxRatio1, double MaxRatio2);

        /// <summary>
        /// <see cref="CL_13_6_g_2_i"/>
        /// </summary>
        double ProbableTensileResistance(double A, double Ry, double Fy);

        /// <summary>
        /// <see cref="CL_13_6_g_2_iii"/>
        /// </summary>
        double ProbableCompressiveResistance(double A, double Ry, double Fy, double Cr);

        /// <summary>
        /// <see cref="CL_13_6_g_2_iii"/>
        /// </summary>
        double ProbablePostBucklingCompressiveResistance(double A, double Ry, double Fy, double Cr);
        #endregion CL 13.6
    }
}
