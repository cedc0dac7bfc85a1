/*
 * Internal read-only pair of intermediate results, Mampx and Mampy, one per axis suffix.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    internal interface ICombinedForcesMomentAmplificationIntermediateResults97
    {
        CIntermediateResult Mampx { get; }
        CIntermediateResult Mampy { get; }
    }
}
