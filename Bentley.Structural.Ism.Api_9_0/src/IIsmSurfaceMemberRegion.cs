/*
 * Declares the region data that both surface members and their modifiers inherit: a
 * trimmed-surface location with a planar boundary, placement surface, bending behaviour,
 * thickness, offset, R axis orientation and material. The nullable-typed values among these can be
 * null.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurfaceMemberRegion: IIsmPropertyHolder
{
IIsmTrimmedSurface3D Location { get;set; }

IIsmCurve3D GetPlanarBoundary();

void SetPlanarBoundary(IIsmCurve3D planarBoundary);

IsmPlacementSurface? PlacementSurface { get;set; }

IsmSurfaceMemberBendingBehavior? BendingBehavior { get;set; }

double? Thickness { get;set; }

double? SurfaceOffset { get;set; }

IIsmPoint3D RAxisOrientation { get;set; }

IIsmSurfaceMemberMaterial Material { get;set; }

bool IsPlanar { get; }

bool HasSolidMaterial { get; }

bool CopyShadowBoundaryPointOrderAndAdjustAll();

bool CopyCompatibleShadowBendingBehavior();
}
}
