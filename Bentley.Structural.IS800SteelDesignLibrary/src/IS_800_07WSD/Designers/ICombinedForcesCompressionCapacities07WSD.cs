/*
 * Internal contract giving allowable compression stress capacities for r and t plus single Lambdaz
 * and Lambday intermediate results.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    internal interface ICombinedForcesCompressionCapacities07WSD
    {
      CCapacity AllowableCompStressR { get; }
      CCapacity AllowableCompStressT { get; }
      CIntermediateResult Lambdaz { get; }
      CIntermediateResult Lambday { get; }
    }
}
