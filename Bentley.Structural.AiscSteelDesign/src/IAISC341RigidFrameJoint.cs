/*
 * Results of one joint's moment check. The sums and the ratio are plain doubles, while per-side
 * values are nullable; the factory passes null for absent sides.
 */
namespace Bentley.Structural.AiscSteelDesign
{
    public interface IAISC341RigidFrameJoint
    {
        double ColumnBeamMomentRatio { get; }

        double SumMpc { get; }

        double SumMpb { get; }

        double? RightMpr { get; }

        double? LeftMpr { get; }

        double? RightMv { get; }

        double? LeftMv { get; }

        double? RightMpb { get; }

        double? LeftMpb { get; }

        double? TopMpc { get; }

        double? BottomMpc { get; }
    }
}
