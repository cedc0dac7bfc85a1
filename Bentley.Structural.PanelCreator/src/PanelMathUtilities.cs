using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Geometry;

namespace Bentley.Structural.PanelCreator
{
    public static class PanelMathUtilities
    {
        /// <summary>
		/// Is the triangle collinear or not
		/// </summary>
		public static bool CheckCollinear(DPoint3d firstNode, DPoint3d secondNode, DPoint3d thirdNode)
        {
            DVector3d vecA = new DVector3d(firstNode, secondNode);
            DVector3d vecB = new DVector3d(firstNode, thirdNode);
            double tolerance = 0.001;


            bool isCollinear = false;
            // The cross product length divided by the first edge length is the distance of the
            // third point from the line through the first two, compared against the tolerance.
            if (vecA.CrossProduct(vecB).Magnitude <= tolerance * vecA.Magnitude)
                isCollinear = true;

            return isCollinear;
        }

		/// <summary>
		/// Get the normal to a orthogonal XY or XZ or YZ plane
		/// </summary>
		/// <param name="planeAxis"></param>
		/// <returns>Returns resulting vector along normal direction</returns>
		public static DVector3d GetNormalVectorOfOrthogonalPlane(OrthogonalPlane planeAxis)
        {
            switch (planeAxis)
            {
                case OrthogonalPlane.XY:
                    return DVector3d.UnitZ;
                case OrthogonalPlane.XZ:
                    return DVector3d.UnitY;
                case OrthogonalPlane.YZ:
                    return DVector3d.UnitX;
                default:
                    // Any other value, such as General, gets the same normal as XZ.
                    return DVector3d.UnitY;
            }
        }

        /// <summary>
        /// Get normal vector for a given plane
        /// </summary>
        public static DVector3d GetNormalVector(List<DPoint3d> planeNodes)
        {
            // Only the first three points are used, so longer lists are accepted. The result is
            // not unit length, and its direction follows the point order.
            if (planeNodes.Count < 3)
            {
                ExceptionHelper.ThrowInternalError("In GetNormalVector(), node count should be exactly 3");
            }
            DVector3d vecA = new DVector3d(planeNodes[0], planeNodes[1]);
            DVector3d vecB = new DVector3d(planeNodes[0], planeNodes[2]);

            DVector3d normalVector = vecA.CrossProduct(vecB);
            return normalVector;
        }



