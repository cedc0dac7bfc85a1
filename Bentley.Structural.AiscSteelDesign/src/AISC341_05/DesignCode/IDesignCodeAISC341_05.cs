/*
 * Contract for the AISC 341-05 seismic formulas that CDesignCodeAISC341_05 implements and
 * CAISC341Code_05 hands to each rigid-frame joint. The first five members are member-level checks
 * keyed by frame type, bracing type, member type and section segment. The last seven are the joint
 * moment and shear terms that combine into the column-beam moment ratio.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;
using System.Runtime.InteropServices;

namespace Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode
{
    [ComConversionLoss]
    public interface IDesignCodeAISC341_05
    {
        /// <summary>
        /// Under OMF the implementation returns the magnitude of Mr; for other frame types it
        /// computes the strength from Ry, Z and Fy instead.
        /// </summary>
        double ExpectedFlexuralStrength(
            EMomentFrameType MomentFrameType,
            double Mr,
            double Ry,
            double Z,
            double Fy );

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
            double Fy );

        /// <summary>
        /// Reports its limit through an out parameter rather than a return value; the
        /// implementation assigns it on every path.
        /// </summary>
        void LimitingWidthToThicknessRatiosAISC341_05(
            ESegmentType SegmentType,
            EShape SectionShape,
            EMemberType MemberType,
            bool IsCombinedFlexureAndAxial,
            double E,
            double Fy,
            double Pu,
            double Ag,
            out double Lambdaps );

        /// <summary>
        /// Vh1 and Vh2 match the first two parameters of Mvi, and Mv matches the second parameter
        /// of Mpbi, so shears can be chained into the moment from shear and then into the beam
        /// moment.
        /// </summary>
        double Mpci( double Zc, double Fyc, double Pc, double Ag );
        double Mpri( double Ry, double Zb, double Fyb );
        double Mpbi( double Mpr, double Mv );
        double Mvi( double Vh1, double Vh2, double dc, double Sh );
        double Vh1( double Ry, double Mp, double Lh, double Vg );
        double Vh2( double Ry, double Mp, double Lh, double Vg );
        double BeamToColumnRatio( double SumMpc, double SumMpb );
    }
}
