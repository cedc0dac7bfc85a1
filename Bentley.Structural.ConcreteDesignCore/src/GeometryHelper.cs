using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Static 2D helpers for section outlines: a curve alignment test, mapping fractions onto an
    /// offset polyline, and inward offsets with a separate cover per side.
    /// </summary>
    public static class GeometryHelper
    {
        /// <summary>
        /// Determines if two random curves are basically parallel.
        /// </summary>
        /// <param name="curve1">first curve</param>
        /// <param name="curve2">second curve</param>
        /// <param name="alignmentCosine">
        /// <para>a value between [0, 1] to indicate how aligned the two curves have to be to be considered aligned</para>
        /// </param>
        /// <returns>true if the curves are overall aligned, otherwise false if the curves are perpendicular at some region</returns>
        public static bool CurvesAreAligned(ICurve2D curve1, ICurve2D curve2, double alignmentCosine = 0.7071)
        {
            // Both curves go through the same steps, so index 0 in the vector lists belongs to
            // curve1 and index 1 to curve2, which the final comparison relies on.
            ICurve2D[] curveArray = new ICurve2D[] { curve1, curve2 };

            List<IVector2D> startVectors = new List<IVector2D>();
            List<IVector2D> endVectors = new List<IVector2D>();
            for (int i = 0; i < curveArray.Count(); i++)
            {
                ICurve2D curve = curveArray[i];
                if (curve.CurveType == Curve2DType.Polyline)
                {
                    startVectors.Add(curve.StartUnitTangent);
                    endVectors.Add(curve.EndUnitTangent);
                }
                else
                {
                    // For non polyline curves, such as lines and arcs, evaluate the start and end vectors from the mid point
                    IPoint2D midPoint = curve.PointAtFraction(0.5); // midpoint
                    // These vectors point from the midpoint out to each end, so for a straight
                    // line they are opposite and their dot product is -1.
                    startVectors.Add(Create.Vector2D(midPoint, curve.StartPoint).UnitVector());
                    endVectors.Add(Create.Vector2D(midPoint, curve.EndPoint).UnitVector());
                    // With the default 0.7071 the two vectors must be at least 135 degrees apart,
                    // so an arc sweeping more than 90 degrees is rejected. Polylines skip this
                    // bend check.
                    if (startVectors[i].DotProduct(endVectors[i]) > -alignmentCosine)
                    {
                        return false; // For non polylines, the start and mid and mid and end vector angles can't be less than a certain range, otherwise the curve might have a sharp bend
                    }
                }
            }

            // Absolute values make the test independent of direction, so curves running opposite
            // ways still count as aligned. Every start/end pairing across the two curves must be
            // within the cosine, which is 45 degrees by default.
            return Math.Abs(startVectors[0].DotProduct(startVectors[1])) > alignmentCosine
                   && Math.Abs(startVectors[0].DotProduct(endVectors[1])) > alignmentCosine
                   && Math.Abs(startVectors[1].DotProduct(endVectors[0])) > alignmentCosine
                   && Math.Abs(endVectors[0].DotProduct(endVectors[1])) > alignmentCosine;
        }

        #region CalculateOffsetPolylineFractions
        /// <summary>
        /// Calculates the fractions of an offset polyline that correspond to the given fractions of
        /// the original polyline.
        /// </summary>
        /// <param name="originalClosedPolyline">closed polyline to offset</param>
        /// <param name="originalPolylineFractions">fractions for the original (unoffset) polyline</param>
        /// <param name="offsetPolyline">
        /// the offset polyline. Its points are realigned with the original polyline
        /// to ensure fractions along the two polylines correspond
        /// </param>
        /// <returns>the new fractions of the offset polyline corresponding to the fractions of the original polyline</returns>
        public static IList<double> CalcOffsetPolylineFractions(IPolyline2D originalClosedPolyline,
            IEnumerable<double> originalPolylineFractions, IPolyline2D offsetPolyline)
        {
            // When the point counts match, rotating the offset's start vertex first gives it the
            // same vertex numbering as the original, so corresponding corners sit at
            // corresponding indexes. Otherwise it cannot be aligned and is used as it is.
            if (originalClosedPolyline.PointCount == offsetPolyline.PointCount)
            {
                offsetPolyline = AlignedPolyline(originalClosedPolyline, offsetPolyline);
            }

            // The corner shortcut is used only when point counts match. If the offset gained or
            // lost vertices, the nearest corner could belong to a different edge.
            bool isSameNumPoints = originalClosedPolyline.PointCount == offsetPolyline.PointCount;
            List<double> newPolylineFractions = new List<double>();
            for (int i = 0; i < originalPolylineFractions.Count(); i++)
            {
                IPoint2D origPoint = originalClosedPolyline.PointAtFraction(originalPolylineFractions.ElementAt(i));
                if (CornerPoint(originalClosedPolyline, origPoint) && isSameNumPoints)
                {
                    // Shifting / rotating can skew the Closest Point search for corner points, so we'll just grab
                    // the closest corner point on the shifted polyline to the current point on the original polyline
                    newPolylineFractions.Add(offsetPolyline.FractionBounded(ClosestCornerPoint(offsetPolyline, origPoint)));
                }
                else
                {
                    // Non-corner points are fine to just grab the closest point
                    newPolylineFractions.Add(offsetPolyline.FractionBounded(offsetPolyline.ClosestPointBounded(origPoint)));
                }
            }

            return newPolylineFractions;
        }

        /// <summary>
        /// A point counts as a corner when it is within 0.1% of the perimeter of some vertex. For
        /// example, on a 4000-unit perimeter it must be within 4 units.
        /// </summary>
        private static bool CornerPoint(IPolyline2D polyline, IPoint2D point)
        {
            double tolerance = polyline.Length() * 0.001; // 0.1%
            for (int i = 0; i < polyline.PointCount; i++)
            {
                if (polyline.Point(i).Equals(point, 0, tolerance))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Squared distances are enough for ranking. Returns null only when the polyline has no
        /// points.
        /// </summary>
        private static IPoint2D ClosestCornerPoint(IPolyline2D testPolyline, IPoint2D point)
        {
            double minDist = Double.PositiveInfinity;
            int minIndex = -1;
            for (int i = 0; i < testPolyline.PointCount; i++)
            {
                double dist = testPolyline.Point(i).DistanceSquared(point);
                if (dist < minDist)
                {
                    minDist = dist;
                    minIndex = i;
                }
            }

            return minIndex == -1 ? null : testPolyline.Point(minIndex);
        }
        #endregion CalculateOffsetPolylineFractions


        /// <summary>
        /// Offsets the section shape inwards by a separate distance for its top, bottom, left and right edges.
        /// </summary>
        /// <param name="shape">the section shape</param>
        /// <param name="offsetTopDistance">The offset distance from the top edge</param>
        /// <param name="offsetBottomDistance">The offset distance from the bottom edge</param>
        /// <param name="offsetLeftDistance">The offset distance from left edge</param>
        /// <param name="offsetRightDistance">The offset distance from right edge</param>
        /// <returns>The offset shape, or null if the shape can't be offset</returns>
        public static IShape2D DifferentOffsetSectionShape(IShape2D shape, double offsetTopDistance, double offsetBottomDistance, double offsetLeftDistance, double offsetRightDistance)
        {
            // No distance inside the shape exceeds the bounding-box diagonal, so extending
            // segments by this length lets any two adjacent offset segments reach their
            // intersection.
            double maxLength = shape.BoundingBox().DiagonalLength();

            double tolerance = 0.1 * UnitConverter.ConversionFactor(LengthUnit.mm, CurrentUnits.CurrentUnitSystem.Length); // tolerance to compare if the distance is effectively zero (0.1 mm in the current unit)

            // First, check if the offset values are all the same.
            // If the new distances for offsetting are the same, we can just use the normal offsetting algorithm.
            if (offsetTopDistance.ToleranceEquals(offsetBottomDistance, tolerance) && offsetTopDistance.ToleranceEquals(offsetLeftDistance, tolerance) && offsetTopDistance.ToleranceEquals(offsetRightDistance, tolerance))
            {
                // Offsets are negated, so a positive cover shrinks the shape inward.
                return shape.Offset(-offsetTopDistance);
            }

            // Next, offset the shape by each distance, reusing shapes with the same distance
            IShape2D topShape = shape.Offset(-offsetTopDistance);
            // Equal covers share one offset shape instead of computing it again.
            IShape2D bottomShape;
            if (offsetBottomDistance.ToleranceEquals(offsetTopDistance, tolerance))
            {
                bottomShape = topShape;
            }
            else
            {
                bottomShape = shape.Offset(-offsetBottomDistance);
            }

            IShape2D firstSurfacesOffset;
            if (offsetLeftDistance.ToleranceEquals(offsetTopDistance, tolerance))
            {
                firstSurfacesOffset = topShape;
            }
            else if (offsetLeftDistance.ToleranceEquals(offsetBottomDistance, tolerance))
            {
                firstSurfacesOffset = bottomShape;
            }
            else
            {
                firstSurfacesOffset = shape.Offset(-offsetLeftDistance);
            }

            IShape2D secondSurfacesOffset;
            if (offsetRightDistance.ToleranceEquals(offsetTopDistance, tolerance))
            {
                secondSurfacesOffset = topShape;
            }
            else if (offsetRightDistance.ToleranceEquals(offsetBottomDistance, tolerance))
            {
                secondSurfacesOffset = bottomShape;
            }
            else if (offsetRightDistance.ToleranceEquals(offsetLeftDistance, tolerance))
            {
                secondSurfacesOffset = firstSurfacesOffset;
            }
            else
            {
                secondSurfacesOffset = shape.Offset(-offsetRightDistance);
            }

            // If the given offsetDistance will result in an empty shape when offseted we must exit early since we will not be able to handle it anyway
            if (topShape == null || bottomShape == null || firstSurfacesOffset == null || secondSurfacesOffset == null)
            {
                return null;
            }

            // All offset shapes must have the same number of surfaces as the original shape
            var shapeCount = shape.SurfaceCount;
            var topShapeCount = topShape.SurfaceCount;
            var bottomShapeCount = bottomShape.SurfaceCount;
            var firstShapeCount = firstSurfacesOffset.SurfaceCount;
            var secondShapeCount = secondSurfacesOffset.SurfaceCount;
            // If an offset changes the surface count (for example, a thin part vanishes), surfaces
            // can no longer be paired by index. The whole shape then falls back to a uniform
            // offset by the largest cover, so every side gets at least its own cover.
            if (topShapeCount != shapeCount || bottomShapeCount != shapeCount || firstShapeCount != shapeCount || secondShapeCount != shapeCount)
            {
                double maxOffset = Math.Max(offsetTopDistance, offsetBottomDistance);
                maxOffset = Math.Max(maxOffset, offsetLeftDistance);
                maxOffset = Math.Max(maxOffset, offsetRightDistance);
                return shape.Offset(-maxOffset);
            }

            // These four lists hold, per surface, the top, bottom, left and right offset polylines
            // in that order. The order must match the side indexes 0 to 3 assigned to segments
            // below.
            List<IPolyline2D> shapeOffsetPolylines = new List<IPolyline2D>();
            List<IPolyline2D> topOffsetPolylines = new List<IPolyline2D>();
            List<IPolyline2D> bottomOffsetPolylines = new List<IPolyline2D>();
            List<IPolyline2D> wasLeftOffsetUsedPolylines = new List<IPolyline2D>();

            // The winding of the first top-offset surface is assumed for all surfaces and sets the
            // signs of the classification axes.
            bool isCounterClockwise = topShape.Surface(0).Perimeter.IsCcw();
            // The same 0.1 mm expressed in current units, passed to ToPolyline for each perimeter.
            double convertedFactorLength = 0.1 * UnitConverter.ConversionFactor(LengthUnit.mm, CurrentUnits.CurrentUnitSystem.Length);
            for (int i = 0; i < topShapeCount; i++)
            {
                IPolyline2D currentTopShapePolyline = topShape.Surface(i).Perimeter.ToPolyline(convertedFactorLength);
                IPolyline2D currentBottomShapePolyLine = bottomShape.Surface(i).Perimeter.ToPolyline(convertedFactorLength);
                IPolyline2D currentFirstOffsetPolyline = firstSurfacesOffset.Surface(i).Perimeter.ToPolyline(convertedFactorLength);
                IPolyline2D currentSecondOffsetPolyline = secondSurfacesOffset.Surface(i).Perimeter.ToPolyline(convertedFactorLength);

                // Point counts are not aligned, default to using the maximum offset for all surfaces
                if (currentTopShapePolyline.PointCount != currentBottomShapePolyLine.PointCount ||
                    currentTopShapePolyline.PointCount != currentFirstOffsetPolyline.PointCount ||
                    currentTopShapePolyline.PointCount != currentSecondOffsetPolyline.PointCount)
                {
                    double maxOffset = Math.Max(offsetTopDistance, offsetBottomDistance);
                    maxOffset = Math.Max(maxOffset, offsetLeftDistance);
                    maxOffset = Math.Max(maxOffset, offsetRightDistance);
                    return shape.Offset(-maxOffset);
                }

                // Add the polyline to our offset list
                shapeOffsetPolylines.Add(currentTopShapePolyline);
                topOffsetPolylines.Add(currentBottomShapePolyLine);
                bottomOffsetPolylines.Add(currentFirstOffsetPolyline);
                wasLeftOffsetUsedPolylines.Add(currentSecondOffsetPolyline);
            }

            for (int i = 0; i < shape.SurfaceCount; i++)
            {
                ISurface2D allOffsetsShape = shape.Surface(i);
                ISurface2D topOffsetShape = topShape.Surface(i);
                ISurface2D bottomOffsetShape = bottomShape.Surface(i);
                ISurface2D leftOffsetShape = firstSurfacesOffset.Surface(i);
                ISurface2D rightOffsetShape = secondSurfacesOffset.Surface(i);

                // Check that the union of the offset shapes with the original shape keeps the original shape's area
                if (!allOffsetsShape.Union(topOffsetShape).Union(bottomOffsetShape).Union(leftOffsetShape).Union(rightOffsetShape).Area().ToleranceEquals(allOffsetsShape.Area(), 0, 0.001))
                {
                    // If any offset pokes outside the original, the union's area grows. The
                    // per-side construction is then abandoned in favour of the largest uniform
                    // offset.
                    double maxOffset = Math.Max(offsetTopDistance, offsetBottomDistance);
                    maxOffset = Math.Max(maxOffset, offsetLeftDistance);
                    maxOffset = Math.Max(maxOffset, offsetRightDistance);
                    return shape.Offset(-maxOffset);
                }

                var topShapePolyline = shapeOffsetPolylines[i];
                var bottomOffsetShapePolyline = topOffsetPolylines[i];
                var firstOffsetShapePolyline = bottomOffsetPolylines[i];
                var secondOffsetShapePolyline = wasLeftOffsetUsedPolylines[i];

                // Align all the point indexes so the points of each perimeter correspond to each other
                AlignPolylinePoints(ref topShapePolyline, ref bottomOffsetShapePolyline, ref firstOffsetShapePolyline, ref secondOffsetShapePolyline);

                // The aligned polylines come back through ref as new objects, so they must be
                // written back into the lists.
                shapeOffsetPolylines[i] = topShapePolyline;
                topOffsetPolylines[i] = bottomOffsetShapePolyline;
                bottomOffsetPolylines[i] = firstOffsetShapePolyline;
                wasLeftOffsetUsedPolylines[i] = secondOffsetShapePolyline;
            }

            // For a counter-clockwise rectangle, the top edge runs towards -x and so scores
            // positive against (-1, 0), giving side 0. The bottom edge gives side 1.
            IVector2D clockwiseAxisX = isCounterClockwise ? Create.Vector2D(-1, 0) : Create.Vector2D(1, 0);
            IVector2D clockwiseAxisY = isCounterClockwise ? Create.Vector2D(0, -1) : Create.Vector2D(0, 1);

            // Segments within 45 degrees of horizontal take the top or bottom cover, and steeper
            // ones take left or right. A segment at exactly 45 degrees counts as horizontal
            // because the test is >=.
            double fortyFiveDegreesCosine = Math.Sqrt(2) / 2;

            IList<ISurface2D> offsetSurfaces = new List<ISurface2D>();
            for (int i = 0; i < topShapeCount; i++)
            {
                IList<int> segmentOffsetIndexes = new List<int>();
                IPolyline2D polyline = shapeOffsetPolylines[i];

                int segmentCount = polyline.SegmentCount;

                // Calculates all segments given directions
                for (int j = 0; j < segmentCount; j++)
                {
                    ILineSegment2D segment = polyline.Segment(j);
                    double dot = clockwiseAxisX.DotProduct(segment.UnitVector());
                    int segmentOffsetIndex;
                    if (Math.Abs(dot) >= fortyFiveDegreesCosine)
                    {
                        // Mostly horizontal segment
                        segmentOffsetIndex = dot > 0 ? 0 : 1;
                    }
                    else
                    {
                        dot = clockwiseAxisY.DotProduct(segment.UnitVector());
                        segmentOffsetIndex = dot > 0 ? 2 : 3;
                    }

                    segmentOffsetIndexes.Add(segmentOffsetIndex);
                }

                // The index into this array is the side number: 0 top, 1 bottom, 2 left, 3 right.
                IPolyline2D[] allPolylines = new IPolyline2D[] { shapeOffsetPolylines[i], topOffsetPolylines[i], bottomOffsetPolylines[i], wasLeftOffsetUsedPolylines[i] };
                List<IPoint2D> offsetPoints = new List<IPoint2D>();
                for (int j = 0; j < segmentCount; j++)
                {
                    // Grab the segment from the offset polyline corresponding to the direction of the segment
                    // and extend both ends (start/end) of the segment,
                    // then calculate the intersection with the adjacent segment from its corresponding offset polyline
                    // and keep track of all intersection points to build the offset shape
                    int currOffsetSegmentIndex = segmentOffsetIndexes[j];
                    int nextOffsetSegmentIndex = j + 1;
                    if (j == segmentCount - 1)
                    {
                        nextOffsetSegmentIndex = 0; // Cycle back around to the beginning segment for wrap around
                    }

                    int nextSegmentOffsetIndex = segmentOffsetIndexes[nextOffsetSegmentIndex];
                    // Because all four polylines were aligned, segment j is the same edge on each
                    // of them, and only its offset distance differs.
                    ILineSegment2D currentSegment = allPolylines[currOffsetSegmentIndex].Segment(j);
                    ILineSegment2D nextSegment = allPolylines[nextSegmentOffsetIndex].Segment(nextOffsetSegmentIndex);

                    // Extension is needed when covers differ. For example, with a top cover of 60
                    // and a left cover of 40, the top-offset segment stops at x = 60 while the
                    // left-offset line is at x = 40, so the unextended segments would not meet.
                    currentSegment = Create.LineSegment2D(currentSegment.StartPoint.Translated(currentSegment.StartUnitTangent.Times(-maxLength)), currentSegment.EndPoint.Translated(currentSegment.EndUnitTangent.Times(maxLength)));
                    nextSegment = Create.LineSegment2D(nextSegment.StartPoint.Translated(nextSegment.StartUnitTangent.Times(-maxLength)), nextSegment.EndPoint.Translated(nextSegment.EndUnitTangent.Times(maxLength)));

                    IPoint2D intersection = currentSegment.Intersection(nextSegment);

                    // One point per segment, so the result has as many corners as the classified
                    // polyline has segments.
                    offsetPoints.Add(intersection);
                }

                ISurface2D offsetSurface = Create.Surface2D(Create.ClosedPolyline2D(offsetPoints.ToArray()));
                offsetSurfaces.Add(offsetSurface);
            }

            // Group all the given surfaces
            return Create.MultiSurface2D(offsetSurfaces.ToArray());
        }

        /// <summary>
        /// All three are aligned to polyline1, so all four share its vertex numbering.
        /// </summary>
        private static void AlignPolylinePoints(ref IPolyline2D polyline1, ref IPolyline2D polyline2, ref IPolyline2D polyline3, ref IPolyline2D polyline4)
        {
            polyline2 = AlignedPolyline(polyline1, polyline2);
            polyline3 = AlignedPolyline(polyline1, polyline3);
            polyline4 = AlignedPolyline(polyline1, polyline4);
        }

        #region Alignment Methods
        /// <summary>
        /// Rotates the points of the dependent polyline so they best fit the points of the control polyline.
        /// </summary>
        /// <param name="controlPolyline">the base polyline</param>
        /// <param name="dependentPolyline">the dependent polyline</param>
        /// <returns>the aligned dependent polyline</returns>
        public static IPolyline2D AlignedPolyline(IPolyline2D controlPolyline, IPolyline2D dependentPolyline)
        {
            // Tries every cyclic start vertex and keeps the rotation with the smallest sum of
            // squared vertex distances. Both polylines must have equal point counts, because
            // PolylineFit throws otherwise. Returns null for a polyline with no points.
            IPolyline2D bestAlignmentPolyline = null;
            double bestAlignmentFit = Double.PositiveInfinity;

            // Cost grows with the square of the point count: n rotations are each built and scored
            // over n points.
            for (int i = 0; i < dependentPolyline.PointCount; i++)
            {
                List<IPoint2D> newPointOrder = new List<IPoint2D>(dependentPolyline.PointCount); // Don't recompute - always same size
                for (int j = 0; j < dependentPolyline.PointCount - 1; j++) // -1 to skip the repeat at the end
                {
                    int rotatedIndex = j + i;
                    // Example: with 5 points (4 distinct plus the closing repeat), i = 3 and j = 2
                    // give 5, which wraps to 1.
                    if (rotatedIndex >= dependentPolyline.PointCount - 1) // -1 to skip the repeat at the end
                    {
                        rotatedIndex -= dependentPolyline.PointCount - 1;
                    }

                    newPointOrder.Add(dependentPolyline.Point(rotatedIndex));
                }
                newPointOrder.Add(newPointOrder.First()); // Close out the polyline

                IPolyline2D newPolyline = Create.Polyline2D(newPointOrder.ToArray());
                double fitValue = PolylineFit(controlPolyline, newPolyline);
                if (fitValue < bestAlignmentFit)
                {
                    bestAlignmentPolyline = newPolyline;
                    bestAlignmentFit = fitValue;
                }
            }

            return bestAlignmentPolyline;
        }

        /// <summary>
        /// Sum of squared distances between same-index points. A lower value means a closer
        /// vertex-by-vertex match.
        /// </summary>
        private static double PolylineFit(IPolyline2D controlPolyline, IPolyline2D dependentPolyline)
        {
            if (controlPolyline.PointCount != dependentPolyline.PointCount)
            {
                throw new Exception("polylines must have same number of points in PolylineFit()");
            }
            double fitTotal = 0;
            for (int i = 0; i < controlPolyline.PointCount; i++)
            {
                var controlPoint = controlPolyline.Point(i);
                var depPoint = dependentPolyline.Point(i);

                fitTotal += controlPoint.DistanceSquared(depPoint);
            }

            return fitTotal;
        }
        #endregion Alignment Methods

        /// <summary>
        /// Returns the intersection curves between curves if any.
        /// </summary>
        /// <param name="primaryCurve">the base curve</param>
        /// <param name="secondaryCurve">the curve to intersect</param>
        /// <returns>intersections of primary and secondary curves</returns>
        public static IList<ICurve2D> GetIntersectionCurves(ICurve2D primaryCurve, ICurve2D secondaryCurve)
        {
            // Null inputs and empty results both give null, so callers test for null and never
            // receive an empty list.
            if (primaryCurve == null || secondaryCurve == null)
            {
                return null;
            }

            var allIntersections = primaryCurve.IntersectionCurves(secondaryCurve);
            return allIntersections == null || allIntersections.Count() <= 0 ? null : allIntersections;
        }

        /// <summary>
        /// Returns the intersection curves between a shape and a curve if any.
        /// </summary>
        /// <param name="primaryShape">the base shape</param>
        /// <param name="curve">the curve to intersect</param>
        /// <returns>intersections of primary shape and the curve</returns>
        public static IList<ICurve2D> GetIntersectionCurves(IShape2D primaryShape, ICurve2D curve)
        {
            if (primaryShape == null || curve == null)
            {
                return null;
            }

            var allIntersections = primaryShape.IntersectionCurves(curve);
            return allIntersections == null || allIntersections.Count() <= 0 ? null : allIntersections;
        }
    }
}