        /// <summary>
        /// Verifies if the given set of nodes define a line-segment on a given boundary
        /// </summary>
        public static bool IsLineOnPolygonBoundary(DPoint3d startNode, DPoint3d endNode, Polygon boundingPolygon)
        {
            // The two endpoints and the midpoint are tested against the boundary.
            DPoint3d midNode = new DPoint3d((startNode.X + endNode.X) / 2, (startNode.Y + endNode.Y) / 2, (startNode.Z + endNode.Z) / 2);
            if (!PolygonGeometry.IsPointOnBoundary(startNode, boundingPolygon) || !PolygonGeometry.IsPointOnBoundary(endNode, boundingPolygon)
                || !PolygonGeometry.IsPointOnBoundary(midNode, boundingPolygon))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Determine whether the node is already present in the filtered Node List
        /// </summary>
        public static bool IsNodeAlreadyPresentInNodeList(List<DPoint3d> nodes, double x, double y, double z)
        {
            if (nodes.Count == 0)
                return false;
            else
            {
                // Each coordinate is compared on its own within 0.001, so the match region is a
                // box rather than a sphere.
                int retVal = nodes.FindIndex(o => MathHelper.DoubleEquals(o.X, x, 0.001) && MathHelper.DoubleEquals(o.Y, y, 0.001) && MathHelper.DoubleEquals(o.Z, z, 0.001));
                if (retVal == -1)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Method to find a Node from a list of nodes at a specified (x, y, z) location
        /// </summary>
        public static Node FindNode(List<Node> nodes, double x, double y, double z)
        {
            // Returns the first match in list order, or the default of Node if no node matches.
            return nodes.Find(o => MathHelper.DoubleEquals(o.X, x, 0.001) && MathHelper.DoubleEquals(o.Y, y, 0.001) && MathHelper.DoubleEquals(o.Z, z, 0.001));
        }

        /// <summary>
        /// Gets general equation of a plane: aX + bY + cZ +d = 0
        /// The coefficients are normalized such that a^2 + b^2 + c^2 = 1
        /// Thus 'd' gives the distance of plane from origin
        /// </summary>
        public static void GetPlaneEquationCoefficients(List<DPoint3d> planeNodes, out double a, out double b, out double c, out double d)
        {
            // Unlike GetNormalVector, this requires exactly three points.
            if (planeNodes.Count != 3)
                ExceptionHelper.ThrowInternalError("Plane equation cannot be determined");

            DPoint3d firstNode = planeNodes[0];
            DPoint3d secondNode = planeNodes[1];
            DPoint3d thirdNode = planeNodes[2];

            DVector3d vec1 = new DVector3d(firstNode, secondNode);
            DVector3d vec2 = new DVector3d(firstNode, thirdNode);

            DVector3d normalVector = vec1.CrossProduct(vec2);
            normalVector.NormalizeInPlace();
            DVector3d originVector = new DVector3d(firstNode);

            a = normalVector.X;
            b = normalVector.Y;
            c = normalVector.Z;
            // This is the negated signed distance of the first point along the unit normal. For
            // the plane z = 5 with normal (0,0,1), d = -5.
            d = -1 * originVector.DotProduct(normalVector);
        }

        /// <summary>
        /// Check if a point lies within a 3d line segment
        /// </summary>
        public static bool IsPointWithinLineSegment(LineSegment segment, DPoint3d point)
        {
            DSegment3d lineSegment = segment.AsDSegment3d;
            double tolerance = 0.001;

            if (!CheckCollinear(lineSegment.StartPoint, lineSegment.EndPoint, point))
                return false;

            double fraction = lineSegment.FractionAtPoint(point);

            // The tolerance is on the fraction, not on distance. On a 100-unit segment, 0.001 lets
            // the point lie up to 0.1 units past either end.
            if (fraction < 0)
            {
                if (Math.Abs(fraction) > tolerance)
                    return false;
            }
            else if (fraction > 1)
            {
                if (!MathHelper.DoubleEquals(fraction, 1, tolerance))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Determine the orthogonal XY/YZ/XZ plane on which a given polygon lies
        /// </summary>
        public static OrthogonalPlane DeterminePlaneOfPolygon(List<DPoint3d> planePoints)
        {
            DVector3d normalToPlane = GetNormalVector(planePoints);
            DVector3d normalToXE = GetNormalVectorOfOrthogonalPlane(OrthogonalPlane.XZ);
            DVector3d normalToYE = GetNormalVectorOfOrthogonalPlane(OrthogonalPlane.YZ);
            DVector3d normalToXY = GetNormalVectorOfOrthogonalPlane(OrthogonalPlane.XY);
            DVector3d vecZero = new DVector3d(0, 0, 0);

            // The XZ plane is tested first, then YZ, then XY. A normal pointing either way along
            // an axis gives a zero cross product, so the sign of the normal does not matter.
            if (normalToPlane.CrossProduct(normalToXE).IsWithinTolerance(vecZero, 0.001))
                return OrthogonalPlane.XZ;
            else if (normalToPlane.CrossProduct(normalToYE).IsWithinTolerance(vecZero, 0.001))
                return OrthogonalPlane.YZ;
            else if(normalToPlane.CrossProduct(normalToXY).IsWithinTolerance(vecZero, 0.001))
                return OrthogonalPlane.XY;

            return OrthogonalPlane.General;
        }
    }
}
