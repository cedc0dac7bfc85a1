/*
 * Filters surface members in a fixed order, stopping at the first failing rule and logging its
 * omission kind. The rules require exactly one boundary, a planar boundary, a use of Unset, Slab
 * or Wall (or no use at all), and a load resistance other than NonStructural.
 */
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
    class SurfaceMemberKeeper
    {
        public bool Keep(IIsmSurfaceMember SurfaceMember)
        {
            try
            {
                // A missing location or boundary list is logged under the same kind as a boundary
                // count other than one.
                if (SurfaceMember.Location == null || SurfaceMember.Location.Boundaries == null || SurfaceMember.Location.Boundaries.Length != 1)
                {
                    Omission.Add(EOmission.SurfaceMemberBoundaryMoreThan1Point);
                    return false;
                }

                if (SurfaceMember.GetPlanarBoundary() == null)
                {
                    Omission.Add(EOmission.SurfaceMemberNotPlanar);
                    return false;
                }

                // A null Use is accepted, and so is a null LoadResistance below.
                if (SurfaceMember.Use != null)
                {
                    switch (SurfaceMember.Use.Value)
                    {
                        case IsmSurfaceMemberUse.Unset:
                        case IsmSurfaceMemberUse.Slab:
                        case IsmSurfaceMemberUse.Wall:
                            {
                                break;
                            }
                        default:
                            {
                                Omission.Add(EOmission.SurfaceMemberDifferentUseKind);
                                return false;
                            }
                    }
                }

                if (SurfaceMember.LoadResistance != null)
                {
                    if (SurfaceMember.LoadResistance == IsmLoadResistance.NonStructural)
                    {
                        Omission.Add(EOmission.SurfaceLoadResistanceInvalid);
                        return false;
                    }
                }
            }
            catch
            {
                // Exceptions from any of the checks, such as GetPlanarBoundary throwing, are
                // logged as SurfaceMemberInvalid.
                Omission.Add(EOmission.SurfaceMemberInvalid);
                return false;
            }

            return true;
        }
    }
}
