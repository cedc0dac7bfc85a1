/*
 * Declares a parametric steel deck with a sine-wave profile set by nullable depth, thickness and
 * wave length, and a CopyShadowId that takes two tolerances.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSineWaveSteelDeck: IIsmParametricSteelDeck
{
double? Depth { get;set; }

double? Thickness { get;set; }

double? WaveLength { get;set; }

bool CopyShadowId(double distanceTolerance, double thicknessTolerance);
}
}
