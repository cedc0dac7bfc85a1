using System;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// The plane through three points.
    /// </summary>
    public class Plane3d
    {
        public Plane3d(DPoint3d point1, DPoint3d point2, DPoint3d point3)
        {
            Origin = point1;
            var normal = (point2 - point1).CrossProduct(point3 - point1);
            Normal = normal.Magnitude > 0 ? normal / normal.Magnitude : normal;
        }

        public DPoint3d Origin { get; }

        /// <summary>
        /// The unit normal; zero for three points on one line.
        /// </summary>
        public DVector3d Normal { get; }

        /// <summary>
        /// The distance of point from the plane, signed along the normal.
        /// </summary>
        public double Distance(DPoint3d point)
        {
            return (point - Origin).DotProduct(Normal);
        }

        /// <summary>
        /// True when other is the same plane: normals parallel (either way) and other's origin
        /// within tolerance of this plane.
        /// </summary>
        public bool IsPlaneIdentical(Plane3d other, double tolerance)
        {
            if (Normal.Magnitude == 0 || other.Normal.Magnitude == 0)
            {
                return false;
            }
            return Normal.CrossProduct(other.Normal).Magnitude <= 1e-9 + tolerance * 1e-3 && Math.Abs(Distance(other.Origin)) <= tolerance;
        }
    }
}
