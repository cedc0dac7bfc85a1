/*
 * Contract for the AISC 341-10 counterpart of the 341-05 formulas, reusing the member, section and
 * frame-type enums of the 2005 code. Its first four members have the same signatures as in
 * IDesignCodeAISC341_05. The width-to-thickness method instead yields two limits, and no joint
 * moment terms are declared.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System.Runtime.InteropServices;

namespace Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode
{
    [ComConversionLoss]
    public interface IDesignCodeAISC341_10
    {
        double ExpectedFlexuralStrength(
            EMomentFrameType MomentFrameType,
            double Mr,
            double Ry,
            double Z,
            double Fy);

        double RequiredBraceStrength(
            EMomentFrameType MomentFrameType,
            EMemberBracingType MemberBrancingType,
            EMemberType MemberType,
            double ExpectedFlexuralStrength,
            double Pr,
            double ho,
            bool IsDoubleCurvature);

        double RequiredBraceStiffness(
            EMomentFrameType MomentFrameType,
            EMemberBracingType MemberBracingType,
            EMemberType MemberType,
            double ExpectedFlexuralStrength,
            double Pr,
            double ho,
            double Lb,
            bool IsDoubleCurvature);

        double BraceMaximumSpacing(
            EMomentFrameType MomentFrameType,
            double ry,
            double E,
            double Fy);

		/// <summary>
		/// Returns Lambdamd and Lambdahd through two out parameters, which C# requires an
		/// implementation to assign before returning.
		/// </summary>
		void LimitingWidthToThicknessRatiosAISC341_10(
			ESegmentType SegmentType,
			EShape SectionShape,
			EMemberType MemberType,
			bool IsCombinedFlexureAndAxial,
			double E,
			double Fy,
			double Pu,
			double Ag,
			out double Lambdamd,
			out double Lambdahd );
    }
}
