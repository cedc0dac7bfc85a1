namespace Bentley.Structural.Geometry
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Xml;
    using Bentley.Structural.GeometryApi1;
    using BGPoint3d = Bentley.GeometryNET.DPoint3d;
    using BGVector3d = Bentley.GeometryNET.DVector3d;
    using BGTransform3d = Bentley.GeometryNET.DTransform3d;
    using BGSegment3d = Bentley.GeometryNET.DSegment3d;

    /// <summary>
    /// Represents a 2-D line segment and provides related functionality. This class is immutable.
    /// </summary>
    public class LineSegment2D : Curve2D<LineSegment2D>, ILineSegment2D
    {
        #region Fields
        private BGSegment3d m_segment;
        #endregion

        #region Explicit Interface Implementations
        /// <summary>
        /// The explicit interface members below forward to the public typed members, so callers
        /// through ILineSegment2D get the same results as callers of the class.
        /// </summary>
        IVector2D ILineSegment2D.Vector()
        {
            return this.Vector();
        }

        IVector2D ILineSegment2D.UnitVector()
        {
            return this.UnitVector();
        }

        IVector2D ILineSegment2D.UnitVectorCCW()
        {
            return this.UnitVectorCCW();
        }

        ILineSegment2D ILineSegment2D.Translated(IVector2D distance)
        {
            return this.Translated(SC.Cast(distance));
        }

        ILineSegment2D ILineSegment2D.RotatedAbout(IPoint2D center, double angle)
        {
            return this.RotatedAbout(SC.Cast(center), angle);
        }

        ILineSegment2D ILineSegment2D.Rotated(double angle)
        {
            return this.Rotated(angle);
        }

        ILineSegment2D ILineSegment2D.MirroredAboutYAxis()
        {
            return this.MirroredAboutYAxis();
        }

        ILineSegment2D ILineSegment2D.Scaled(double scaleFactor)
        {
            return this.Scaled(scaleFactor);
        }

        ILineSegment2D ILineSegment2D.SnappedToLine(ILineSegment2D line)
        {
            return this.SnappedToLine(SC.Cast(line));
        }

        IPoint2D ILineSegment2D.Intersection(ILineSegment2D otherSegment)
        {
            return this.Intersection(SC.Cast(otherSegment));
        }

        IPoint2D ILineSegment2D.Intersection(ILineSegment2D otherSegment, out double thisFraction, out double otherFraction)
        {
            return this.Intersection(SC.Cast(otherSegment), out thisFraction, out otherFraction);
        }

        ILineSegment2D ILineSegment2D.Reversed()
        {
            return this.Reversed();
        }

        ILineSegment2D ILineSegment2D.Portion(double startFraction, double endFraction)
        {
            return this.Portion(startFraction, endFraction);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the LineSegment2D class.
        /// </summary>
        public LineSegment2D(Point2D pt0, Point2D pt1)
        {
            // Caches the given start and end points so StartPoint and EndPoint hand back these
            // instances instead of building new ones from the segment.
            m_segment = new BGSegment3d(pt0.ToDPoint3d(), pt1.ToDPoint3d());
            this.SetCachedStartPoint(pt0);
            this.SetCachedEndPoint(pt1);
            this.FinishConstruction();
        }

        /// <summary>
        /// Initializes a new instance of the LineSegment2D class.
        /// </summary>
        public LineSegment2D(double x0, double y0, double x1, double y1)
            : this(new Point2D(x0, y0), new Point2D(x1, y1))
        {
            m_segment = new BGSegment3d(x0, y0, x1, y1);
            this.FinishConstruction();
        }

        /// <summary>
        /// Initializes a new instance of the LineSegment2D class.
        /// </summary>
        public LineSegment2D(BGPoint3d startPoint, BGPoint3d endPoint)
        {
            // Z is forced to zero so a point carrying elevation still yields a flat segment.
            // Equality, hashing and XML use only X and Y, so a leftover Z would be invisible there
            // but not in the underlying segment.
            startPoint.Z = 0.0; //just in case someone set it
            endPoint.Z = 0.0;
            m_segment = new BGSegment3d(startPoint, endPoint);
            this.FinishConstruction();
        }
        
        /// <summary>
        /// Initializes a new instance of the LineSegment2D class.
        /// </summary>
        public LineSegment2D(BGSegment3d lineSegment)
        {
            // Rebuilt from X and Y only, which drops any Z on the given segment.
            m_segment = new BGSegment3d(lineSegment.StartPoint.X, lineSegment.StartPoint.Y, lineSegment.EndPoint.X, lineSegment.EndPoint.Y);
            this.FinishConstruction();
        }

        #endregion
        #region Static Parse Methods
        /// <summary>
        /// Parses an XML string into a LineSegment2D using an XmlReader
        /// </summary>
        /// <param name="reader">Reader to use for parsing</param>
        /// <returns>Parsed LineSegment2D</returns>
        public new static LineSegment2D New(XmlReader reader)
        {
            // Expects exactly two Point2D children, start first and end second, which is the order
            // ToXml writes them in.
            CheckAtElementType(reader, "LineSegment2D");
            
            reader.ReadStartElement();
            Point2D pt0 = Point2D.New(reader);
            Point2D pt1 = Point2D.New(reader);
            reader.ReadEndElement();

            return new LineSegment2D(pt0, pt1);
        }
        #endregion
        #region Internal Initialization
        private void FinishConstruction()
        {
            CacheManager.ManageCaches(this);
        }
        #endregion

        #region Comparison functions

        /// <summary>
        /// Determines whether two line segments are 'the same'. 
        /// This comparison is direction-specific: 'a' is not the same as 'b reversed'
        /// </summary>
        public override bool Equals(object other)
        {
            // Zero tolerances make this an exact comparison. A null or a non-LineSegment2D
            // argument returns false.
            return this.Equals(other as LineSegment2D, 0, 0);
        }

        /// <summary>
        /// Hashcode appropriate to value-equality semantics
        /// </summary>
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-and-add wrap on overflow instead of throwing. The hash
            // uses exact coordinates in start-X, start-Y, end-X, end-Y order, so a segment and its
            // reverse normally hash differently.
            unchecked
            {
                int hash = 11;
                hash = hash * 17 + m_segment.StartPoint.X.GetHashCode();
                hash = hash * 17 + m_segment.StartPoint.Y.GetHashCode();
                hash = hash * 17 + m_segment.EndPoint.X.GetHashCode();
                hash = hash * 17 + m_segment.EndPoint.Y.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Determines whether two line segments are equivalent within the specified tolerance. This function allows you
        /// to set both proportional and absolute tolerances. You can use either or both by specifying 0 for one or the other.
        /// </summary>
        public override bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance)
        {
            LineSegment2D otherLine = other as LineSegment2D;
            if (otherLine == null)
                return false;

            // Endpoints are compared pairwise, start with start and end with end. Because of this,
            // a segment never matches its own reverse here.
            if (this.StartPoint.Equals(otherLine.StartPoint, proportionalTolerance, absoluteTolerance)
                && this.EndPoint.Equals(otherLine.EndPoint, proportionalTolerance, absoluteTolerance))
            {
                Vector2D vector = this.Vector();
                Vector2D otherVector = otherLine.Vector();
                // A non-positive dot product means the directions are 90 degrees or more apart.
                // Such a pair is rejected even when a loose tolerance let both endpoint pairs
                // match.
                if (vector.DotProduct(otherVector) <= 0)
                    return false;
                return vector.Equals(otherVector, proportionalTolerance, absoluteTolerance);
            }
            else
            {
                return false;
            }
        }
        #endregion Comparison functions

        #region ToXml Functions
        /// <summary>
        /// Converts this line segment to its XML string representation.
        /// </summary>
        public override string ToXml(int significantFigures)
        {
            StringBuilder builder = new StringBuilder();
            // Start is written before end; the parser reads them back in that order.
            builder.Append("<LineSegment2D>");
            builder.Append(this.StartPoint.ToXml(significantFigures));
            builder.Append(this.EndPoint.ToXml(significantFigures));
            builder.Append("</LineSegment2D>");
            return builder.ToString();
        }
        #endregion

        #region Geometric2D Methods
        /// <summary>
        /// Gets the bounding box for this line segment.
        /// </summary>
        //Justification for new implementation in Curve2D<TDerived>: This class has performance optimization on short lines
        public override BoundingBox2D BoundingBox()
        {
            return new BoundingBox2D(this);
        }

        /// <summary>
        /// Transforms this line segment by the given transformation. 
        /// </summary>
        /// <param name="transform">A valid transformation.</param>
        protected override Geometric2D InternalTransformed(BGTransform3d transform)
        {
            // Transformed points may carry Z. The BGPoint3d constructor flattens them back to
            // zero.
            BGPoint3d pt0 = transform * m_segment.StartPoint;
            BGPoint3d pt1 = transform * m_segment.EndPoint;
            return new LineSegment2D(pt0, pt1);
        }

        /// <summary>
        /// Properly transforms the line segment about the Y Axis
        /// in reference to the GeometryAction2D interface
        /// </summary>
        protected override Geometric2D InternalMirroredAboutYAxis()
        {
            // Mirroring about the Y axis negates X only and keeps the direction from start to end.
            // For example, (1,2)-(3,4) becomes (-1,2)-(-3,4).
            return new LineSegment2D(-m_segment.StartPoint.X, m_segment.StartPoint.Y, -m_segment.EndPoint.X, m_segment.EndPoint.Y);

        }

        /// <summary>
        /// Properly scales the endpoints of the segment.
        /// </summary>
        /// <param name="scaleFactor">Multiplicative factor applied equally to x and y</param>
        protected override Geometric2D InternalScaled(double scaleFactor)
        {
            // Scales about the origin, not about the segment's midpoint. For example, (1,0)-(3,0)
            // scaled by 2 becomes (2,0)-(6,0).
            BGPoint3d pt0 = m_segment.StartPoint * scaleFactor;
            BGPoint3d pt1 = m_segment.EndPoint * scaleFactor;

            return new LineSegment2D(pt0, pt1);
        }

        /// <summary>
        /// Translates the segment by a vector
        /// </summary>
        /// <param name="distance">The vector you would like to move the segment</param>
        protected override Geometric2D InternalTranslated(Vector2D distance)
        {
            BGPoint3d pt0 = m_segment.StartPoint + distance.ToDVector3d();
            BGPoint3d pt1 = m_segment.EndPoint + distance.ToDVector3d();
            return new LineSegment2D(pt0, pt1);
        }
        #endregion

        #region Geometry2D Methods
        protected override Bentley.GeometryNET.CurvePrimitive BuildCurvePrimitive()
        {
            return BGConverter.ToBGCurvePrimitive(this);
        }

        protected override Point2D BuildStartPoint()
        {
            return new Point2D(this.m_segment.StartPoint);
        }

        protected override Point2D BuildEndPoint()
        {
            return new Point2D(this.m_segment.EndPoint);
        }
        #endregion

        #region Curve2D Methods
        /// <summary>
        /// Returns the type of this curve
        /// </summary>
        public override Curve2DType CurveType { get { return Curve2DType.LineSegment; } }

        /// <summary>
        /// Returns false, as line segments are never closed
        /// </summary>
        public override bool IsClosed(double proportionalTolerance, double absoluteTolerance)
        {
            return false;
        }

        /// <summary>
        /// Gets the length of this curve
        /// </summary>
        public override double Length()
        {
            return this.m_segment.Length;
        }

        /// <summary>
        /// Returns a line segment that goes from the end of this line segment to the start.
        /// </summary>
        protected override Curve2D InternalReversed()
        {
            return new LineSegment2D(this.EndPoint, this.StartPoint);
        }

        /// <summary>
        /// Converts this curve to a polyline
        /// </summary>
        /// <param name="maxError">Maximum error allowed. This is ignored.</param>
        public override Polyline2D ToPolyline(double maxError)
        {
            // A segment is already exactly a two-point polyline, so maxError has nothing to
            // control.
            return new Polyline2D(new Point2D[] { StartPoint, EndPoint }, PolylineCreationFlags.None);
        }

        /// <summary>
        /// Returns a list of all intersection points between this line segment and the given line segment.
        /// Returns null if no intersections found
        /// </summary>
        public override List<Point2D> IntersectionPoints(LineSegment2D segment)
        {
            // Segments meet in at most one point. No intersection gives null, not an empty list.
            Point2D pt = this.Intersection(segment);
            if(pt == null)
                return null;

            return new List<Point2D>(1) { pt };
        }

        /// <summary>
        /// Calculates the closest point on the curve to the given point. This will project infinitely.
        /// The point returned may run off the ends of your line segment.
        /// </summary>
        internal override BGPoint3d InternalClosestPoint(BGPoint3d point, bool boundedAtStart, bool boundedAtEnd, out double fraction)
        {
            // The bounded flag only covers the case where both ends are bounded. A single bounded
            // end is handled by the clamping below.
            bool bounded = boundedAtStart && boundedAtEnd;

            // This uses XY distance, which is the right thing for 2D
            BGPoint3d closestPoint;
            // ClosestFractionAndPointXY measures distance in XY only, which matches the flat
            // segment.
            m_segment.ClosestFractionAndPointXY(point, bounded, out fraction, out closestPoint);

            //I can't get ClosestFractionAndPointXY(bounded) to limit properly, so I have to do it here
            if (fraction < 0 && boundedAtStart)
            {
                fraction = 0;
                return m_segment.StartPoint;
            }
            else if (fraction > 1 && boundedAtEnd)
            {
                fraction = 1;
                return m_segment.EndPoint;
            }
            else
                return closestPoint;

        }

        /// <summary>
        /// Returns details such as the location and tangent of the curve at the max length fraction.
        /// </summary>
        /// <param name="fraction">Fraction of the curve's total length between 0 and 1</param>
        /// <returns>Details of the curve's length</returns>
        public override CurvePointDetails2D PointDetailsAtFraction(double fraction)
        {
            BGVector3d dTangent;
            BGPoint3d point = this.m_segment.PointAtFraction(fraction, out dTangent);
            // Makes the tangent unit length where possible, so the details carry a direction
            // rather than a vector scaled to the segment.
            dTangent.TryNormalizeInPlace();
            return new CurvePointDetails2D(point, fraction, dTangent, this);
        }

        //Justification for non-CachedValues impl: The Tangent information is already cached in the BG class
        public override Vector2D EndUnitTangent { get { return this.UnitVector(); } }
        public override Vector2D StartUnitTangent { get { return this.UnitVector(); } }

        //Justification for non-CachedValues impl: The point at fraction information is already cached in the BG class
        public override Point2D PointAtFraction(double fraction)
        {
            // The computed point passes through CachedPoint together with its fraction.
            return this.CachedPoint(fraction, this.m_segment.PointAtFraction(fraction));
        }
        protected override Curve2D InternalPortion(double startFraction, double endFraction)
        {
            // Points are taken linearly along the segment. Portion(0.25, 0.75) of (0,0)-(8,0)
            // gives (2,0)-(6,0). A start fraction above the end fraction gives a segment running
            // the opposite way.
            BGPoint3d startPoint = m_segment.PointAtFraction(startFraction);
            BGPoint3d endPoint = m_segment.PointAtFraction(endFraction);
            return new LineSegment2D(new BGSegment3d(startPoint, endPoint));
        }
        #endregion

        /// <summary>
        /// Converts this structural geometry line segment into its Bentley Geometry equivalent.
        /// </summary>
        public BGSegment3d ToDSegment3d()
        {
            // The stored segment is returned directly; it always has Z equal to zero.
            return m_segment;
        }

        /// <summary>
        /// Returns the result of this line segment being moved (projected infinitely) onto the specified line.
        /// </summary>
        public LineSegment2D SnappedToLine(LineSegment2D line)
        {
            // Each endpoint is projected onto the infinite line through 'line', not clamped to its
            // ends. Snapping (1,2)-(5,3) onto a line along the X axis gives (1,0)-(5,0), even if
            // that line is shorter.
            return new LineSegment2D(line.ClosestPointUnbounded(this.StartPoint),
                                      line.ClosestPointUnbounded(this.EndPoint));
        }

        /// <summary>
        /// Determines if these two lines are within a tolerance of being parallel, 
        /// (rotational only; location is irrelevant)
        /// Tolerance is the maximum allowed non-parallelity given in units of the 
        /// Cartesian Cross product (or twice the area encompassed by the parallelogram)
        /// </summary>
        public bool NearlyParallel(LineSegment2D otherSegment, double tolerance)
        {
            Vector2D thisUnit = this.UnitVector();
            Vector2D otherUnit = otherSegment.UnitVector();
            // The cross product of two unit vectors is the sine of the angle between them. A
            // tolerance of 0.01 therefore allows about 0.57 degrees. The absolute value makes
            // opposite directions count as parallel.
            double absNonParallelity = System.Math.Abs(thisUnit.CrossProduct(otherUnit));
            return absNonParallelity <= tolerance;
        }

        /// <summary>
        /// The vector that represents the direction and amplitude of this line segment.
        /// </summary>
        public Vector2D Vector()
        {
            return this.EndPoint.Minus(this.StartPoint);
        }

        /// <summary>
        /// The vector that represents the direction of this line segment. This removes the amplitude component.
        /// </summary>
        public Vector2D UnitVector()
        {
            return this.Vector().UnitVector();
        }

        /// <summary>
        /// The vector that represents the normal of this line segment. This goes from the first point to the second point,
        /// and makes a quarter counter-clockwise rotation.
        /// </summary>
        public Vector2D UnitVectorCCW()
        {
            // A quarter turn counter-clockwise of the direction. For example, direction (1,0)
            // gives (0,1).
            return this.UnitVector().NormalVectorCCW();
        }

        /// <summary>
        /// Returns a portion of this line segment starting and ending at the give fractions in relation to the length of this segment.
        /// </summary>
        public LineSegment2D Portion(double startFraction, double endFraction)
        {
            return (LineSegment2D)InternalPortion(startFraction, endFraction);
        }

        /// <summary>
        /// Returns the intersection point between the two given line segments or null if they do not intersect within bounds.
        /// </summary>
        public Point2D Intersection(LineSegment2D otherSegment)
        {
            double thisFraction, otherFraction;
            return this.Intersection(otherSegment, out thisFraction, out otherFraction);
        }

        /// <summary>
        /// Solves for fractions on both infinite lines, not limited to 0..1. The caller decides
        /// whether the point lies within both segments.
        /// </summary>
        private static bool IntersectXY(BGSegment3d lineA, BGSegment3d lineB,
                    out double fractionA, out BGPoint3d pointA, out double fractionB, out BGPoint3d pointB)
        {
            BGVector3d vectA = new BGVector3d(lineA.StartPoint, lineA.EndPoint);
            BGVector3d vectB = new BGVector3d(lineB.StartPoint, lineB.EndPoint);
            BGVector3d vectC = new BGVector3d(lineA.StartPoint, lineB.StartPoint);

            // line A = startA + s * vectA
            // line B = startB + t * vectB
            // solve
            // s * vectA - t * vectB = startB - startA  
            BGPoint3d A0 = lineA.StartPoint;
            BGPoint3d B0 = lineB.StartPoint;

            double rootA, rootB;
            // The columns are vectA and -vectB, and the right-hand side is start B minus start A.
            // Parallel segments make this system singular, including collinear overlapping ones.
            bool found = Bentley.GeometryNET.Geometry.Solve2x2(out rootA, out rootB,
                    vectA.X, -vectB.X,
                    vectA.Y, -vectB.Y,
                    vectC.X, vectC.Y);
            // The fractions are written out even when the solve fails. Callers only trust them
            // when the return value is true.
            fractionA = rootA;
            fractionB = rootB;

            if (found)
            {
                // do it again for better precision (good to have error about 1 meter in the middle of a 30km long segment)

                bool recalcA = false;
                bool recalcB = false;
                double extraFractionA = 0.0;
                double extraFractionB = 0.0;
                // A fraction above 0.5 means the intersection is nearer the end point. Re-solving
                // from that end gives a smaller offset vector and less round-off on long segments.
                if (fractionA > 0.5)
                {
                    extraFractionA = 1.0;
                    A0 = lineA.EndPoint;
                    recalcA = true;
                }
                if (fractionB > 0.5)
                {
                    extraFractionB = 1.0;
                    B0 = lineB.EndPoint;
                    recalcB = true;
                }
                if (recalcA || recalcB)
                {
                    // The offset is rebuilt from the possibly moved bases. A base that was not
                    // moved stays at its start point and keeps a 0 offset.
                    BGVector3d vectC1 = new BGVector3d(A0, B0);

                    found = Bentley.GeometryNET.Geometry.Solve2x2(
                        out rootA, out rootB,
                        vectA.X, -vectB.X,
                        vectA.Y, -vectB.Y,
                        vectC1.X, vectC1.Y);

                    //adjust fractions with new base values of 0
                    fractionA = extraFractionA + rootA;
                    fractionB = extraFractionB + rootB;
                }
            }

            // capture the points 
            // Since A0 and B0 might have been moved, use the given roots instead of the segment functions.
            pointA = BGPoint3d.Add(A0, vectA, rootA);
            pointB = BGPoint3d.Add(B0, vectB, rootB);

            return found;
        }

        /// <summary>
        /// Returns the intersection point between the two given line segments or null if they do not intersect within bounds.
        /// </summary>
        /// <param name="otherSegment">The line segment to test for intersection.</param>
        /// <param name="thisFraction">Outputs the fraction that the intersection is located on, between 0 and 1, inclusive.
        /// If an intersection is not found, this returns 0.</param>
        /// <param name="otherFraction">Outputs the fraction that the intersection is located on, between 0 and 1, inclusive.
        /// If an intersection is not found, this returns 0.</param>
        public Point2D Intersection(LineSegment2D otherSegment, out double thisFraction, out double otherFraction)
        {
            BGSegment3d lineA = this.m_segment;
            BGSegment3d lineB = otherSegment.m_segment;

            BGPoint3d pointA, pointB;
            if (IntersectXY(lineA, lineB,
                out thisFraction, out pointA,
                out otherFraction, out pointB))
            {

                // Both fractions must be inside 0..1 inclusive, or the intersection lies off at
                // least one segment.
                double maxFraction = System.Math.Max(thisFraction, otherFraction);

                // Return a null point if either segment doesn't actually intersect. (within bounds)
                if (System.Math.Min(thisFraction, otherFraction) < 0 || maxFraction > 1)
                {
                    // Fractions are reset to 0 whenever null is returned, matching the documented
                    // out values.
                    thisFraction = 0;
                    otherFraction = 0;
                    return null;
                }

                // Checking for equality to the start and endpoints directly stops the bad precision residue.
                BGPoint3d A_startPoint = lineA.StartPoint;
                BGPoint3d A_endPoint = lineA.EndPoint;
                BGPoint3d B_startPoint = lineB.StartPoint;
                BGPoint3d B_endPoint = lineB.EndPoint;

                // When the segments share an endpoint, that stored endpoint is returned with exact
                // fractions 0 or 1 instead of the solved value. Start-to-start is checked first,
                // so segments sharing both ends report fractions 0 and 0.
                if (A_startPoint == B_startPoint)
                {
                    thisFraction = 0;
                    otherFraction = 0;
                    return new Point2D(A_startPoint);
                }
                if (A_startPoint == B_endPoint)
                {
                    thisFraction = 0;
                    otherFraction = 1;
                    return new Point2D(A_startPoint);
                }
                if (A_endPoint == B_startPoint)
                {
                    thisFraction = 1;
                    otherFraction = 0;
                    return new Point2D(A_endPoint);
                }
                if (A_endPoint == B_endPoint)
                {
                    thisFraction = 1;
                    otherFraction = 1;
                    return new Point2D(A_endPoint);
                }

                // Only pointA is returned. pointB is the same location computed from the other
                // segment and is not used.
                return new Point2D(pointA);
            }
            else
            {
                thisFraction = 0;
                otherFraction = 0;
                return null;
            }
        }

        /// <summary>
        /// Return the intersection of this segment with the infinite line through a second segment, or null if no intersection found.
        /// </summary>
        public Point2D LineIntersection(LineSegment2D otherLine)
        {
            // Both lines are defined by the StartPoint and EndPoint properties rather than the
            // stored segment.
            double startX = this.StartPoint.X;
            double startY = this.StartPoint.Y;
            double endX = this.EndPoint.X;
            double endY = this.EndPoint.Y;

            double startOtherX = otherLine.StartPoint.X;
            double startOtherY = otherLine.StartPoint.Y;
            double endOtherX = otherLine.EndPoint.X;
            double endOtherY = otherLine.EndPoint.Y;

            if (MathHelper.InfiniteLineIntersection(startX, startY, endX, endY, startOtherX, startOtherY, endOtherX, endOtherY, out double outX, out double outY))
                return new Point2D(outX, outY);
            else
                return null;
        }

        /// <summary>
        /// Orders points by their unbounded fraction along this segment, so points before the start
        /// sort first.
        /// </summary>
        private int PointSorter(Point2D point1, Point2D point2)
        {
            double distPt1 = FractionUnbounded(point1);
            double distPt2 = FractionUnbounded(point2);

            if (distPt1 < distPt2)
                return -1;

            if (distPt1 == distPt2)
                return 0;
            else
                return 1;
        }
    }
}
