/*
 * Read-only lists of the intermediate CSA S16-14 shear quantities, with one list for each value,
 * kept beside IShearCapacities14.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Results
{
    public interface IShearIntermediateResults14
    {
        CIntermediateResultList Fst { get; }

        CIntermediateResultList kvt { get; }

        CIntermediateResultList kat { get; }
        
        CIntermediateResultList Fcrit { get; }
        
        CIntermediateResultList Fcret { get; }
    }
}
