/*
 * Internal contract giving one CCapacity each for allowable bending tension and compression stress
 * in r and t, plus the LambdaLT intermediate result.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    internal interface ICombinedForcesBendingCapacities07WSD
    {
      CCapacity AllowBendTenStressR { get; }
      CCapacity AllowBendCompStressR { get; }
      CCapacity AllowBendTenStressT { get; }
      CCapacity AllowBendCompStressT { get; }
      CIntermediateResult LambdaLT { get; }
    }
}
