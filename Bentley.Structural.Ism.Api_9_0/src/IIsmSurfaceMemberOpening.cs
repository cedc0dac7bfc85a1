/*
 * Declares an opening in a surface member, located by a trimmed surface. Its boundary can be read
 * or set as a planar curve, or forced into the member's surface.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurfaceMemberOpening: IIsmSubObject
{
bool CopyShadowId(double tolerance);

bool CopyShadowBoundaryPointOrder();

IIsmSurfaceMember SurfaceMember { get; }

IIsmTrimmedSurface3D Location { get;set; }

IIsmCurve3D GetPlanarBoundary();

void SetPlanarBoundary(IIsmCurve3D planarBoundary);

void ForceBoundaryToBeInSurfaceMemberSurface();
}
}
