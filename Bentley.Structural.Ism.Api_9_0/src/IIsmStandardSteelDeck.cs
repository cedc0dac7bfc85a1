/*
 * Declares a parametric steel deck profiled by nullable top, bottom and diagonal widths plus depth
 * and thickness, with a tolerance-based CopyShadowId.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmStandardSteelDeck: IIsmParametricSteelDeck
{
double? BottomHorizontalWidth { get;set; }

double? Depth { get;set; }

double? DiagonalWidth { get;set; }

double? Thickness { get;set; }

double? TopHorizontalWidth { get;set; }

bool CopyShadowId(double distanceTolerance, double thicknessTolerance);
}
}
