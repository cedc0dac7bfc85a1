/*
 * Declares a modifier region within one surface member, with a nullable use and modification
 * priority. Its placement surface can be set or copied with an offset adjustment, and its boundary
 * can be forced into the member's surface.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
public interface IIsmSurfaceMemberModifier: IIsmSubObject, IIsmSurfaceMemberRegion
{
IsmSurfaceMemberModifierUse? Use { get;set; }

bool CopyShadowId(double tolerance);

bool CopyShadowIdByModificationPriority();

IIsmSurfaceMember SurfaceMember { get; }

int? ModificationPriority { get;set; }

bool SetPlacementSurfaceAndAdjustOffset(IsmPlacementSurface placementSurface);

bool CopyShadowPlacementSurfaceAndAdjustOffset();

void ForceBoundaryToBeInSurfaceMemberSurface();
}
}
