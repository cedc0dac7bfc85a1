/*
 * Extends ICapacities with allowable bending tension and compression stress lists, each given for
 * r and t.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    public interface IBendingCapacities07WSD : ICapacities
    {
        CCapacityList AllowBendTenStressR { get; }

        CCapacityList AllowBendTenStressT { get; }

        CCapacityList AllowBendCompStressR { get; }

        CCapacityList AllowBendCompStressT { get; }
    }
}
