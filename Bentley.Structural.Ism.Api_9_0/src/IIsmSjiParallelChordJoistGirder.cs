/*
 * Declares a parallel-chord joist girder with nullable depth, space count, point load, load kind
 * and bearing, plus a call that sets its standard SJI name.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSjiParallelChordJoistGirder: IIsmParametricSteelJoist
{
double? Depth { get;set; }

int? Spaces { get;set; }

double? PointLoad { get;set; }

IsmLimitState? LoadKind { get;set; }

IsmSteelJoistBearing? Bearing { get;set; }

bool SetStandardSjiName();

bool CopyShadowId(double depthTolerance, double loadTolerance);
}
}
