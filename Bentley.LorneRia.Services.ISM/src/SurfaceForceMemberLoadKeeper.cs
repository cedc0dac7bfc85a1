/*
 * Accepts a surface force member load only when it is attached to a surface member and every
 * control point of its location lies inside or on that member's first boundary. The boundary is
 * checked for planarity and moved into its own local frame, and each load point is moved into the
 * same frame before a 2D in, on or out test. Any exception during these steps rejects the load
 * under its own omission kind.
 */
using Bentley.GeometryNET;
using Bentley.Structural.Ism.Api_9_0;
using Bentley.LorneRia.Services.ISM.DataConverter;
using System.Collections.Generic;
using static Bentley.LorneRia.Services.ISM.DataConverter.Utils;

namespace Bentley.LorneRia.Services.ISM
{
    class SurfaceForceMemberLoadKeeper
    {
        private const double SIN_1_DEG = 0.0174524064373;
        private bool HasMoment(IIsmPoint3D Moment0, IIsmPoint3D Moment1, IIsmPoint3D Moment2)
        {
            if (Moment0 != null && !Vector.IsZero(Moment0)) return true;

            if (Moment1 != null && !Vector.IsZero(Moment1)) return true;

            if (Moment2 != null && !Vector.IsZero(Moment2)) return true;
            return false;
        }

        private IReadOnlyList<DPoint2d> GetSurfacePoints (IIsmSurfaceMember surface)
        {
            List<DPoint2d> surfacePoints = new List<DPoint2d>();
            foreach (IIsmPoint3D ismPoint in surface.GetPlanarBoundary().ControlPoints())
            {
                surfacePoints.Add(new DPoint2d(new DPoint3d(ismPoint.X, ismPoint.Y, ismPoint.Z)));
            }
            return surfacePoints;
        }

        /// <summary>
        /// Returns false for a non-planar first boundary, or as soon as one load point is
        /// classified as anything other than In or On. A load location with no control points
        /// passes. An empty Boundaries array throws, and Keep catches that.
        /// </summary>
        private bool IsSurfaceLoadOverSurface(IIsmSurfaceForceMemberLoad surfaceLoad)
        {
            IIsmSurfaceMember surface = surfaceLoad.Member as IIsmSurfaceMember;

            List<DPoint3d> keyPoints = new List<DPoint3d>();
            foreach (IIsmPoint3D ismPoint in surface.Location.Boundaries[0].ControlPoints())
            {
                keyPoints.Add(DPoint3d.FromXYZ(ismPoint.X, ismPoint.Y, ismPoint.Z));
            }

            Polygon polygon = new Polygon(keyPoints);

            if (!polygon.IsPlanar(out DTransform3d localToWorld, out DTransform3d worldToLocal, out DRange3d localRange))
            {
                return false;
            }

            // The polygon and the tested points both go through worldToLocal, so the XY test works
            // in the boundary's own plane even when the surface is sloped or vertical. Points are
            // judged by their local X and Y.
            polygon.Transform(worldToLocal);

            foreach (IIsmPoint3D ismPoint in surfaceLoad.Location.ControlPoints())
            {
                CurveVector.InOutClassification pointState =
                    polygon.PointInOnOutXY(worldToLocal * DPoint3d.FromXYZ(ismPoint.X, ismPoint.Y, ismPoint.Z));
                switch (pointState)
                {
                    case CurveVector.InOutClassification.In:
                        continue;
                    case CurveVector.InOutClassification.On:
                        continue;
                    default:
                        return false;
                }
            }
            return true;
        }

        public bool Keep(IIsmSurfaceForceMemberLoad surfaceLoad)
        {
            try
            {
                // A null Member also fails this type test, so it is logged as
                // SurfaceIsNotAssignedToLoad rather than reaching the catch.
                if (!(surfaceLoad.Member is IIsmSurfaceMember))
                {
                    Omission.Add(EOmission.SurfaceIsNotAssignedToLoad);
                    return false;
                }

                IIsmPoint3D referencePoint0 = surfaceLoad.ReferencePoint0;
                IIsmPoint3D referencePoint1 = surfaceLoad.ReferencePoint1;
                IIsmPoint3D referencePoint2 = surfaceLoad.ReferencePoint2;
                IIsmPoint3D force0 = surfaceLoad.Force0;
                IIsmPoint3D force1 = surfaceLoad.Force1;
                IIsmPoint3D force2 = surfaceLoad.Force2;
                if (!IsSurfaceLoadOverSurface(surfaceLoad))
                {
                    Omission.Add(EOmission.SurfaceLoadInvalid);
                    return false;
                }
                return true;
            }
            catch
            {
                Omission.Add(EOmission.SurfaceLoadForceMemberInvalid);
                return false;
            }
        }
    }
}
