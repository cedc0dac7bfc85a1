/*
 * Declares a surface member that is both a spanning member and a region, owning modifiers and
 * openings added by id; AllRegions is typed by the shared region interface. It classifies nodes as
 * corner, edge or interior using tolerances. Area, volume and weight are available both as Auto
 * properties and as Calculate methods. Several CopyShadow and AdjustAll calls change placement,
 * orientation or system kind.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurfaceMember: IIsmSpanningMember, IIsmSurfaceMemberRegion
{
IsmSurfaceMemberUse? Use { get;set; }

IsmSurfaceMemberSystemKind? SystemKind { get;set; }

bool IsBaseSurfacePlanar();

IIsmSurfaceMemberModifier AddModifier(string id);

IIsmSurfaceMemberOpening AddOpening(string id);

IList<IIsmSurfaceMemberModifier> Modifiers { get; }

IList<IIsmSurfaceMemberOpening> Openings { get; }

IList<IIsmSurfaceMemberRegion> AllRegions { get; }

bool HasUniformMaterial { get; }

void SetUniformMaterial(IIsmSurfaceMemberMaterial material);

bool SetUseBasedOnBoundary();

/// <summary>
/// A nullable bool can be true, false or null, so callers must check HasValue before treating the
/// result as a yes or no; the edge and interior tests behave the same way.
/// </summary>
bool? IsCornerNode(IIsmNode node, double tolerance);

bool? IsEdgeNode(IIsmNode node, double cornerTolerance, double edgeTolerance);

bool? IsInteriorNode(IIsmNode node, double cornerTolerance, double edgeTolerance);

IList<IIsmNode> CornerNodes(double tolerance);

bool AlignNodes();

double? AutoArea { get; }

double? AutoVolume { get; }

double? AutoWeight { get; }

double? CalculateArea();

double? CalculateVolume();

double? CalculateWeight();

bool CopyCompatibleShadowSystemKind();

bool SetPlacementSurfaceAndAdjustAll(IsmPlacementSurface placementSurface);

bool CopyShadowPlacementSurfaceAndAdjustAll();

bool CopyShadowBoundaryOrientationAndAdjustAll();

bool CopyShadowId(double tolerance);

void ReverseOrientation();

void PutInStandardForm();

}
}
