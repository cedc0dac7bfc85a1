/*
 * Read-only axial tension intermediate values: An, plus factor and unbraced-length lists given
 * separately for r and t.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07LSD.Results
{
    public interface IAxialTensionIntermediateResults07LSD
    {
        CIntermediateResultList An { get; }

        CIntermediateResultList Kr { get; }

        CIntermediateResultList UnbracedLengthr { get; }

        CIntermediateResultList Kt { get; }

        CIntermediateResultList UnbracedLengtht { get; }
    }
}
