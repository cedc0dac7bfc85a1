/*
 * Converts between this library's 2D geometry (Shape2D, Surface2D, Curve2D and their subclasses)
 * and Bentley.GeometryNET CurveVector and CurvePrimitive objects, in both directions. Going to BG,
 * each surface becomes a counter-clockwise Outer loop with its holes removed by AreaDifference,
 * and multiple surfaces are merged by AreaUnion. Coming from BG, union regions become
 * MultiSurface2D, other regions become PerimeterSurface2D, and primitives become LineSegment2D,
 * Polyline2D, EllipticalArc2D or CurveChain2D. Most converted objects keep the BG source through
 * SetCachedRegion or SetCachedCurvePrimitive. Region primitives that wrap a child vector are
 * flattened recursively wherever primitives are copied.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// Conversion between Geometric and Bentley.GeometryNET. Also, helper routines to manage BG CurveVectors as if they were Shape2D regions: cleaning them up (CleanupCurveVector() and managing caches; and to convert them to Geometric 
    /// structures, while proper optimizing caching across multiple BG CurveVectors and their Geometric counterparts.
    /// </summary>
    public static class BGConverter
    {
        /// <summary>
        /// Consolidates the adjacent primitives of the specified vector. Does nothing if the vector is null.
        /// </summary>
        /// 
        /// <param name="curveVector">Specifies the target.</param>
        public static void CleanupCurveVector(ref CurveVector? curveVector)
        {
            if (curveVector is null)
                return;

            // The vector is modified in place, so the reference passed by ref is never replaced.
            curveVector.ConsolidateAdjacentPrimitives();
        }

        public static CurveVector? ToBGCurveVector(Shape2D shape)
        {
            if (shape is null)
                return null;

            int surfaceCount = shape.SurfaceCount;
            if (surfaceCount == 0)
                return null;

            // A single surface is returned as converted, with no boolean operation.
            if (surfaceCount == 1)
                return ToBGCurveVector(shape.Surface(0));

            // Several surfaces are folded left to right: with three surfaces the result is
            // AreaUnion(AreaUnion(s0, s1), s2).
            var vector = ToBGCurveVector(shape.Surface(0));

            for (int i=1; i<surfaceCount; ++i)
            {
                CurveVector other = ToBGCurveVector(shape.Surface(i));
                vector = CurveVector.AreaUnion(vector, other);
            }
            
            return vector;
        }

        public static CurveVector? ToBGCurveVector(Surface2D surface)
        {
            if (surface is null)
                return null;

            // The perimeter becomes a counter-clockwise Outer vector that later hole subtractions
            // operate on.
            CurveVector outer = ToBGOuterSolid(surface.Perimeter);

            int holeCount = surface.HoleCount;
            for (int i=0; i<holeCount; ++i)
            {
                // Each hole is built as a solid in the same way as the perimeter, then cut away
                // from the running result.
                CurveVector other = ToBGOuterSolid(surface.HolePerimeter(i));
                outer = CurveVector.AreaDifference(outer, other);
                // If any subtraction yields null, the whole surface converts to null and the
                // remaining holes are skipped.
                if (outer is null)
                    return null;
            }

            return outer;
        }

        private static CurveVector ToBGOuterSolid(Curve2D perimeter)
        {
            // Loops are normalized to counter-clockwise before being wrapped as Outer, so
            // perimeters and holes reach the area operations with the same orientation.
            if (!perimeter.IsCcw())
                perimeter = perimeter.Reversed();

            var solidVector = CurveVector.Create(CurveVector.BoundaryType.Outer);
            var primitive = perimeter.BGCurvePrimitive();

            // A Region primitive is not nested inside the Outer vector; instead its leaf
            // primitives are copied in, flattened.
            if (primitive.GetCurvePrimitiveType() == CurvePrimitive.CurvePrimitiveType.Region)
                AddPrimitivesToRegion(primitive.GetChildCurveVector(), solidVector);
            else
                solidVector.Add(perimeter.BGCurvePrimitive());

            return solidVector;
        }

        /// <summary>
        /// Depth-first recursion: nested Region primitives are descended into and only leaf
        /// primitives are added to the region, in their original order.
        /// </summary>
        private static void AddPrimitivesToRegion(CurveVector curveVector, CurveVector region)
        {
            int count = curveVector.Count;
            for (int i=0; i<count; ++i)
            {
                var primitive = curveVector.GetAt(i);

                if (primitive.GetCurvePrimitiveType() == CurvePrimitive.CurvePrimitiveType.Region)
                    AddPrimitivesToRegion(primitive.GetChildCurveVector(), region);
                else
                    region.Add(primitive);
            }
        }

        public static Shape2D? ToShape2D(CurveVector region)
        {
            if (region is null)
                return null;

            // Each child of a union region is a Region primitive whose child vector is one
            // sub-region.
            if (region.IsUnionRegion)
            {
                int count = region.Count;

                if (count == 0)
                    return null;

                // With one child, that child's surface is returned alone, and the union region is
                // not cached on it.
                if (count == 1)
                    return ToSurface2D(region.GetAt(0).GetChildCurveVector()!);

                // Several children give one surface each; the MultiSurface2D then caches the whole
                // union region.
                var surfaces = new Surface2D[count];
                for (int i=0; i<count; ++i)
                {
                    CurveVector subRegion = region.GetAt(i).GetChildCurveVector()!;
                    surfaces[i] = ToSurface2D(subRegion);
                }

                var multiShape = new MultiSurface2D(surfaces);
                multiShape.SetCachedRegion(region);
                return multiShape;
            } 
            else
            {
                // Any region that is not a union region, including an Outer loop or a parity
                // region, is handled as one surface.
                return ToSurface2D(region);
            }
        }

        private static Surface2D? ToSurface2D(CurveVector region)
        {
            // An empty region gives null rather than a surface.
            if (region.Count == 0)
                return null;

            double maxLength = Double.MaxValue;
            Curve2D perimeter;
            Surface2D surface;

            // An Outer vector is itself the single boundary loop, so the whole vector becomes the
            // perimeter and there are no holes.
            if (region.GetBoundaryType() == CurveVector.BoundaryType.Outer)
            {
                perimeter = ToCurve2D(region)!;
                surface = new PerimeterSurface2D(perimeter, maxLength);
                // Caching the source region links the new surface to the BG vector it came from.
                surface.SetCachedRegion(region);
                return surface;
            }

            // Otherwise the first child is the perimeter and the rest are holes; a region with 3
            // children gives one perimeter and 2 holes.
            perimeter = ToCurve2D(region.GetAt(0), CurveVector.BoundaryType.Outer)!;
            int holeCount = region.Count - 1;
            var holes = new Curve2D[holeCount];

            for (int i=0; i<holeCount; ++i)
                holes[i] = ToCurve2D(region.GetAt(i+1), CurveVector.BoundaryType.Inner)!;

            surface = new PerimeterSurface2D(perimeter, holes, maxLength);
            surface.SetCachedRegion(region);
            return surface;
        }

        // There are cases where BG CurvePrimitive has an outer or inner boundary CurveVector as its child curve vector, which is wrong. 
        // This method returns a new CurveVector with the specified boundary type holding the primitive, or the contents of its child curve vector (if any).
        public static CurveVector ToBGCurveVector(CurvePrimitive primitive, CurveVector.BoundaryType boundaryType)
        {
            var curveVector = CurveVector.Create(boundaryType);
            if (primitive.GetCurvePrimitiveType() == CurvePrimitive.CurvePrimitiveType.Region)
                AddPrimitivesToVector(primitive.GetChildCurveVector(), curveVector);
            else
                curveVector.Add(primitive);
            return curveVector;
        }

        private static void AddPrimitivesToVector(CurveVector sourceCurveVector, CurveVector destinationCurveVector)
        {
            int count = sourceCurveVector.Count;
            for (int i = 0; i < count; ++i)
            {
                var primitive = sourceCurveVector.GetAt(i);

                // Nested regions below the first level are flattened through
                // AddPrimitivesToRegion, so the destination only ever receives leaf primitives.
                if (primitive.GetCurvePrimitiveType() == CurvePrimitive.CurvePrimitiveType.Region)
                    AddPrimitivesToRegion(primitive.GetChildCurveVector(), destinationCurveVector);
                else
                    destinationCurveVector.Add(primitive);
            }
        }

        public static Curve2D? ToCurve2D(CurvePrimitive primitive, CurveVector.BoundaryType expectedBoundaryType)
        {
            // Region primitives are converted through their child vector; any other primitive goes
            // to the single-argument overload.
            if (primitive.GetCurvePrimitiveType() == CurvePrimitive.CurvePrimitiveType.Region)
                return ToCurve2D(primitive.GetChildCurveVector());
            else
                return ToCurve2D(primitive);
        }

        public static Curve2D? ToCurve2D(CurvePrimitive primitive)
        {
            var primitiveType = primitive.GetCurvePrimitiveType();

            switch (primitiveType)
            {
                // Invalid and Point primitives cannot form a curve; ThrowInternalError always
                // throws, so these branches end there.
                case CurvePrimitive.CurvePrimitiveType.Invalid:
                case CurvePrimitive.CurvePrimitiveType.Point:
                    ExceptionHelper.ThrowInternalError("Unexpected primitive curve type " + primitiveType.ToString());
                    break;

                case CurvePrimitive.CurvePrimitiveType.Line:
                    return ToLineSegment2D(primitive);
                case CurvePrimitive.CurvePrimitiveType.LineString:
                    return ToPolylineOrLineSegment2D(primitive);
                case CurvePrimitive.CurvePrimitiveType.Arc:
                    return ToArc2D(primitive);

                // These BG curve kinds have no Geometric counterpart here and throw an internal
                // error.
                case CurvePrimitive.CurvePrimitiveType.Bspline:
                case CurvePrimitive.CurvePrimitiveType.ConicArc:
                case CurvePrimitive.CurvePrimitiveType.PointString:
                case CurvePrimitive.CurvePrimitiveType.Spiral:
                case CurvePrimitive.CurvePrimitiveType.InterpolationCurve:
                    ExceptionHelper.ThrowInternalError("Unsupported primitive curve type " + primitiveType.ToString());
                    break;

                // A Region's child vector converts to a single curve if it has one primitive, or
                // to a CurveChain2D if it has several.
                case CurvePrimitive.CurvePrimitiveType.Region:
                    return ToCurve2D(primitive.GetChildCurveVector());

                case CurvePrimitive.CurvePrimitiveType.DgnCurveVector:
                    // The named flags document the arguments: the first is passed as false and the
                    // second as true; the dereferenced clone is then converted recursively.
                    bool doTransformSubstructure = true;
                    bool doTransferCoordinates = true;
                    return ToCurve2D(primitive.CloneDereferenced(!doTransformSubstructure, doTransferCoordinates));

                default:
                    ExceptionHelper.ThrowInternalError("Unknown primitive curve type " + primitiveType.ToString());
                    break;
            }

            return null;
        }

        private static LineSegment2D? ToLineSegment2D(CurvePrimitive primitive)
        {
            DSegment3d segment = default;
            // TryGetLine fills the segment only when the primitive really is a line; otherwise
            // null is returned.
            if (primitive.TryGetLine(ref segment))
            {
                var geometric = new LineSegment2D(segment);
                geometric.SetCachedCurvePrimitive(primitive);
                return geometric;
            }

            return null;
        }

        private static Curve2D? ToPolylineOrLineSegment2D(CurvePrimitive primitive)
        {
            var points = new List<DPoint3d>();
            if (primitive.TryGetLineString(points))
            {
                int count = points.Count;
                // Exactly two points give a LineSegment2D, which, unlike the polyline path, gets
                // no cached primitive; five points give a five-vertex Polyline2D.
                if (count == 2)
                    return new LineSegment2D(new Point2D(points[0]), new Point2D(points[1]));

                var vertices = new Point2D[count];
                for (int i=0; i<count; ++i)
                    vertices[i] = new Point2D(points[i]);

                var polyline = new Polyline2D(vertices, PolylineCreationFlags.None);
                polyline.SetCachedCurvePrimitive(primitive);
                return polyline;
            }

            return null;
        }

        private static EllipticalArc2D? ToArc2D(CurvePrimitive primitive)
        {
            DEllipse3d dEllipse = default;
            // The arc is read as a DEllipse3d and converted directly, keeping the source primitive
            // in the cache.
            if (primitive.TryGetArc(ref dEllipse))
            {
                var geometric = new EllipticalArc2D(dEllipse);
                geometric.SetCachedCurvePrimitive(primitive);
                return geometric;
            }

            return null;
        }

        private static Curve2D? ToCurve2D(CurveVector? curveVector)
        {
            if (curveVector is null)
                return null;

            int primitiveCount = curveVector.Count;
            if (primitiveCount == 0)
                return null;

            // One primitive is returned as its own curve; two or more are wrapped in a
            // CurveChain2D in order.
            if (primitiveCount == 1)
                return ToCurve2D(curveVector.GetAt(0));

            var curves = new Curve2D[primitiveCount];
            for (int i=0; i<primitiveCount; ++i)
                curves[i] = ToCurve2D(curveVector.GetAt(i))!;

            return new CurveChain2D(curves);
        }

        public static CurvePrimitive ToBGCurvePrimitive(LineSegment2D segment)
        {
            return CurvePrimitive.CreateLine(segment.ToDSegment3d());
        }

        public static CurvePrimitive ToBGCurvePrimitive(EllipticalArc2D arc)
        {
            return CurvePrimitive.CreateArc(arc.ToDEllipse3d());
        }

        public static CurvePrimitive ToBGCurvePrimitive(Polyline2D polyline)
        {
            int pointCount = polyline.PointCount;
            // The list is presized to the vertex count, and each vertex goes through ToDPoint3d.
            var points = new List<DPoint3d>(pointCount);

            for (int i=0; i<pointCount; ++i)
                points.Add(polyline.Point(i).ToDPoint3d());

            return CurvePrimitive.CreateLineString(points);
        }

        public static CurvePrimitive ToBGCurvePrimitive(CurveChain2D curveChain)
        {
            // BoundaryType.None marks an open chain with no area meaning; it is then wrapped as a
            // child-curve-vector primitive.
            var vector = CurveVector.Create(CurveVector.BoundaryType.None);
            AddPrimitivesToVector(curveChain, vector);
            return CurvePrimitive.CreateChildCurveVectorSwapFromSource(vector)!;
        }

        private static void AddPrimitivesToVector(CurveChain2D curveChain, CurveVector vector)
        {
            int curveCount = curveChain.CurveCount;
            for (int i=0; i<curveCount; ++i)
            {
                Curve2D curve = curveChain.Curve(i);

                // Nested chains are flattened recursively, so the vector holds only leaf
                // primitives, each produced by that curve's BGCurvePrimitive.
                if (curve is CurveChain2D)
                    AddPrimitivesToVector((CurveChain2D)curve, vector);
                else
                    vector.Add(curve.BGCurvePrimitive());
            }
        }

        public static Geometric2D ToGeometric2D(CurvePrimitive primitive)
        {
            var type = primitive.GetCurvePrimitiveType();

            switch (type)
            {
                // These kinds go through ToCurve2D, where only Line, LineString, Arc and
                // DgnCurveVector convert and the others throw as unsupported.
                case CurvePrimitive.CurvePrimitiveType.Bspline:
                case CurvePrimitive.CurvePrimitiveType.ConicArc:
                case CurvePrimitive.CurvePrimitiveType.Line:
                case CurvePrimitive.CurvePrimitiveType.LineString:
                case CurvePrimitive.CurvePrimitiveType.Arc:
                case CurvePrimitive.CurvePrimitiveType.Spiral:
                case CurvePrimitive.CurvePrimitiveType.InterpolationCurve:
                case CurvePrimitive.CurvePrimitiveType.DgnCurveVector:
                    return ToCurve2D(primitive)!;
                
                case CurvePrimitive.CurvePrimitiveType.Region:
                    var childVector = primitive.GetChildCurveVector()!;
                    // Union and parity regions represent areas and become a Shape2D; any other
                    // child vector becomes an open or closed curve.
                    if (childVector.IsUnionRegion || childVector.IsParityRegion)
                        return ToShape2D(childVector)!;
                    else
                        return ToCurve2D(childVector)!;

                case CurvePrimitive.CurvePrimitiveType.Invalid:
                case CurvePrimitive.CurvePrimitiveType.Point:
                case CurvePrimitive.CurvePrimitiveType.PointString:
                    ExceptionHelper.ThrowInternalError("Unexpected CurvePrimitiveType " + type.ToString());
                    // ThrowInternalError always throws; the return exists only because every path
                    // of the method must return a value.
                    return null!;

                default:
                    ExceptionHelper.ThrowInternalError("Unknown CurvePrimitiveType " + type.ToString());
                    return null!;
            }
        }

        /// <summary>
        /// Appends to the caller's list without clearing it, and skips primitives that convert to
        /// null, so the list can grow by fewer items than the vector holds.
        /// </summary>
        internal static void AddCurvesToList(CurveVector curveVector, List<Curve2D> curveList)
        {
            int count = curveVector.Count;
            for (int i=0; i<count; ++i)
            {
                var curve2D = ToCurve2D(curveVector.GetPrimitive(i));
                if (curve2D != null)
                    curveList.Add(curve2D);
            }
        }
    }
}
