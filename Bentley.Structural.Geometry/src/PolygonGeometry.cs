using Bentley.GeometryNET;
using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Utility class providing functionalities with respect to a polygon or polyline creation.
    /// </summary>
    public static class PolygonGeometry
    {
        /// <summary>
        /// Defines the constant Double tolerance to use for comparing doubles to zero.
        /// </summary>
        public const double DOUBLE_ZERO_TOLERANCE = 0.001;


        /// <summary>
        /// A full turn in radians, the winding sum expected for an inside point.
        /// </summary>
        private static double TWOPI = 2 * Math.PI;

        /// <summary>
        /// The equal angle rad tolerance
        /// </summary>
        public const double EQUAL_ANGLE_RAD_TOLERANCE = 5e-3;

        /// <summary>
        /// Determines whether node count is enought on the specified points to form polygon.
        /// </summary>
        /// <param name="points">The points.</param>
        /// <returns><c>true</c> if enough points are specified to form a polygon; otherwise, <c>false</c>.</returns>
        public static bool CheckMinumumNodeCountForPolygon(this List<DPoint3d> points)
        {
            if (points == null)
                return false;
            // Three points are the fewest that can enclose an area.
            if (points.Count <= 2)
                return false;
            return true;
        }

        /// <summary>
        /// Determines whether forms valid polygon while considering the minimum length per each edge.
        /// </summary>
        /// <param name="points">The points.</param>
        /// <param name="minimumEdgeLength">Minimum length of the edge.</param>
        /// <returns><c>true</c> if minimum edge length satisfied; otherwise, <c>false</c>.</returns>
        public static bool MinimumEdgeLengthCheck(this List<DPoint3d> points, double minimumEdgeLength)
        {
            // Null input, fewer than three points, zero area or non-planar points throw here,
            // before the try block, so they are not re-wrapped.
            PolygonValidation(points, "Polygon");
           
            try
            {
                // Any failure inside, including Min over no edges, is reported as an invalid
                // operation.
                if (new Polygon(points).Edges().Min(m => m.Length) < minimumEdgeLength)
                    return false;
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid polygon");
            }

            return true;
        }

        public enum EdgeIntersectingType
        {
            None,
            Intersect,
            Overlap,
        }
        /// <summary>
        /// Determines whether any given edge of polygon is overlapping with other or intersecting with other thus forms a complex polygon.
        /// </summary>
        /// <param name="points">The points.</param>
        /// <returns>true if any edge of polygon is overlapping with one or more edges; otherwise, <c>false</c>.</returns>
        public static EdgeIntersectingType AreEdgesIntersectingOrOverlapping(this List<DPoint3d> points, double tolerance)
        {
            PolygonValidation(points, "Points");
            return AreEdgesIntersectingOrOverlapping(new Polygon(points), tolerance);
        }

        /// <summary>
        /// Determines whether any given edge of polygon is overlapping with other or intersecting with other thus forms a complex polygon.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <returns>true if any edge of polygon is overlapping with one or more edges; otherwise, <c>false</c>.</returns>
        public static EdgeIntersectingType AreEdgesIntersectingOrOverlapping(this Polygon polygon, double tolerance)
        {
            try
            {
                var edgeArr = polygon.Edges();

                var edgeCount = edgeArr.Count();
                for (int i = 0; i < edgeCount; i++)
                {
                    for (int j = (i + 1); j < edgeCount; j++)
                    {
                        // Only the result codes are used here: 2 is handled as an overlap and 1 as
                        // a single crossing point.
                        int result = DSegment3d.IntersectOrOverlapXYBounded(edgeArr.ElementAt(i), edgeArr.ElementAt(j), tolerance, out var IntersectionOrOverlap, out var intersectionParams);

                        // An overlap is reported for any pair, neighbours included, because
                        // neighbouring edges should meet only at their shared vertex.
                        if (result == 2)
                            return EdgeIntersectingType.Overlap; // overlap

                        // Neighbouring edges always meet at their shared vertex, so a crossing
                        // counts only between edges that are not neighbours. With four edges, only
                        // the pairs (0,2) and (1,3) can report Intersect.
                        if (result == 1)
                        {
                            var nextIndex = i + 1;
                            if (nextIndex >= edgeCount)
                                nextIndex = 0;

                            // The first and last edges are neighbours through the closing vertex.
                            if (i == 0 && j == (edgeCount - 1))
                                continue;

                            // Since j is always greater than i, this skips the edge that directly
                            // follows edge i.
                            if (j != nextIndex)
                                return EdgeIntersectingType.Intersect; // intersect
                        }

                    }
                }

            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid polygon");
            }

            return EdgeIntersectingType.None;
        }

        /// <summary>
        /// Determines whether a polygon intersects (overlaps) with the other or it is within (complete overlap inclue edges)
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToIntersect">The polygon to intersect.</param>
        /// <param name="tolerance">The Tolerance value for both Length and angle</param>
        /// <param name="considerOnEdgeAsIn">Pass true to say point is exactly on edges is in otherwise false</param>
        /// <returns>PolygonIntersectinType based on if polygon intersects, is contained or no intersection</returns>
        public static PolygonIntersectingType IsPolygonIntersectsOrWithin(this Polygon polygon,
                                            Polygon polygonToIntersect, double tolerance, bool considerOnEdgeAsIn)
        {
            // Containment is checked only after a shared area is found. Polygons with no shared
            // area return None without the vertex-by-vertex test.
            bool intersects = IsIntersectingWith(polygon, polygonToIntersect);
            if (intersects)
            {
                // Containment is tested with polygonToIntersect as the outer polygon. Inside
                // therefore means `polygon` lies within `polygonToIntersect`.
                bool insideOther = IsPolygonWithinPolygon(polygonToIntersect, polygon, tolerance, considerOnEdgeAsIn);
                if (insideOther)
                    return PolygonIntersectingType.Inside;
                else
                    return PolygonIntersectingType.Intersect;
            }
            return PolygonIntersectingType.None;
        }


        /// <summary>
        /// Determines whether a polygon intersects (overlaps) with the other or it is within (complete overlap inclue edges)
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToIntersect">The polygon to intersect.</param>
        /// <param name="tolerance">The Tolerance value for both Length and angle</param>
        /// <param name="considerOnEdgeAsIn">Pass true to say point is exactly on edges is in otherwise false</param>
        /// <returns>PolygonIntersectinType based on if polygon intersects, is contained or no intersection</returns>
        public static PolygonIntersectingType IsPolygonIntersectsOrWithin(this List<DPoint3d> polygon,
                                            List<DPoint3d> polygonToIntersect, double tolerance, bool considerOnEdgeAsIn)
        {
            PolygonValidation(polygon, "Polygon");
            PolygonValidation(polygonToIntersect, "IntersectingPolygon");
            SamePlaneValidation(polygon, polygonToIntersect, "Polygon and PolygonToMerge");

            var poly = new Polygon(polygon);
            var polyToIntersect = new Polygon(polygonToIntersect);
            return IsPolygonIntersectsOrWithin(poly, polyToIntersect, tolerance, considerOnEdgeAsIn);
        }

        /// <summary>
        /// Determines whether the specified polygon is intersecting with the specified polygon.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToIntersect">The polygon to intersect.</param>
        /// <returns><c>true</c> if the specified polygon is interesting; otherwise, <c>false</c>.</returns>
        public static bool IsIntersectingWith(this Polygon polygon, Polygon polygonToIntersect)
        {
            try
            {
                Shape2D shape2dPolygon = BGConverter.ToShape2D(polygon);
                Shape2D shapetoIntersect = BGConverter.ToShape2D(polygonToIntersect);

                Shape2D unionShape = shape2dPolygon.Intersection(shapetoIntersect);
                // A perimeter of two points or fewer encloses no area, so a result that is only a
                // point or a segment does not count as intersecting.
                if (unionShape != null && ((ISurface2D)unionShape).Perimeter.ToPolyline(0).PointCount > 2)
                    return true;
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Could not perform intersection");
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified polygon is intersecting with the specified polygon.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToIntersect">The polygon to intersect.</param>
        /// <returns><c>true</c> if the specified polygon is interesting; otherwise, <c>false</c>.</returns>
        public static bool IsIntersectingWith(this List<DPoint3d> polygon, List<DPoint3d> polygonToIntersect)
        {
            // Both outlines are flattened to z = 0 before validation, so outlines at different
            // heights are compared in plan.
            var polygonInXYPlane = ProjectPointsToXYPlane(polygon, zCoOr: 0);
            var polygonToIntersectInXYPlane = ProjectPointsToXYPlane(polygonToIntersect, zCoOr: 0);

            PolygonValidation(polygonInXYPlane, "Polygon");
            PolygonValidation(polygonToIntersectInXYPlane, "IntersectingPolygon");
            SamePlaneValidation(polygonInXYPlane, polygonToIntersectInXYPlane, "Polygon and PolygonToIntersect");

            var poly = new Polygon(polygonInXYPlane);
            var polyToIntersect = new Polygon(polygonToIntersectInXYPlane);
            return IsIntersectingWith(poly, polyToIntersect);

        }

        /// <summary>
        /// Calculates surface area of a given non-complex polygon
        /// </summary>
        /// <param name="points">The points.</param>
        /// <returns>Surface area.</returns>
        /// <exception cref="InvalidOperationException">Throws InvalidOperationException if polygon formed is invalid</exception>
        public static double Area(this List<DPoint3d> points)
        {
            double area = 0.0;
            try
            {
                DPoint3d centroid;
                // When the library cannot compute a centroid and area, the area is reported as 0.
                if (!new Polygon(points).CentroidAreaXY(out centroid, out area))
                    return 0.0;
            }
            catch
            {
                ExceptionHelper.ThrowArgumentInvalid("points", "Invalid polygon");
            }

            return area;
        }

        /// <summary>
        /// Determines whether the specified point is within polygon.
        /// </summary>
        /// <param name="boundingPoints">The polygon.</param>
        /// <param name="point">The point.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <param name="considerOnEdgeAsIn">if set to <c>true</c> [consider on edge as in].</param>
        /// <returns><c>true</c> if the specified point is within; otherwise, <c>false</c>.</returns>
        /// <exception cref="IndexOutOfRangeException">polygon</exception>
        public static bool IsPointWithinPolygon(DPoint3d point, List<DPoint3d> boundingPoints, double tolerance, bool considerOnEdgeAsIn)
        {
            PolygonValidation(boundingPoints, "boundingPoints");

            // The same tolerance is used both within the plane and for the distance off the plane.
            return IsPointWithinPolygon(point, new Polygon(boundingPoints), tolerance, tolerance, considerOnEdgeAsIn);
        }

        /// <summary>
        /// Determines whether the specified point is within polygon.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="point">The point.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <param name="normalTolerance"></param>
        /// <param name="considerOnEdgeAsIn">if set to <c>true</c> [consider on edge as in].</param>
        /// <returns><c>true</c> if the specified point is within; otherwise, <c>false</c>.</returns>
        /// <exception cref="IndexOutOfRangeException">polygon</exception>
        public static bool IsPointWithinPolygon(DPoint3d point, Polygon polygon, double tolerance, double normalTolerance, bool considerOnEdgeAsIn)
        {
            try
            {
                double dblArea = 0;
                DPoint3d outCentroid = new DPoint3d();
                DVector3d outNormal = new DVector3d();

                polygon.CentroidNormalArea(out outCentroid, out outNormal, out dblArea);

                // The plane is built from the centroid and normal, and its normal need not have
                // unit length.
                DPlane3d plane = new DPlane3d(outCentroid, outNormal);
                var normalMagnitude = plane.Normal.Magnitude;
                DPoint3d startPoint = new DPoint3d();

                polygon.GetStartPoint(out startPoint);
                DVector3d dpn = new DVector3d(point, startPoint);

                // This is the perpendicular distance from the point to the polygon's plane.
                // Dividing by the normal's length makes it independent of how long the normal
                // vector is.
                double angle = Math.Abs(dpn.DotProduct(plane.Normal) / normalMagnitude);


                //Dotproduct = a1*a2+b1*b2+c1*c2 where (a1,b1, c1) is normal vector and (a2,b2,c2) is random point in plane
                if (angle <= normalTolerance) // point on the plane of the polygon
                {
                    // An in-plane point is inside when the winding sum is within
                    // DOUBLE_ZERO_TOLERANCE of a full turn.
                    return Math.Abs(TWOPI - CalcAngleSum(point, polygon.Points().ToList(), plane, tolerance, considerOnEdgeAsIn)) <= DOUBLE_ZERO_TOLERANCE;
                }
                else // point not on the plane of the polygon
                {
                    return false;
                }
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid Polygon");
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified polygon is within polygon.
        /// </summary>
        /// <param name="outerPolygon">The outer polygon.</param>
        /// <param name="innerPolygon">The inner polygon.</param>
        /// <param name="tolerance">Tolerance used while calculating whether a point is within polygon. Please see the API <see cref="IsPointWithinPolygon" /> for more details </param>
        /// <param name="considerEdgeOnBoundaryAsIn">Specify true to make point on the boundery as inside else pass false</param>
        /// <returns>true if the specified inner polygon is within; otherwise, false.</returns>
        /// <exception cref="IndexOutOfRangeException">polygon</exception>
        /// <exception cref="ArgumentException">Invalid Polygon</exception>
        /// <exception cref="InvalidOperationException">Invalid Polygon</exception>
        public static bool IsPolygonWithinPolygon(Polygon outerPolygon, Polygon innerPolygon, double tolerance, bool considerEdgeOnBoundaryAsIn)
        {
            try
            {
                var outerPolygonNodes = outerPolygon.Points().ToList();

                // Only the vertices of the inner polygon are tested, and each one goes through the
                // list overload, which validates the outer polygon again.
                foreach (var point in innerPolygon.Points())
                {
                    if (!IsPointWithinPolygon(point, outerPolygonNodes, tolerance, considerEdgeOnBoundaryAsIn))
                        return false;
                }

                return true;
            }
            catch
            {
                // Errors here, including the ArgumentException from that validation, are reported
                // through ExceptionHelper as an invalid operation.
                ExceptionHelper.ThrowInvalidOperation("Invalid Polygon");
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified polygon is within polygon.
        /// </summary>
        /// <param name="outerPolygon">The outer polygon.</param>
        /// <param name="innerPolygon">The inner polygon.</param>
        /// <param name="tolerance">Tolerance used while calculating whether a point is within polygon. Please see the API <see cref="IsPointWithinPolygon" /> for more details </param>
        /// <param name="considerEdgeOnBoundaryAsIn">Specify true to make point on the boundery as inside else pass false</param>
        /// <returns>true if the specified inner polygon is within; otherwise, false.</returns>
        /// <exception cref="IndexOutOfRangeException">polygon</exception>
        /// <exception cref="ArgumentException">Invalid Polygon</exception>
        /// <exception cref="InvalidOperationException">Invalid Polygon</exception>
        public static bool IsPolygonWithinPolygon(List<DPoint3d> outerPolygon, List<DPoint3d> innerPolygon, double tolerance, bool considerEdgeOnBoundaryAsIn)
        {
            PolygonValidation(outerPolygon, "outerPolygon");
            PolygonValidation(innerPolygon, "innerPolygon");

            var poly1 = new Polygon(outerPolygon);
            var poly2 = new Polygon(innerPolygon);

            return IsPolygonWithinPolygon(poly1, poly2, tolerance, considerEdgeOnBoundaryAsIn);
        }

        /// <summary>
        /// Determines whether the given points forms a valid plane that is each node lie on the same plane.
        /// </summary>
        /// <param name="boundingPoints">The bounding points.</param>
        /// <returns>true if the points forms a plane; otherwise, false.</returns>
        public static bool CanPointsFormPlaneFromPolygon(this List<DPoint3d> boundingPoints)
        {
            // Null input, fewer than three points, or zero area are rejected before the plane is
            // built.
            if (boundingPoints == null || !CheckMinumumNodeCountForPolygon(boundingPoints) || boundingPoints.Area() == 0.0)
            {
                ExceptionHelper.ThrowArgumentInvalid("boundingPoints", "Invalid polygon");
            }

            try
            {
                DPoint3d startPoint;
                new Polygon(boundingPoints).GetStartPoint(out startPoint);

                var plane = boundingPoints.GetPlane3D();
                for (int i = 0; i < boundingPoints.Count; i++)
                {
                    // Every vertex is measured against the plane through the centroid and normal
                    // of the same points.
                    if (boundingPoints[i].IsPointOnPolygonPlane(plane, startPoint) == false)
                        return false;
                }

                return true;
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid Polygon");
            }

            return false;
        }

        /// <summary>
        /// Determines whether the polygon and the plane point all lie on the same plane.
        /// </summary>
        /// <param name="boundingPoints">The bounding points.</param>
        /// <param name="planePoints">The plane points.</param>
        /// <returns>true if all the points in the polygon lie on the same plane as defined by the plane points; otherwise, false.</returns>
        public static bool AreAllPointsOnThePlane(this List<DPoint3d> boundingPoints, List<DPoint3d> planePoints)
        {

            PolygonValidation(boundingPoints, "boundingPoints");
            PolygonValidation(planePoints, "planePoints");

            try
            {
                DPoint3d startPoint;
                new Polygon(planePoints).GetStartPoint(out startPoint);

                var plane = planePoints.GetPlane3D();
                for (int i = 0; i < boundingPoints.Count; i++)
                {
                    // The vertices of boundingPoints are measured against the plane of
                    // planePoints, not against their own plane.
                    if (boundingPoints[i].IsPointOnPolygonPlane(plane, startPoint) == false)
                        return false;
                }

                return true;
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid Polygon");
            }

            return false;
        }

        /// <summary>
        /// Performs a Union operation for two polygons such that a combined polygon will be returned
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToMerge">The polygon to merge.</param>
        /// <returns>The union of two polygons</returns>
        /// <exception cref="ArgumentException">Invalid Polygon</exception>
        /// <exception cref="InvalidOperationException">Invalid Polygon</exception>
        public static List<DPoint3d> PerformUnionInXYPlane(this List<DPoint3d> polygon, List<DPoint3d> polygonToMerge)
        {
            // The Boolean work is done in plan at z = 0, and the result is put back at the height
            // of the first input point.
            var polyOneInZPlane = ProjectPointsToXYPlane(polygon, zCoOr: 0);
            var polyTwoInZPlane = ProjectPointsToXYPlane(polygonToMerge, zCoOr: 0);
            PolygonValidation(polyOneInZPlane, "Polygon");
            PolygonValidation(polyTwoInZPlane, "PolygonToMerge");
            SamePlaneValidation(polyOneInZPlane, polyTwoInZPlane, "Polygon and PolygonToMerge");

            try
            {
                var poly1 = new Polygon(polyOneInZPlane);
                var poly2 = new Polygon(polyTwoInZPlane);

                Shape2D shape2dPolygon = BGConverter.ToShape2D(poly1);
                Shape2D shape2dPolygonToMerge = BGConverter.ToShape2D(poly2);

                Shape2D unionShape = shape2dPolygon.Union(shape2dPolygonToMerge);
                if (unionShape is ISurface2D)
                {
                    ISurface2D surface2D = ((ISurface2D)unionShape);
                    // The height comes from the first point of the original first outline, not
                    // from the projected copy.
                    return GetNodes(surface2D, polygon[0].Z);
                }
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Could not perform union");
            }

            // When the result is not a single ISurface2D, the first outline is returned unchanged
            // at its original heights.
            return polygon;
        }

        /// <summary>
        /// Performs a Union operation for two polygons such that a combined polygon will be returned
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToMerge">The polygon to merge.</param>
        /// <returns>The union of two polygons</returns>
        /// <exception cref="ArgumentException">Invalid Polygon</exception>
        /// <exception cref="InvalidOperationException">Invalid Polygon</exception>
        public static Polygon PerformUnionInXYPlane(this Polygon polygon, Polygon polygonToMerge)
        {
            try
            {
                // Validation failures from the list overload are re-reported here as an invalid
                // operation.
                var points = PerformUnionInXYPlane(polygon.Points().ToList(), polygonToMerge.Points().ToList());
                return new Polygon(points);
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid Polygon");
            }

            return polygon;
        }

        /// <summary>
        /// Performs a subtraction principal function such that a polygon c = polygon - polygonToSubtract
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToSubtract">The polygon to subtract.</param>
        /// <returns>The subtracted polygon.</returns>
        /// <exception cref="ArgumentException">Invalid polygon</exception>
        /// <exception cref="InvalidOperationException">Could not perform subtract</exception>
        public static List<DPoint3d> PerformSubtractInXYPlane(this List<DPoint3d> polygon, List<DPoint3d> polygonToSubtract)
        {
            var polyOneInZPlane = ProjectPointsToXYPlane(polygon, zCoOr: 0);
            var polyTwoInZPlane = ProjectPointsToXYPlane(polygonToSubtract, zCoOr: 0);
            PolygonValidation(polyOneInZPlane, "Polygon");
            PolygonValidation(polyTwoInZPlane, "PolygonToMerge");
            SamePlaneValidation(polyOneInZPlane, polyTwoInZPlane, "Polygon and polygonToSubtract");

            try
            {
                var poly1 = new Polygon(polyOneInZPlane);
                var poly2 = new Polygon(polyTwoInZPlane);

                Shape2D shape2dPolygon = BGConverter.ToShape2D(poly1);
                Shape2D shape2dPolygonToMerge = BGConverter.ToShape2D(poly2);

                Shape2D unionShape = shape2dPolygon.Subtract(shape2dPolygonToMerge);
                if (unionShape is ISurface2D)
                {
                    ISurface2D surface2D = ((ISurface2D)unionShape);
                    return GetNodes(surface2D, polygon[0].Z);
                }
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Could not perform subtract");
            }

            // When the result is not a single ISurface2D, the first outline is returned unchanged.
            return polygon;
        }

        /// <summary>
        /// Performs a subtraction principal function such that a polygon c = polygon - polygonToSubtract
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToSubtract">The polygon to subtract.</param>
        /// <returns>The subtracted polygon.</returns>
        /// <exception cref="ArgumentException">Invalid polygon</exception>
        /// <exception cref="InvalidOperationException">Could not perform subtract</exception>
        public static Polygon PerformSubtractInXYPlane(this Polygon polygon, Polygon polygonToSubtract)
        {
            try
            {
                var points = PerformSubtractInXYPlane(polygon.Points().ToList(), polygonToSubtract.Points().ToList());
                return new Polygon(points);
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid polygon");
            }

            return polygon;
        }

        /// <summary>
        /// Calculates the intersection of polygons
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToIntersect">The polygon to intersect.</param>
        /// <returns>The intersect polygon.</returns>
        /// <exception cref="ArgumentException">Invalid polygon</exception>
        /// <exception cref="InvalidOperationException">Could not perform intersection</exception>
        public static List<DPoint3d> PerformIntersectionInXYPlane(this List<DPoint3d> polygon, List<DPoint3d> polygonToIntersect)
        {
            var polyOneInZPlane = ProjectPointsToXYPlane(polygon, zCoOr: 0);
            var polyTwoInZPlane = ProjectPointsToXYPlane(polygonToIntersect, zCoOr: 0);

            PolygonValidation(polyOneInZPlane, "Polygon");
            PolygonValidation(polyTwoInZPlane, "polygonToIntersect");
            SamePlaneValidation(polyOneInZPlane, polyTwoInZPlane, "Polygon and polygonToIntersect");

            try
            {
                var poly1 = new Polygon(polyOneInZPlane);
                var poly2 = new Polygon(polyTwoInZPlane);

                Shape2D shape2dPolygon = BGConverter.ToShape2D(poly1);
                Shape2D shape2dPolygonToMerge = BGConverter.ToShape2D(poly2);

                Shape2D unionShape = shape2dPolygon.Intersection(shape2dPolygonToMerge);
                if (unionShape is ISurface2D)
                {
                    ISurface2D surface2D = ((ISurface2D)unionShape);
                    return GetNodes(surface2D, polygon[0].Z);
                }
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Could not perform intersection");
            }

            // When the result is not a single ISurface2D, the first outline is returned unchanged.
            return polygon;
        }

        /// <summary>
        /// Calculates the intersection of polygons
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="polygonToIntersect">The polygon to intersect.</param>
        /// <returns>The intersect polygon.</returns>
        /// <exception cref="ArgumentException">Invalid polygon</exception>
        /// <exception cref="InvalidOperationException">Could not perform intersection</exception>
        public static Polygon PerformIntersectionInXYPlane(this Polygon polygon, Polygon polygonToIntersect)
        {
            try
            {
                var points = PerformIntersectionInXYPlane(polygon.Points().ToList(), polygonToIntersect.Points().ToList());
                return new Polygon(points);
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid polygon");
            }

            return polygon;
        }

        /// <summary>
        /// Gets the Z co-ordinate of every node in the surface2D one by one and returns a list of 3D points,
        /// </summary>
        /// <param name="surface2D">The 2D surface.</param>
        /// <param name="zCoOr">The Z co-ordinate to be used in the untion or intersect operations.</param>
        /// <returns></returns>
        private static List<DPoint3d> GetNodes(ISurface2D surface2D, double zCoOr)
        {
            var nodes = new List<DPoint3d>();
            // Only the outer perimeter is read, so any holes in the surface are not returned.
            var numberOfPerimeterNodes = surface2D.Perimeter.ToPolyline(0).PointCount;
            // The last polyline point is left out because it closes back to the first. A square
            // perimeter of five points gives four nodes.
            for (int i = 0; i < numberOfPerimeterNodes - 1; i++)
            {
                var iPoint2D = surface2D.Perimeter.ToPolyline(0).Point(i);
                nodes.Add(new DPoint3d(iPoint2D.X, iPoint2D.Y, zCoOr));
            }

            return nodes;
        }

        /// <summary>
        /// Determines whether the input point is on the same plane with the polygon
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="polyPlane">The polygon plane.</param>
        /// <param name="startPoint">The start point.</param>
        /// <returns>true if it is on the same plane, otherwise false.</returns>
        private static bool IsPointOnPolygonPlane(this DPoint3d point, DPlane3d polyPlane, DPoint3d startPoint)
        {
            var normalMagnitude = polyPlane.Normal.Magnitude;

            DVector3d dpn = new DVector3d(point, startPoint);

            double angle = Math.Abs(dpn.DotProduct(polyPlane.Normal) / normalMagnitude);
            // The distance must be within DOUBLE_ZERO_TOLERANCE, so a point off the plane only
            // by rounding still passes.
            return angle <= DOUBLE_ZERO_TOLERANCE;
        }

        /// <summary>
        /// Gets the plane 3 d.
        /// </summary>
        /// <param name="boundingNodes">The bounding nodes.</param>
        /// <returns>3D plane</returns>
        private static DPlane3d GetPlane3D(this List<DPoint3d> boundingNodes)
        {
            try
            {
                DPoint3d outCentroid;
                DVector3d outNormal;
                double dblArea;
                new Polygon(boundingNodes).CentroidNormalArea(out outCentroid, out outNormal, out dblArea);

                return new DPlane3d(outCentroid, outNormal);
            }
            catch
            {
                ExceptionHelper.ThrowInvalidOperation("Invalid polygon");
            }

            return new DPlane3d();
        }

        /// <summary>
        /// Calculates the sum of angle for the specified bounding points.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="boundingNodes">The nodes.</param>
        /// <param name="polyPlane">The poly plane.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <param name="considerOnEdgeAsIn">if set to <c>true</c> [consider on edge as in].</param>
        /// <returns></returns>
        private static double CalcAngleSum(DPoint3d point, IList<DPoint3d> boundingNodes, DPlane3d polyPlane, double tolerance,
                                            bool considerOnEdgeAsIn)
        {
            // Winding-angle test: the signed angles that each edge subtends at the point are
            // summed. A point inside totals a full turn, and a point outside totals about zero.
            // For the centre of a square, the four angles of π/2 each sum to 2π.
            double dblAngleSum = 0;

            var count = boundingNodes.Count;

            var normal = polyPlane.Normal;

            for (int i = 0; i < count; i++)
            {
                var vector = new DVector3d(point, boundingNodes[i]);
                var vectorNext = new DVector3d(point, boundingNodes[(i + 1) % count]);

                var vectorLength = vector.Magnitude;
                var nextVectorLength = vectorNext.Magnitude;

                // A point within DOUBLE_ZERO_TOLERANCE of a vertex is on the boundary. The
                // caller's flag then decides between a full turn (in) and zero (out).
                if (vectorLength < DOUBLE_ZERO_TOLERANCE || nextVectorLength < DOUBLE_ZERO_TOLERANCE)
                {
                    return considerOnEdgeAsIn ? TWOPI : 0;
                }

                vector.NormalizeInPlace();
                vectorNext.NormalizeInPlace();

                var vectorMagnitude = vector.Magnitude;
                var nextVectorMagnitude = vectorNext.Magnitude;

                // Guards against a vector that normalized to zero length, which would make the
                // angle meaningless.
                if (vectorMagnitude * nextVectorMagnitude <= DOUBLE_ZERO_TOLERANCE)
                {
                    return considerOnEdgeAsIn ? TWOPI : 0;
                }

                // find angle between point to both now its points
                var dblAngle = vector.AngleTo(vectorNext);
                // An angle of π means the point lies on the edge between the two vertices, which
                // is again treated as the boundary.
                if (Math.Abs(Math.Abs(dblAngle.Radians) - Math.PI) < DOUBLE_ZERO_TOLERANCE)
                    return considerOnEdgeAsIn ? TWOPI : 0;

                // The direction of the cross product against the plane normal gives the sign of
                // the angle, so turns back and forth cancel out for outside points.
                var crossProduct = vector.CrossProduct(vectorNext);
                crossProduct.NormalizeInPlace();

                // to know the direction of angle i.e. (+ve or -ve)
                var normDir = crossProduct.DotProduct(normal);

                // When the cross product is perpendicular to the normal or zero, the angle is
                // added unsigned.
                dblAngleSum = normDir == 0 ? dblAngleSum + dblAngle.Radians : dblAngleSum + (dblAngle.Radians * normDir);
            }

            // The sum is made absolute because the vertices may wind either way relative to the
            // normal.
            return Math.Abs(dblAngleSum);
        }



        /// <summary>
        /// polygons the validation.
        /// </summary>
        /// <param name="points">The points.</param>
        /// <param name="arugument">The arugument.</param>
        /// <exception cref="ArgumentException">Points are not on the same plane</exception>
        private static void PolygonValidation(List<DPoint3d> points, string arugument)
        {
            // Checks run in order: null, point count and zero area first, then planarity. A flat
            // but degenerate outline therefore gets "Invalid polygon" rather than the plane
            // message.
            if (points == null || !(points.CheckMinumumNodeCountForPolygon()) || points.Area() == 0)
            {
                ExceptionHelper.ThrowArgumentInvalid(arugument, "Invalid polygon");
            }
            if (!points.CanPointsFormPlaneFromPolygon())
            {
                ExceptionHelper.ThrowArgumentInvalid(arugument, "All points are not on the same plane.");
            }
        }

        /// <summary>
        /// polygons the validation.
        /// </summary>
        /// <param name="polygon">The points.</param>
        /// <param name="polygonToMerge">The arugument.</param>
        /// <param name="arugument">The arugument.</param>
        /// <exception cref="ArgumentException">Points are not on the same plane</exception>
        private static void SamePlaneValidation(List<DPoint3d> polygon, List<DPoint3d> polygonToMerge, string arugument)
        {
            if (!polygon.AreAllPointsOnThePlane(polygonToMerge))
            {
                ExceptionHelper.ThrowArgumentInvalid(arugument, "All points are not on the same plane.");
            }
        }

        /// <summary>
        /// Projects the points of a polygon in XY Plane for operations like Union, Subtract, Intersection.
        /// </summary>
        /// <param name="boundingPoints"></param>
        /// <param name="zCoOr"></param>
        /// <returns></returns>
        private static List<DPoint3d> ProjectPointsToXYPlane(List<DPoint3d> boundingPoints, double zCoOr)
        {
            var updatedBoundingPoints = new List<DPoint3d>();
            for (int iPoint = 0; iPoint < boundingPoints.Count; iPoint++)
            {
                updatedBoundingPoints.Add(new DPoint3d(boundingPoints[iPoint].X, boundingPoints[iPoint].Y, zCoOr));
            }
            return updatedBoundingPoints;

        }



        /// <summary>
        /// Gets the in out classification for point.
        /// </summary>
        /// <param name="polygon">The polygon.</param>
        /// <param name="point">The point.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <returns></returns>
        public static CurveVector.InOutClassification GetInOutClassificationForPoint(this Polygon polygon, DPoint3d point, double tolerance)
        {
            //Assumes polygon  and Points given are in same plane
            double sum = 0;
            DPoint3d centroid;

            DVector3d normal;

            double dblArea;

            // The polygon's own normal gives each angle its sign, so the point is taken to lie in
            // the polygon's plane.
            polygon.CentroidNormalArea(out centroid, out normal, out dblArea);

            var listOfPolyPoints = polygon.Points().ToList();
            var count = listOfPolyPoints.Count;
            for (int i = 0; i < count; i++)
            {
                var vector = new DVector3d(point, listOfPolyPoints[i]);
                var vectorNext = new DVector3d(point, listOfPolyPoints[(i + 1) % count]);

                var vectorLength = vector.Magnitude;
                var nextVectorLength = vectorNext.Magnitude;
                if (vectorLength < DOUBLE_ZERO_TOLERANCE || nextVectorLength < DOUBLE_ZERO_TOLERANCE)
                {
                    return CurveVector.InOutClassification.On;
                }

                vector.NormalizeInPlace();
                vectorNext.NormalizeInPlace();

                var vectorMagnitude = vector.Magnitude;
                var nextVectorMagnitude = vectorNext.Magnitude;

                if (vectorMagnitude * nextVectorMagnitude <= DOUBLE_ZERO_TOLERANCE)
                {
                    return CurveVector.InOutClassification.On;
                }

                // find angle between point to both now its points
                var dblAngle = vector.AngleTo(vectorNext);
                // This uses EQUAL_ANGLE_RAD_TOLERANCE (0.005 rad) rather than
                // DOUBLE_ZERO_TOLERANCE, so the boundary band is wider than in CalcAngleSum.
                if (Math.Abs(Math.Abs(dblAngle.Radians) - Math.PI) < EQUAL_ANGLE_RAD_TOLERANCE)
                    return CurveVector.InOutClassification.On;

                var crossProduct = vector.CrossProduct(vectorNext);
                crossProduct.NormalizeInPlace();

                // to know the direction of angle i.e. (+ve or -ve)
                var dotProduct = crossProduct.DotProduct(normal);

                sum = dotProduct == 0 ? sum + dblAngle.Radians : sum + (dblAngle.Radians * dotProduct);
            }

            // Only a sum within 0.005 rad of a full turn is In. Every other sum is Out.
            if (Math.Abs(TWOPI - Math.Abs(sum)) < EQUAL_ANGLE_RAD_TOLERANCE)
                return CurveVector.InOutClassification.In;

            return CurveVector.InOutClassification.Out;
        }

        /// <summary>
        /// Determines whether the point is on the boundary of the polygon.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <param name="polygon">The polygon.</param>
        /// <returns><c>true</c> if the point is on the boundary of the polygon; otherwise, <c>false</c>.</returns>
        public static bool IsPointOnBoundary(DPoint3d point, Polygon polygon)
        {
            // Only the vertices and edges are checked, without any check against the plane.
            var polygonBoundary = polygon.Points().ToList();
            var count = polygonBoundary.Count;
            for (int i = 0; i < count; i++)
            {
                var vector = new DVector3d(point, polygonBoundary[i]);
                var vectorNext = new DVector3d(point, polygonBoundary[(i + 1) % count]);

                var vectorLength = vector.Magnitude;
                var nextVectorLength = vectorNext.Magnitude;

                // Within DOUBLE_ZERO_TOLERANCE of a vertex counts as on the boundary.
                if (vectorLength < DOUBLE_ZERO_TOLERANCE || nextVectorLength < DOUBLE_ZERO_TOLERANCE)
                {
                    return true;
                }

                vector.NormalizeInPlace();
                vectorNext.NormalizeInPlace();

                var vectorMagnitude = vector.Magnitude;
                var nextVectorMagnitude = vectorNext.Magnitude;

                if (vectorMagnitude * nextVectorMagnitude <= DOUBLE_ZERO_TOLERANCE)
                {
                    return true;
                }

                // find angle between point to both now its points
                var dblAngle = vector.AngleTo(vectorNext);
                // An angle of π means the point lies between the two ends of this edge.
                if (Math.Abs(Math.Abs(dblAngle.Radians) - Math.PI) < DOUBLE_ZERO_TOLERANCE)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Get the intersection polygons 
        /// </summary>
        /// <param name="source"></param>
        /// <param name="other"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static IEnumerable<Polygon> GetIntersectionPolygons(this Polygon source, Polygon other, double nodeProximityTolerance)
        {
            var intersectedArea = CurveVector.AreaIntersection(source, other);

            // No shared area gives null rather than an empty sequence.
            if (intersectedArea == null)
                return null;

            // Adjacent primitives are merged first, so the point list is read from as few pieces
            // as possible.
            intersectedArea.ConsolidateAdjacentPrimitives();

            var intersectionPoints = GetPointList(intersectedArea);

            if (intersectionPoints.Count <= 0)
                throw new Exception("Could not create a polygon after trimming.");

            // The result may pass through the same point more than once, so it is split into
            // separate loops.
            var finalPolygons = BreakPolygon(new Polygon(intersectionPoints), nodeProximityTolerance);
            if (finalPolygons == null)
                return null;

            // The filter is lazy. Splitting and area checks run each time the caller enumerates
            // the result.
            return finalPolygons.Where(o =>
            {
                o.CentroidAreaXY(out var centroid, out double area);
                // Pieces with an area of 0.01 or less, in squared model units, are dropped.
                return Math.Abs(area) > 0.01;
            });
        }



        /// <summary>
        /// Excludes area for the given <see cref="trimCurve"/> for the <see cref="source"/> by performing area difference operation and returns valid polygons
        /// that are greater than 1
        /// </summary>
        /// <param name="source">The source purlin</param>
        /// <param name="trimCurve">The trimcurve</param>
        /// <returns></returns>
        public static IEnumerable<Polygon> ExcludeIntersections(this Polygon source, Polygon trimCurve, double nodeProximityTolerance)
        {
            // If the purlin/girt is already within the opening, then do not create any finalPolygons.
            if (IsPolygonWithinPolygon(trimCurve, source, nodeProximityTolerance, considerEdgeOnBoundaryAsIn: true) ||
                IsPolygonWithinPolygon(source, trimCurve, nodeProximityTolerance, considerEdgeOnBoundaryAsIn: true))
                return null;

            // The difference is source minus trimCurve, so source is the member being cut.
            var differenceArea = CurveVector.AreaDifference(source, trimCurve);

            // A null difference gives null rather than an empty sequence, so callers must check
            // for null.
            if (differenceArea == null)
                return null;

            differenceArea.ConsolidateAdjacentPrimitives();

            var differencePoints = GetPointList(differenceArea);

            // An outline that yields no points at all is an error, not an empty result.
            if (differencePoints.Count <= 0)
                throw new Exception("Could not create a polygon after trimming.");

            var finalPolygons = BreakPolygon(new Polygon(differencePoints), nodeProximityTolerance);
            if (finalPolygons == null)
                return null;

            // The filter is lazy. Splitting and area checks run each time the caller enumerates
            // the result.
            return finalPolygons.Where(o =>
            {
                o.CentroidAreaXY(out var centroid, out double area);
                // Pieces with an area of 0.01 or less, in squared model units, are dropped.
                return Math.Abs(area) > 0.01;
            });
        }

        /// <summary>
        /// Gets the point list.
        /// </summary>
        /// <param name="trimmedCurve">The trimmed curve.</param>
        /// <returns></returns>
        private static List<DPoint3d> GetPointList(CurveVector trimmedCurve)
        {
            var trimmedCurvePolygon = new List<DPoint3d>();
            // All primitives are flattened into one point list in order. Primitive types other
            // than lines, line strings and nested curve vectors add no points.
            for (int trimmedCurveIndex = 0; trimmedCurveIndex < trimmedCurve.Count; trimmedCurveIndex++)
            {
                var trimmedCurvePrimitive = trimmedCurve.GetAt(trimmedCurveIndex);
                var trimmedPrimitiveType = trimmedCurvePrimitive.GetCurvePrimitiveType();
                switch (trimmedPrimitiveType)
                {
                    case CurvePrimitive.CurvePrimitiveType.Line:
                        // Segments of length 0.01 or less are skipped. Both ends are added without
                        // a duplicate check, so joined segments repeat their shared point.
                        DSegment3d segment = default;
                        if (trimmedCurvePrimitive.TryGetLine(ref segment) && Math.Abs(segment.Length) > 0.01)
                        {
                            trimmedCurvePolygon.Add(segment.StartPoint);
                            trimmedCurvePolygon.Add(segment.EndPoint);
                        }
                        break;
                    case CurvePrimitive.CurvePrimitiveType.LineString:
                        IList<DPoint3d> point3DList = new List<DPoint3d>();
                        if (!trimmedCurvePrimitive.TryGetLineString(point3DList))
                            break;
                        foreach (var point in point3DList)
                        {
                            if (!trimmedCurvePolygon.Any())
                            {
                                trimmedCurvePolygon.Add(point);
                            }
                            else
                            {
                                // Consecutive line-string points within the fixed 0.01 distance
                                // are merged, independent of nodeProximityTolerance.
                                if (!trimmedCurvePolygon.Last().IsEqualWithinTolerance(target: point, tolerance: 0.01))
                                {
                                    trimmedCurvePolygon.Add(point);
                                }
                            }
                        }

                        break;
                    case CurvePrimitive.CurvePrimitiveType.Region:
                        // Nested loops are appended to the same list; BreakPolygon later splits
                        // them where points repeat.
                        trimmedCurvePolygon.AddRange(GetPointList(trimmedCurvePrimitive.GetChildCurveVector()));
                        break;
                }
            }
            return trimmedCurvePolygon;
        }

        /// <summary>
        /// Splits an outline that passes through the same point more than once into separate loops.
        /// It is an iterator, so nothing runs until the result is enumerated, and an empty outline
        /// throws at First().
        /// </summary>
        public static IEnumerable<Polygon> BreakPolygon(this Polygon polygon, double tolerance)
        {
            // This comparer is used only for Contains on a List, which calls Equals on each entry.
            var comparer = new PointEqualityComparer(tolerance);

            List<DPoint3d> bPoints = new List<DPoint3d>();
            List<DPoint3d> polyPoints = polygon.PointsNoClosure().ToList();
            bool closed = false;

            var firstPoint = polyPoints.First();

            for (int i = 0; i < polyPoints.Count; i++)
            {
                var iPoint = polyPoints[i];
                var pnt = bPoints.FindIndex(o => o.IsEqualWithinTolerance(iPoint, tolerance));


                // A point already collected, other than a plain repeat of the previous point,
                // closes a loop. For the input A B C D B, reaching the second B cuts out D C B as
                // its own polygon.
                if (pnt >= 0 && i > 0 && !iPoint.IsEqualWithinTolerance(polyPoints[i - 1], tolerance))
                {

                    var existing = bPoints.Count;


                    var middlePolygon = new List<DPoint3d>();
                    // The loop is copied from the newest collected point back to the earlier copy
                    // of the repeated point, so each cut-out polygon has its points in reverse
                    // order.
                    for (int j = existing - 1; j >= pnt; j--)
                    {
                        middlePolygon.Add(bPoints[j]);
                    }
                    // The cut loop is removed from the working list, including the earlier copy of
                    // the repeated point.
                    bPoints.RemoveRange(pnt, existing - pnt);
                    // A cut loop with fewer than two points ends the whole sequence, not just this
                    // piece, so later points are never emitted.
                    if (middlePolygon.Count < 2)
                        yield break;

                    closed = true;

                    yield return new Polygon(middlePolygon);

                }

                if (closed)
                {
                    closed = false;
                    // After a cut, the repeated point is added back only if it occurs more than
                    // twice in the input and is not already held.
                    if (polyPoints.FindAll(o => iPoint.IsEqualWithinTolerance(o, tolerance)).Count > 2 && !bPoints.Contains(iPoint, comparer))
                        bPoints.Add(iPoint);
                }
                else
                {
                    // Points already held within tolerance are skipped, so consecutive duplicates
                    // from GetPointList are dropped here.
                    if (!bPoints.Contains(iPoint, comparer))
                        bPoints.Add(iPoint);
                }
            }
            // Remaining points form the last polygon; with fewer than two points nothing more is
            // yielded.
            if (bPoints.Count < 2)
                yield break;
            yield return new Polygon(bPoints);
        }

        /// <summary>
        /// Point equality comparer
        /// </summary>
        internal class PointEqualityComparer : IEqualityComparer<DPoint3d>
        {
            double m_tolerance;

            public PointEqualityComparer(double tolerance)
            {
                m_tolerance = tolerance;
            }
            public bool Equals(DPoint3d x, DPoint3d y)
            {
                // The comparison is strict, so points exactly one tolerance apart are treated as
                // different.
                return (x - y).Magnitude < m_tolerance;
            }

            /// <summary>
            /// Every point gets the same hash because equality within a tolerance is not
            /// transitive, so no hash can put near-equal points in the same bucket. Hash-based
            /// collections using this comparer therefore fall back to calling Equals on every
            /// entry.
            /// </summary>
            public int GetHashCode(DPoint3d obj)
            {
                return 0;
            }
        }

        /// <summary>
        /// Determines whether both points are withingiven tolerance.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="target">The target.</param>
        /// <param name="tolerance">The tolerance.</param>
        /// <returns>
        ///   <c>true</c> if both points are withingiven tolerance; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsEqualWithinTolerance(this DPoint3d source, DPoint3d target, double tolerance)
        {
            // The comparison is strict, so a distance equal to the tolerance does not count as
            // equal.
            return (source - target).Magnitude < tolerance;
        }

        /// <summary>
        /// Defines the possible relations between two polygons
        /// </summary>
        public enum PolygonIntersectingType
        {
            /// <summary>
            /// The polygons do not interesect
            /// </summary>
            None,
            /// <summary>
            /// The polygons intersect
            /// </summary>
            Intersect,
            /// <summary>
            /// The polygon is contained within other polygon
            /// </summary>
            Inside
        };
    }
}
