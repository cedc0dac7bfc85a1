/*
 * Declares the seismic design calculations that an implementation of the code supplies. These
 * cover probable yield stresses, section class limits for moment frame beams and columns, critical
 * lengths, and maximum factored axial loads. They also cover slenderness and width-to-thickness
 * limits and the probable resistances of a brace. Parameterless methods return values set by the
 * implementer.
 */
using Bentley.Structural.CSASteelDesign.SectionClassifier;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_19.SeismicDesignCode
{
    public interface ISeismicDesignCode19
    {
        double U2(double SumCf, double SumVf, double Deltaf, double h, double Rd);
        double ProbableYieldStress(double Fy, double Ry);
        double MaterialRy();
        double MinimumProbableYieldStress();
        double MaximumProbableYieldStressForHSS();
        ESectionClass SeismicDesignSectionClassForDuctileMomentFrameBeam();
        ESectionClass SeismicDesignSectionClassForDuctileMomentFrameColumn();
        ESectionClass SeismicDesignSectionClassForModeratelyDuctileMomentFrameBeam();
        ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameBeam();
        ESectionClass SeismicDesignSectionClassForLimitedDuctilityMomentFrameColumn();
        double LcrForDuctileFrame(double Fy, double ry, double k);
        double LcrForModeratelyDuctileFrame(double Fy, double ry, double k);
        double MaximumFactoredAxialLoadForDuctileMomentFrames(double A, double Fy);
        double MaximumFactoredAxialLoadForModeratelyDuctileMomentFrames(double A, double Fy);
        double MaximumSlendernessRatio();
        double MaximumSlendernessRatioForHSS();
        /// <summary>
        /// Unlike the parameterless MaximumSlendernessRatio, this limit depends on the slenderness
        /// of the whole member.
        /// </summary>
        double MaximumSlendernessRatioOfIndividualPart(double MemberSlendernessRatio);
        double MaxWidthToThicknessRatioForRectangularHSS(double Fy);
        double MaxWidthToThicknessRatioForCircularHSS(double Fy);
        double MaxWidthToThicknessRatioForAngles(double Fy);
        double MaxWidthToThicknessRatioForT2LInMinorAxis(double Fy);
        /// <summary>
        /// Combines a slenderness kL/r with two maximum ratios to give one limit.
        /// </summary>
        double MaxWidthToThicknessRatioForIntermediateRange(double kL_r, double MaxRatio1, double MaxRatio2);
        double ProbableTensileResistance(double A, double Ry, double Fy);
        /// <summary>
        /// This method and the post-buckling one below also take the compressive resistance Cr.
        /// </summary>
        double ProbableCompressiveResistance(double A, double Ry, double Fy, double Cr);
        double ProbablePostBucklingCompressiveResistance(double A, double Ry, double Fy, double Cr);
    }
}
