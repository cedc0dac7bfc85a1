/*
 * Declares a spanning member that owns rebar, features and tendon sets, and lists the support
 * members that represent it. Each Add method takes an id and returns one concrete type. Surface
 * rebar comes in area and concentrated forms, perpendicular rebar in tie shapes and straight or
 * custom bars, and parallel rebar in circle, grid, layer, rectangle, custom and single layouts.
 * Features come as additions and subtractions.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSpanningMember : IIsmMember, IIsmObject, IIsmPropertyHolder
{
IList<IIsmSupportMember> RepresentedBySupports { get; }

IIsmAreaSurfaceRebar AddAreaSurfaceRebar(string id);

IIsmConcentratedSurfaceRebar AddConcentratedSurfaceRebar(string id);

IIsmSpiralTieRebar AddSpiralTieRebar(string id);

IIsmCircleTieRebar AddCircleTieRebar(string id);

IIsmRectangleTieRebar AddRectangleTieRebar(string id);

IIsmLappedTopRectangleTieRebar AddLappedTopRectangleTieRebar(string id);

IIsmDiamondTieRebar AddDiamondTieRebar(string id);

IIsmOpenUTieRebar AddOpenUTieRebar(string id);

IIsmStraightPerpendicularRebar AddStraightPerpendicularRebar(string id);

IIsmCustomPerpendicularRebar AddCustomPerpendicularRebar(string id);

IIsmCircleParallelRebar AddCircleParallelRebar(string id);

IIsmGridParallelRebar AddGridParallelRebar(string id);

IIsmLayerParallelRebar AddLayerParallelRebar(string id);

IIsmRectangleParallelRebar AddRectangleParallelRebar(string id);

IIsmCustomParallelRebar AddCustomParallelRebar(string id);

IIsmSingleRebar AddSingleRebar(string id);

/// <summary>
/// The list is typed by the base IIsmRebar, so a caller must test for a concrete rebar interface to
/// read shape-specific values such as width or diameter.
/// </summary>
IList<IIsmRebar> Rebars { get; }

IIsmFeatureAddition AddFeatureAddition(string id);

IIsmFeatureSubtraction AddFeatureSubtraction(string id);

IList<IIsmFeature> Features { get; }

IList<IIsmTendonSet> TendonSets { get; }

}
}
