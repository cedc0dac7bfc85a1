/*
 * Validates a surface member opening by the kind of its planar boundary curve. A polyline needs
 * exactly one boundary. A circular arc needs a host surface whose normal at the arc centre is
 * parallel or opposite to the arc's T axis. Other curve kinds, including a null curve, are
 * accepted once the location check passes.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
    class SurfaceMemberOpeningKeeper
    {
        public bool Keep (IIsmSurfaceMemberOpening ismOpening)
        {
            try
            {
                if (ismOpening.Location == null || ismOpening.Location.Boundaries == null)
                {
                    Omission.Add(EOmission.SurfaceMemberOpeningInvalidBoundary);
                    return false;
                }
                IIsmCurve3D openingCurve = ismOpening.GetPlanarBoundary();
                if (openingCurve is IIsmPolyline3D)
                {
                    if (ismOpening.Location.Boundaries.Length != 1)
                    {
                        Omission.Add(EOmission.SurfaceMemberOpeningBoundaryMoreThan1Point);
                        return false;
                    }
                }
                else if (openingCurve is IIsmCircularArc3D)
                {
                    IIsmSurfaceMember surface = ismOpening.SurfaceMember;
                    if (surface == null)
                    {
                        Omission.Add(EOmission.SurfaceMemberOpeningNotRerefencedSurface);
                        return false;
                    }
                    IIsmCircularArc3D arcOpening = openingCurve as IIsmCircularArc3D;

                    // The normal is taken at the arc centre, so on a curved surface the axis is
                    // compared with the surface's local orientation at that point.
                    DVector3d normalVector = IIsmPointToVector(surface.Location.Surface.NormalVectorAt(arcOpening.Center));

                    if (!IIsmPointToVector(arcOpening.TAxis).IsParallelOrOppositeTo(normalVector))
                    {
                        Omission.Add(EOmission.SurfaceMemberOpeningInvalidAxis);
                        return false;
                    }
                }
            }
            catch
            {
                // Failures such as a host surface with a null Location end here and are logged as
                // SurfaceMemberOpeningInvalid.
                Omission.Add(EOmission.SurfaceMemberOpeningInvalid);
                return false;
            }
            return true;
        }

        private DVector3d IIsmPointToVector (IIsmPoint3D ismPoint)
        {
            return new DVector3d(ismPoint.X, ismPoint.Y, ismPoint.Z);
        }
    }
}
