using System;

namespace Bentley.GeometryNET
{
    /// <summary>A plane through Origin with the given Normal (not necessarily of unit length).</summary>
    public struct DPlane3d
    {
        public DPoint3d Origin;
        public DVector3d Normal;

        public DPlane3d(DPoint3d origin, DVector3d normal)
        {
            Origin = origin;
            Normal = normal;
        }

        /// <summary>Intersection of the plane with the unbounded line of the segment; false when they are parallel.</summary>
        public static bool Intersect(DPlane3d plane, DSegment3d segment, out double fraction, out DPoint3d point)
        {
            return Intersect(plane, new DRay3d(segment.StartPoint, segment.EndPoint), out fraction, out point);
        }

        public static bool Intersect(DPlane3d plane, DRay3d ray, out double fraction, out DPoint3d point)
        {
            double denominator = plane.Normal.DotProduct(ray.Direction);
            fraction = 0.0;
            point = ray.Origin;
            if (Math.Abs(denominator) <= Tolerances.SmallAngle * plane.Normal.Magnitude * ray.Direction.Magnitude || denominator == 0.0)
                return false;
            fraction = plane.Normal.DotProduct(plane.Origin - ray.Origin) / denominator;
            point = ray.PointAtFraction(fraction);
            return true;
        }

        /// <summary>The line common to two planes (direction normalA x normalB); false when they are parallel.</summary>
        public static bool Intersect(DPlane3d planeA, DPlane3d planeB, out DRay3d ray)
        {
            DVector3d n1 = planeA.Normal, n2 = planeB.Normal, direction = n1.CrossProduct(n2);
            double dd = direction.MagnitudeSquared;
            ray = new DRay3d(planeA.Origin, direction);
            if (dd <= Tolerances.SmallAngle * Tolerances.SmallAngle * n1.MagnitudeSquared * n2.MagnitudeSquared || dd == 0.0)
                return false;
            double d1 = n1.DotProduct((DVector3d)planeA.Origin), d2 = n2.DotProduct((DVector3d)planeB.Origin);
            DVector3d p = (n2.CrossProduct(direction) * d1 + direction.CrossProduct(n1) * d2) / dd;
            ray = new DRay3d((DPoint3d)p, direction);
            return true;
        }

        /// <summary>A frame with its origin at Origin and its Z axis along Normal; false for a zero normal.</summary>
        public bool GetTransforms(out DTransform3d localToWorld, out DTransform3d worldToLocal)
        {
            localToWorld = worldToLocal = DTransform3d.Identity;
            DVector3d z;
            if (!Normal.TryNormalize(out z))
                return false;
            DVector3d x = Math.Abs(z.Z) < 0.9 ? DVector3d.UnitZ.CrossProduct(z) : DVector3d.UnitY.CrossProduct(z);
            x.NormalizeInPlace();
            DMatrix3d frame = DMatrix3d.FromColumns(x, z.CrossProduct(x), z);
            localToWorld = DTransform3d.FromMatrixAndTranslation(frame, Origin);
            return localToWorld.TryInvert(out worldToLocal);
        }
    }
}
