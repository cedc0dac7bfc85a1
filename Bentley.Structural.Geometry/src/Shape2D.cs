using System;
using Bentley.GeometryNET;
using Bentley.Structural.GeometryApi1;
using B = Bentley.Structural.GeometryApi1;
using System.Threading;
using System.Collections.Generic;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// A 2D shape with properties that can be calculated, and
    /// which may optionally be offset.
    /// </summary>
    public abstract class Shape2D : Geometric2D<Shape2D>, IShape2D
    {
        /// <summary>
        /// Written only through Interlocked.CompareExchange against null, so the first region
        /// stored stays for the life of the object and later stores are ignored.
        /// </summary>
        private CurveVector m_cachedRegion;
        /// <summary>
        /// Same set-once rule as m_cachedRegion: the first box stored is the one every caller sees.
        /// </summary>
        private BoundingBox2D m_cachedBoundingBox;

        // *********************
        // **** Calculators ****
        // *********************

        /// <summary>
        /// Calculate the 2D bounding box that exactly contains this shape.
        /// </summary>
        /// <returns></returns>
        protected abstract BoundingBox2D CalcBoundingBox();

        // ********************
        // **** Properties ****
        // ********************

        /// <summary>
        /// The type of shape, at the top level of the class hierarchy: Surface2D or Curve2D
        /// </summary>
        public abstract Shape2DType ShapeType { get; }

        /// <summary>
        /// The surface at the given index in this shape.
        /// </summary>
        public abstract Surface2D Surface(int index);

        /// <summary>
        /// The number of surfaces in this shape.
        /// </summary>
        public abstract int SurfaceCount { get; }

        // ***********************
        // **** IShape2D impl ****
        // ***********************

        B.Shape2DType IShape2D.ShapeType { get { return this.ShapeType; } }

        int IShape2D.SurfaceCount { get { return this.SurfaceCount; } }

        ISurface2D IShape2D.Surface(int index) { return this.Surface(index); }

        IShape2D IShape2D.Translated(IVector2D distance) { return Translated(SC.Cast(distance)); }

        IShape2D IShape2D.RotatedAbout(IPoint2D center, double angle) { return RotatedAbout(SC.Cast(center), angle); }

        IShape2D IShape2D.Rotated(double angle) { return Rotated(angle); }

        IShape2D IShape2D.MirroredAboutYAxis() { return MirroredAboutYAxis(); }

        IShape2D IShape2D.Scaled(double scaleFactor) { return Scaled(scaleFactor); }

        double IShape2D.Area() { return Area(); }

        IShapeProperties2D IShape2D.Properties() { return Properties(); }

        IShape2D IShape2D.Offset(double offsetDistance) { return Offset(offsetDistance); }

        IList<ILineSegment2D> IShape2D.CrossHatchLines(double angle, double spacing) { return SC.Cast1(CrossHatchLines(angle, spacing)); }

        bool IShape2D.Contains(IPoint2D point) { return Contains(SC.Cast(point)); }
        bool IShape2D.Contains(IPoint2D point, bool boundaryIsIn) { return Contains(SC.Cast(point), boundaryIsIn); }

        IList<IGeometric2D> IShape2D.Intersections(ICurve2D curve) { return SC.Cast1(this.Intersections(SC.Cast(curve))); }
        IList<ICurve2D> IShape2D.IntersectionCurves(ICurve2D curve) { return SC.Cast1(this.IntersectionCurves(SC.Cast(curve))); }

        IShape2D IShape2D.ShapeRightOfLine(ILineSegment2D line) { return ShapeRightOfLine(SC.Cast(line)); }

        IShape2D IShape2D.Union(IShape2D otherShape) { return Union(SC.Cast((otherShape))); }
        IShape2D IShape2D.Intersection(IShape2D otherShape) { return this.Intersection(SC.Cast((otherShape))); }
        IShape2D IShape2D.Subtract(IShape2D shapeToSubtract) { return this.Subtract(SC.Cast((shapeToSubtract))); }

        // **********************************
        // **** Geometric2D implementaion ***
        // **********************************

        public override bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance)
        {
            var otherShape = other as Shape2D;
            if (otherShape == null)
                return false;
            var surfaceCount = this.SurfaceCount;
            if (surfaceCount != otherShape.SurfaceCount)
                return false;
            // Surfaces are compared pairwise by index, so two shapes holding the same surfaces in
            // a different order compare unequal.
            for (var i = 0; i < surfaceCount; i++)
            {
                if (!this.Surface(i).Equals(otherShape.Surface(i), proportionalTolerance, absoluteTolerance))
                    return false;
            }
            return true;
        }

        public override void BuildCaches()
        {
            // Fills both lazy caches up front, so later calls from several threads only read the
            // stored values.
            this.BGCurveVector();
            this.BoundingBox();
        }

        public override BoundingBox2D BoundingBox()
        {
            if (m_cachedBoundingBox != null)
                return m_cachedBoundingBox;

            var temp = this.CalcBoundingBox();
            // Two threads may both compute a box; only the first one stored is kept. The field is
            // returned rather than temp so that every caller gets that same instance.
            Interlocked.CompareExchange(ref m_cachedBoundingBox, temp, null);
            return m_cachedBoundingBox;
        }

        // ******************
        // **** IShape2D ****
        // ******************

        public CurveVector BGCurveVector()
        {
            if (m_cachedRegion != null)
                return m_cachedRegion;
            // If the conversion yields null, nothing is stored and it is retried on each call.
            // Every member below treats a null region as an empty shape.
            this.SetCachedRegion(BGConverter.ToBGCurveVector(this));
            return m_cachedRegion;
        }

        internal void SetCachedRegion(CurveVector region)
        {
            Interlocked.CompareExchange(ref m_cachedRegion, region, null);
        }

        public double Area()
        {
            var regionRaw = this.BGCurveVector();
            // An empty shape has zero area.
            if (regionRaw == null)
                return 0.0;
            DPoint3d centroid;
            double area;
            // Only the area is used; the centroid output is discarded.
            regionRaw.CentroidAreaXY(out centroid, out area);
            return area;
        }

        /// <summary>
        /// Calculate the area-integrals for this shape as a 3x3 symmetric
        /// matrix with the moments of inertia and the area value.
        /// </summary>
        /// <returns></returns>
        public ShapeProperties2D Properties()
        {
            var regionRaw = this.BGCurveVector();
            // An all-zero matrix takes the zero-area branch of ShapeProperties2D, giving zero
            // moments and a centroid at the origin.
            if (regionRaw == null)
                return new ShapeProperties2D(DMatrix4d.Zero);
            DMatrix4d areaMoments;
            regionRaw.ComputeSecondMomentAreaProducts(out areaMoments);
            return new ShapeProperties2D(areaMoments);
        }

        /// <summary>
        /// Return a new shape which is offset by offsetDistance (Right hand convention means positive is outward of closed paths).
        /// </summary>
        public Shape2D Offset(double offsetDistance)
        {
            var regionRaw = this.BGCurveVector();
            if (regionRaw == null)
                return null;
            // The same arc and join angles are passed for every perimeter and hole, so all
            // boundaries are offset with the same corner handling.
            var arcRadians = 2.0 * Math.PI;
            var joinRadians = 1.6;
            CurveVector result = null;
            var surfaceCount = this.SurfaceCount;
            for (var i = 0; i < surfaceCount; i++)
            {
                var surface = this.Surface(i);
                // Each surface is offset on its own and the pieces are unioned below, so outward
                // offsets of neighbouring surfaces that come to overlap merge into one region.
                var surfaceOffset = Shape2D.OffsetCurveIntoCurveVector(surface.Perimeter, offsetDistance, arcRadians, joinRadians);
                // A surface whose perimeter offset comes back null contributes nothing, and its
                // holes are not processed.
                if (surfaceOffset != null)
                {
                    var intersection = surfaceOffset;
                    var holeCount = surface.HoleCount;
                    for (var j = 0; j < holeCount; j++)
                    {
                        // Holes are offset by the negated distance. A hole is built as a solid
                        // outer region, so for a positive distance it shrinks while the perimeter
                        // grows, and the band of material widens on both sides.
                        var holeOffset = Shape2D.OffsetCurveIntoCurveVector(surface.HolePerimeter(j), -offsetDistance, arcRadians, joinRadians);
                        if (holeOffset != null)
                        {
                            intersection = CurveVector.AreaDifference(intersection, holeOffset);
                            // Once the difference is empty, no further hole can restore area, so
                            // the remaining holes are skipped.
                            if (intersection == null)
                                break;
                        }
                    }
                    if (intersection != null)
                    {
                        if (result == null)
                            result = intersection;
                        else
                            result = CurveVector.AreaUnion(result, intersection);
                    }
                }
            }
            return BGConverter.ToShape2D(result);
        }

        private static CurveVector OffsetCurveIntoCurveVector(Curve2D curve, double offsetDistance, double arcRadians, double joinRadians)
        {
            if (curve == null)
                return null;
            // The curve is made counter-clockwise so that, under the right-hand convention, a
            // positive distance always moves outward whatever the input direction.
            if (!curve.IsCcw())
                curve = curve.Reversed();
            var prim = curve.BGCurvePrimitive();
            if (prim == null)
                return null;
            // Hole perimeters also pass through here as Outer boundaries, so they can be offset as
            // solid regions and then subtracted.
            var curveVector = BGConverter.ToBGCurveVector(prim, CurveVector.BoundaryType.Outer);
            return curveVector.AreaOffset(offsetDistance, arcRadians, joinRadians);
        }

        /// <summary>
        /// Returns a list of lines that are parallel to the supplied angle.
        /// Contained by this region, and separated by spacing.
        /// </summary>
        /// <param name="angle"></param>
        /// <param name="spacing"></param>
        /// <returns></returns>
        public List<LineSegment2D> CrossHatchLines(double angle, double spacing)
        {
            ExceptionHelper.ThrowUnimplemented();
            return null;
        }

        /// <summary>
        /// Return a resolved version of this shape, with self-intersections
        /// resolved out.
        /// </summary>
        /// <returns></returns>
        public Shape2D Resolve()
        {
            var regionRaw = this.BGCurveVector();
            if (regionRaw == null)
                return null;

            // Intersecting the region with itself makes the area boolean rebuild the boundary,
            // which splits self-intersections while keeping the covered area.
            var resolved = CurveVector.AreaIntersection(regionRaw, regionRaw);
    
            return BGConverter.ToShape2D(resolved);
        }

        /// <summary>
        /// Report whether a point lies in an enclosed portion of this shape (boundary is inclusive).
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public bool Contains(Point2D point)
        {
            var boundaryIsIn = true;
            return this.Contains(point, boundaryIsIn);
        }
        /// <summary>
        /// Report whether a point lies in an enclosed portion of this shape.
        ///
        /// if boundaryIsIn is true,  boundary-of-shape is considered within the shape
        /// if boundaryIsIn is false, boundary-of-shape is considered outside the shape
        /// </summary>
        /// <param name="point"></param>
        /// <param name="boundaryIsIn"></param>
        /// <returns></returns>
        public bool Contains(Point2D point, bool boundaryIsIn)
        {
            var regionRaw = this.BGCurveVector();
            if (regionRaw == null)
                return false;
            var classification = regionRaw.PointInOnOutXY(point.ToDPoint3d());
            // A point on the boundary counts as inside only when boundaryIsIn is set; otherwise
            // only In is accepted.
            if (boundaryIsIn && classification == CurveVector.InOutClassification.On)
                return true;
            else
                return classification == CurveVector.InOutClassification.In;
        }

        /// <summary>
        /// Return a list points and/or curves that are the intersection
        /// of this geometric and the argument.
        /// </summary>
        /// <param name="curve"></param>
        /// <returns></returns>
        public List<Geometric2D> Intersections(Curve2D curve)
        {
            ExceptionHelper.ThrowUnimplemented();
            return null;
        }

        /// <summary>
        /// Compute the curves where the interior of shape intersects the argument curve.
        /// </summary>
        /// <param name="curve"></param>
        /// <returns></returns>
        public List<Curve2D> IntersectionCurves(Curve2D curve)
        {
            var regionRaw = this.BGCurveVector();
            if (regionRaw == null)
                return null;
            var convertedCurve = BGConverter.ToBGCurveVector(curve.BGCurvePrimitive(), CurveVector.BoundaryType.Open);
            var inPart = CurveVector.Create(CurveVector.BoundaryType.Open);
            // With no on-part collector, pieces that run along the region boundary are not
            // gathered.
            var onPart = (CurveVector)null;
            var outPart = CurveVector.Create(CurveVector.BoundaryType.Open);
            convertedCurve.AppendSplitCurvesByRegion(regionRaw, inPart, onPart, outPart);
            var partsCount = inPart.Count;
            // No pieces gives null, never an empty list.
            if (partsCount == 0)
                return null;
            var list = new List<Curve2D>(partsCount);
            BGConverter.AddCurvesToList(inPart, list);
            if (list.Count == 0)
                return null;
            return list;
        }

        /// <summary>
        /// Get the shape that exists on the right side of line.
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public Shape2D ShapeRightOfLine(LineSegment2D line)
        {
            if (this.BGCurveVector() == null)
                return null;
            var shapeBoundingBox = this.BoundingBox();
            var shapeCenter = shapeBoundingBox.Center();
            // The unbounded closest point is used, so a segment shorter than the shape still cuts
            // it along the full extension of its line.
            var closestPointOnLine = line.ClosestPointUnbounded(shapeCenter);
            var distanceFromCenterToLine = shapeCenter.Distance(closestPointOnLine);

            // No point of the shape lies farther than half the bounding-box diagonal from its
            // center. For example, a 6 by 8 box gives a diagonal of 10, so half-lengths of 5 along
            // the line cover the shape's whole projection.
            var shapeWidth = shapeBoundingBox.DiagonalLength();

            var lineVector = line.UnitVector();
            var topVector = line.UnitVectorCCW();
            var rightVector = lineVector.Times(shapeWidth / 2.0);
            // The negated CCW normal points to the right of the line direction. The depth of the
            // diagonal plus the center's distance from the line reaches past the far side of the
            // shape even when the center lies on the left.
            var topLeftVector = topVector.Times(-1.0 * (shapeWidth + distanceFromCenterToLine));

            var topRightPoint = closestPointOnLine.Plus(rightVector);
            var topLeftPoint = closestPointOnLine.Plus(rightVector).Plus(topLeftVector);
            var bottomLeftPoint = closestPointOnLine.Minus(rightVector).Plus(topLeftVector);
            var bottomRightPoint = closestPointOnLine.Minus(rightVector);

            // AddPointToClose already closes the polyline, so the closure check is skipped.
            var rectangle = new PerimeterSurface2D(new Polyline2D(new[] { topRightPoint, topLeftPoint, bottomLeftPoint, bottomRightPoint }, PolylineCreationFlags.AddPointToClose), PerimeterSurface2D.DontCheckClosure);

            return this.Intersection(rectangle);
        }

        /// <summary>
        /// Combine this shape with the passed shape, deleting or trimming overlapping parts.
        /// Return the resulting shape.
        /// </summary>
        /// <param name="otherShape"></param>
        /// <returns></returns>
        public Shape2D Union(Shape2D otherShape)
        {
            // When either side is null or empty, an input instance is returned as is rather than a
            // new shape.
            if (otherShape == null)
                return this;
            var raw = this.BGCurveVector();
            if (raw == null)
                return otherShape;
            var other = otherShape.BGCurveVector();
            if (other == null)
                return this;
            var result = CurveVector.AreaUnion(raw, other);
            BGConverter.CleanupCurveVector(ref result);
            return BGConverter.ToShape2D(result);
        }

        /// <summary>
        /// Calculate the area that lies within both shapes.
        /// </summary>
        /// <param name="otherShape"></param>
        /// <returns></returns>
        public Shape2D Intersection(Shape2D otherShape)
        {
            // Any null or empty operand gives null, so an empty intersection is always null.
            if (otherShape == null)
                return null;
            var raw = this.BGCurveVector();
            if (raw == null)
                return null;
            var other = otherShape.BGCurveVector();
            if (other == null)
                return null;
            var result = CurveVector.AreaIntersection(raw, other);
            BGConverter.CleanupCurveVector(ref result);
            return BGConverter.ToShape2D(result);
        }

        /// <summary>
        /// Remove the portion of this shape that lies within the argument
        /// shape.  Return the result.  This may create multi-element shapes.
        /// </summary>
        /// <param name="shapeToSubtract"></param>
        /// <returns></returns>
        public Shape2D Subtract(Shape2D shapeToSubtract)
        {
            // Nothing to subtract returns this instance; an empty shape gives null.
            if (shapeToSubtract == null)
                return this;
            var raw = this.BGCurveVector();
            if (raw == null)
                return null;
            var other = shapeToSubtract.BGCurveVector();
            if (other == null)
                return this;
            var result = CurveVector.AreaDifference(raw, other);
            return BGConverter.ToShape2D(result);
        }
   }
}
