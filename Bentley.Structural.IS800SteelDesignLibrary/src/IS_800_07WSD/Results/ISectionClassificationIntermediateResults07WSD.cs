using Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    /// <summary>
    /// Flange, web and sum-of-legs slenderness values with their limits, as in limit-state design.
    /// </summary>
    public interface ISectionClassificationIntermediateResults07WSD : ISectionClassificationIntermediateResults07LSD
    {
    }
}
