/*
 * Extends ICapacities with read-only allowable compression stress lists for r, t and FTB, plus two
 * slenderness lists held as capacities.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    public interface IAxialCompressionCapacities07WSD : ICapacities
    {
        CCapacityList AllowCompStressR { get; }

        CCapacityList AllowCompStressT { get; }

        CCapacityList AllowCompStress_FTB { get; }

        CCapacityList allowCompressionSlendernessR { get; }

        CCapacityList allowCompressionSlendernessT { get; }
    }
}
