/*
 * Internal contract exposing allowable shear stress as single CCapacity values for r and t.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Designers
{
    internal interface ICombinedForcesShearCapacities07WSD
    {
        CCapacity AllowShearStressR { get; }

        CCapacity AllowShearStressT { get; }
    }
}
