using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.SeismicDesignCode
{
  /// <summary>
  /// Seismic rules of the design code, returned as plain doubles and section classes. Stresses are
  /// in MPa, lengths in mm and forces in N, per the parameter comments. Capacities elsewhere are
  /// documented in kN, so convert before comparing.
  /// </summary>
  public interface ISeismicDesignCode09
  {
    /// <summary>
    /// U2 or U4 Second order effects
    /// </summary>
    double U2(double SumCf, double SumVf, double Deltaf, double h, double Rd);

    /// <summary>
    /// In MPa
    /// </summary>
    /// <param name="Fy"> Specified Yield Stress in MPa </param>
    /// <param name="Ry"> Ratio of Expected Yield Stress to Minimum Specified Yield Stress </param>
    double ProbableYieldStress(double Fy, double Ry);

    /// <summary>
    /// Ry comes from the implementation, while ProbableYieldStress takes it as an argument.
    /// </summary>
    double MaterialRy();

    /// <summary>
    /// These bounds take no arguments, so the member's own Fy does not enter them.
    /// </summary>
    double MinimumProbableYieldStress();

    double MaximumProbableYieldStressForHSS();

    /// <summary>
    /// Highest section class allowed, chosen by frame ductility and member role.
    /// </summary>
    ESectionClass SeismicDesignSectionClassForDuctileMomentFrameBeam();

    ESectionClass SeismicDesignSectionClassForDuctileMomentFrameColumn();

    ESectionClass SeismicDesignSectionClassForModeratelyDuctileMomentFrameBeam();

    ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameBeam();

    ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameColumn();

    /// <summary>
    /// Lcr in mm
    /// </summary>
    /// <param name="k"> Factor used to calculate the nominal compressive resistance </param>
    double LcrForDuctileFrame(double Fy, double ry, double k);

    /// <summary>
    /// Lcr in mm
    /// </summary>
    /// <param name="k"> Factor used to calculate the nominal compressive resistance </param>
    double LcrForModeratelyDuctileFrame(double Fy, double ry, double k);

    /// <summary>
    /// MaximumFactoredAxialLoad in N
    /// </summary>
    /// <param name="A"> Compression area of the cross section</param>
    /// <param name="Fy"> Material Yield Stress in MPa</param>
    double MaximumFactoredAxialLoadForDuctileMomentFrames(double A, double Fy);

    /// <summary>
    /// MaximumFactoredAxialLoad in N
    /// </summary>
    /// <param name="A"> Compression area of the cross section</param>
    /// <param name="Fy"> Material Yield Stress in MPa</param>
    double MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(double A, double Fy);

    /// <summary>
    /// MaximumSlendernessRatio
    /// </summary>
    double MaximumSlendernessRatio();

    /// <summary>
    /// MaximumSlendernessRatio For HSS
    /// </summary>
    double MaximumSlendernessRatioForHSS();

    /// <summary>
    /// MaximumSlendernessRatioOfIndividualPart
    /// </summary>
    double MaximumSlendernessRatioOfIndividualPart(double MemberSlendernessRatio);

    /// <summary>
    /// MaximumWidthToThicknessRatio for rectangular HSS
    /// </summary>
    double MaxWidthToThicknessRatioForRectangularHSS(double Fy);

    /// <summary>
    /// MaximumWidthToThicknessRatio for circular HSS
    /// </summary>
    double MaxWidthToThicknessRatioForCircularHSS(double Fy);

    /// <summary>
    /// MaximumWidthToThicknessRatio for Angles
    /// </summary>
    double MaxWidthToThicknessRatioForAngles(double Fy);

    /// <summary>
    /// MaximumWidthToThicknessRatio for T and 2L in Minor axis compression
    /// </summary>
    double MaxWidthToThicknessRatioForT2LInMinorAxis(double Fy);

    /// <summary>
    /// MaximumWidthToThicknessRatio for I Shaped member
    /// </summary>
    double MaxWidthToThicknessRatioForIntermediateRange(double kL_r, double MaxRatio1, double MaxRatio2);

    /// <summary>
    /// PTR in N
    /// </summary>
    /// <param name="A"> Gross Cross Sectional Area in mm2 </param>
    /// <param name="Ry"> Ratio of Expected Yield Stress to Minimum Specified Yield Stress </param>
    /// <param name="Fy"> Material Yield Stress in MPa</param>
    double ProbableTensileResistance(double A, double Ry, double Fy);

    /// <summary>
    /// PCR in N
    /// </summary>
    /// <param name="A"> Gross Cross Sectional Area in mm2 </param>
    /// <param name="Ry"> Ratio of Expected Yield Stress to Minimum Specified Yield Stress </param>
    /// <param name="Fy"> Specified Yield Stress in MPa </param>
    /// <param name="Cr"> Compressive Resistance in N </param>
    double ProbableCompressiveResistance(double A, double Ry, double Fy, double Cr);

    /// <summary>
    /// PPCR in N
    /// </summary>
    /// <param name="A"> Gross Cross Sectional Area in mm2 </param>
    /// <param name="Ry"> Ratio of Expected Yield Stress to Minimum Specified Yield Stress </param>
    /// <param name="Fy"> Material Yield Stress in MPa </param>
    /// <param name="Cr"> Compressive Resistance in N </param>
    double ProbablePostBucklingCompressiveResistance(double A, double Ry, double Fy, double Cr);
  }
}
