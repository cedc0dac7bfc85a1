/*
 * Holds the read-only intermediate lists behind the tension checks: the nominal yielding and
 * fracture strengths, with An listed between them.
 */
using SteelDesigner=Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IAxialTensionIntermediateResults2004
    {
        SteelDesigner.CIntermediateResultList TnYielding { get; }
        SteelDesigner.CIntermediateResultList An { get; }
        SteelDesigner.CIntermediateResultList TnFracture { get; }
    }
}
