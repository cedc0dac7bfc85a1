/*
 * Pairs each measured ratio with its limit as read-only lists, for width to thickness and for web
 * depth to thickness, so that a check can compare each ratio with its limit.
 */
using Designer=Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2004.Results
{
    public interface IDimensionalLimitsIntermediateResults2004
    {
        Designer.CIntermediateResultList WidthToThicknessRatio { get; }

        Designer.CIntermediateResultList WidthToThicknessLimit { get; }

        Designer.CIntermediateResultList WebDepthToThicknessRatio { get; }

        Designer.CIntermediateResultList WebDepthToThicknessLimit { get; }
    }
}
