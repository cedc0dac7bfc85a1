using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;

namespace Bentley.Structural.ModelMeshGenerator
{
    public static class GeometryUtils
    {
        public const double TWOPI = 2.0 * Math.PI;
        public const double DOUBLE_ZERO_TOLERANCE = 1.0e-3;

        /// <summary>
        /// The point's distance to the polygon's plane is |dot| / |normal|. The angle-sum test runs
        /// for a point within tolerance of the plane. Any other point is judged to be
        /// outside the polygon.
        /// </summary>
        public static bool IsPointWithinPolygon(DPoint3d point, IEnumerable<DPoint3d> boundingNodes, double tolerance, bool considerOnEdgeAsIn = true)
        {
            double area = 0;
            DPoint3d coordinate = new DPoint3d();
            DVector3d normal = new DVector3d() ;
            var p = new Polygon(boundingNodes);
            p.CentroidNormalArea(out coordinate, out normal, out area);
            var polyPlane = new DPlane3d(coordinate, normal);
            double normalMagnitude = polyPlane.Normal.Magnitude;
            DPoint3d p0 = new DPoint3d();
            p.GetStartPoint(out p0);
            DVector3d vPointToFace = new DVector3d(point, p0);
            double dot = vPointToFace.DotProduct(polyPlane.Normal);
            double normalDistance = Math.Abs(dot / normalMagnitude);
            if (normalDistance <= tolerance)
                return Math.Abs(TWOPI - CalcAngleSum(point, boundingNodes.ToList(), polyPlane, tolerance, considerOnEdgeAsIn)) <= DOUBLE_ZERO_TOLERANCE;
            return false;
        }

        public static double GetPolygonArea(IEnumerable<DPoint3d> boundingNodes)
        {
            double area = 0;
            DPoint3d coordinate = new DPoint3d();
            DVector3d normal = new DVector3d();
            var p = new Polygon(boundingNodes);
            p.CentroidNormalArea(out coordinate, out normal, out area);
            return area;
        }

        /// <summary>
        /// Sums the signed angle each edge subtends at the point: about 2π when inside, about 0
        /// when outside. For example, a unit square seen from (0.5, 0.5) gives four angles of π/2,
        /// totalling 2π. The last node is joined back to the first to close the polygon.
        /// </summary>
        public static double CalcAngleSum(DPoint3d point, List<DPoint3d> boundingNodes, DPlane3d polyPlane, double tolerance, bool considerOnEdgeAsIn)
        {
            double angleSum = 0.0;
            int size = boundingNodes.Count;

            DVector3d normal = polyPlane.Normal;
            for (int i = 0; i < size; i++)
            {
                DVector3d v1 = new DVector3d(point, boundingNodes[i]);
                DVector3d v2 = new DVector3d(point, boundingNodes[(i + 1) % size]);

                // if the point coincides with one of the vertices or on an edge,
                // the user can specify whether the point should be considered inside 
                // the polygon by passing the bool variable considerOnEdge.
                if( v1.Magnitude < DOUBLE_ZERO_TOLERANCE || v2.Magnitude < DOUBLE_ZERO_TOLERANCE)
                { 
                    if (considerOnEdgeAsIn)
                        return TWOPI;
                    else 
                        return 0.0;
                }
                v1.NormalizeInPlace();
                v2.NormalizeInPlace();

                double m1, m2;
                m1 = v1.Magnitude;
                m2 = v2.Magnitude;

                if (m1 * m2 < DOUBLE_ZERO_TOLERANCE) //basically that means that one of those is null vector
                {
                    if (considerOnEdgeAsIn)
                        return TWOPI;
                    else
                        return 0.0;
                }

                Angle angle = v1.AngleTo(v2);
                // An angle of about π means the point lies on the edge between the two vertices.
                if (Math.Abs(Math.Abs(angle.Radians) - Math.PI) < DOUBLE_ZERO_TOLERANCE)
                {
                    if (considerOnEdgeAsIn)
                        return TWOPI;
                    else
                        return 0.0;
                }

                DVector3d vCross = v1.CrossProduct(v2);
                vCross.NormalizeInPlace();

                // The cross product's sign against the plane normal gives each angle a direction,
                // so the angles cancel for an outside point.
                double dot = vCross.DotProduct(normal);
                angleSum += dot == 0 ? angle.Radians : (angle.Radians * dot);
            }
            // Taking the absolute value makes the result independent of the polygon's winding.
            return Math.Abs(angleSum);
        }
    }
}
