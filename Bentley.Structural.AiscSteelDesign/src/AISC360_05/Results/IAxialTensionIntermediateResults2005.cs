/*
 * Exposes the intermediate lists behind the tension capacities: Pnt, Ae and the tensile-rupture
 * Pnt.
 */
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Results
{
    public interface IAxialTensionIntermediateResults2005
    {
        CIntermediateResultList Pnt { get; }

        CIntermediateResultList Ae { get; }

        CIntermediateResultList PntTensileRupture { get; }
    }
}
