/*
 * Read-only tension intermediate values; unlike the 07LSD tension interface it adds Tdn and Tdb,
 * matching the inputs of the rupture and block-shear allowable methods in IDesignCode07WSD.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.IS800SteelDesignLibrary.IS_800_07WSD.Results
{
    public interface IAxialTensionIntermediateResults07WSD
    {
        CIntermediateResultList An { get; }

        CIntermediateResultList Tdn { get; }

        CIntermediateResultList Tdb { get; }

        CIntermediateResultList Kr { get; }

        CIntermediateResultList UnbracedLengthr { get; }

        CIntermediateResultList Kt { get; }

        CIntermediateResultList UnbracedLengtht { get; }
    }
}
