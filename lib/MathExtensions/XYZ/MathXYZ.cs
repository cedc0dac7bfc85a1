using System;
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;

namespace MathExtensions.XYZ
{
    /// <summary>
    /// Geometry on xyz points: rotations, plane polygons, lines and their intersections. The XY
    /// methods work on the x and y coordinates only; polygons are closed (last point joined to
    /// the first) and counter-clockwise ones have positive area.
    /// </summary>
    public static class MathXYZ
    {
        /// <summary>The point rotated about the Z axis by AngleDeg degrees (counter-clockwise).</summary>
        public static xyz RotateAboutZ(double AngleDeg, xyz Point)
        {
            return Point.RotatedAboutZ(MathEx.DegToRad(AngleDeg));
        }

        /// <summary>A copy of the points rotated about the Z axis by AngleDeg degrees.</summary>
        public static xyz[] RotateAboutZ(double AngleDeg, xyz[] Points)
        {
            return Points.Select(p => RotateAboutZ(AngleDeg, p)).ToArray();
        }

        public static xyz MiddlePoint(xyz A, xyz B) => 0.5 * (A + B);

        /// <summary>Mean of the points (the origin for none).</summary>
        public static xyz GravityCenter(IEnumerable<xyz> Points)
        {
            xyz sum = xyz.ZERO;
            int n = 0;
            foreach (xyz p in Points)
            {
                sum += p;
                n++;
            }
            return n == 0 ? xyz.ZERO : sum / n;
        }

        /// <summary>Mean of the points (the origin for none).</summary>
        public static xyz Centroid(IEnumerable<xyz> Points) => GravityCenter(Points);

        /// <summary>Signed area of the polygon in the XY plane.</summary>
        public static double AreaXY(xyz[] Polygon)
        {
            double twice = 0;
            for (int i = 0; i < Polygon.Length; i++)
            {
                xyz a = Polygon[i];
                xyz b = Polygon[(i + 1) % Polygon.Length];
                twice += a.x * b.y - b.x * a.y;
            }
            return twice / 2.0;
        }

        /// <summary>
        /// Centroid and signed area of the polygon in the XY plane. A polygon without area gets
        /// the mean of its points as centre.
        /// </summary>
        public static void GravityCenterAndAreaXY(xyz[] Polygon, out xyz GravityCenter, out double Area)
        {
            double twice = 0, cx = 0, cy = 0;
            for (int i = 0; i < Polygon.Length; i++)
            {
                xyz a = Polygon[i];
                xyz b = Polygon[(i + 1) % Polygon.Length];
                double cross = a.x * b.y - b.x * a.y;
                twice += cross;
                cx += (a.x + b.x) * cross;
                cy += (a.y + b.y) * cross;
            }
            Area = twice / 2.0;
            if (Math.Abs(Area) <= MathEx.ZERO * MathEx.ZERO)
                GravityCenter = MathXYZ.GravityCenter(Polygon);
            else
                GravityCenter = new xyz(cx / (3.0 * twice), cy / (3.0 * twice));
        }

        /// <summary>Smallest and largest x and y of the points.</summary>
        public static void LimitsXY(xyz[] Points, out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            LimitsXY(new[] { Points }, out MinX, out MaxX, out MinY, out MaxY);
        }

        /// <summary>Smallest and largest x and y over all the point sets (null sets are skipped).</summary>
        public static void LimitsXY(xyz[][] PointSets, out double MinX, out double MaxX, out double MinY, out double MaxY)
        {
            MinX = MinY = MathEx.INFINITE;
            MaxX = MaxY = -MathEx.INFINITE;
            foreach (xyz[] set in PointSets)
            {
                if (set == null)
                    continue;
                foreach (xyz p in set)
                {
                    MinX = Math.Min(MinX, p.x);
                    MaxX = Math.Max(MaxX, p.x);
                    MinY = Math.Min(MinY, p.y);
                    MaxY = Math.Max(MaxY, p.y);
                }
            }
        }

        /// <summary>
        /// Intersection of the line through A1 and A2 with the line through B1 and B2, both lying
        /// in one plane. False when the lines are parallel (or a line has no direction).
        /// </summary>
        public static bool CoplanarIntersection(xyz A1, xyz A2, xyz B1, xyz B2, out xyz Intersection)
        {
            xyz d1 = A2 - A1;
            xyz d2 = B2 - B1;
            xyz n = d1.CrossBy(d2);
            double n2 = n.DotBy(n);
            Intersection = xyz.ZERO;
            if (n2 == 0 || MathEx.IsZero(Math.Sqrt(n2) / (d1.Length() * d2.Length())))
                return false;
            double t = (B1 - A1).CrossBy(d2).DotBy(n) / n2;
            Intersection = A1 + t * d1;
            return true;
        }

        /// <summary>True when P lies on the segment from A to B, ends included, within Tolerance.</summary>
        public static bool PointWithinLineOrEnds(xyz P, xyz A, xyz B, double Tolerance)
        {
            return DistancePointAndSegment(P, A, B) <= Tolerance;
        }

        /// <summary>Distance from P to the (infinite) line through A and B.</summary>
        public static double DistancePointAndLine(xyz P, xyz A, xyz B) => P.DistanceToLine(A, B);

        /// <summary>
        /// True when P lies inside the polygon or within Tolerance of its border (XY plane).
        /// </summary>
        public static bool IsPointInPolygon(xyz P, xyz[] Polygon, double Tolerance) => IsPointInPolygonXY(P, Polygon, Tolerance);

        /// <summary>
        /// True when P lies inside the polygon or within Tolerance of its border, in the XY plane.
        /// </summary>
        public static bool IsPointInPolygonXY(xyz P, xyz[] Polygon, double Tolerance)
        {
            int n = Polygon.Length;
            if (n == 0)
                return false;
            xyz p = new xyz(P.x, P.y);
            for (int i = 0; i < n; i++)
            {
                xyz a = new xyz(Polygon[i].x, Polygon[i].y);
                xyz b = new xyz(Polygon[(i + 1) % n].x, Polygon[(i + 1) % n].y);
                if (DistancePointAndSegment(p, a, b) <= Tolerance)
                    return true;
            }
            bool inside = false;
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                xyz a = Polygon[i];
                xyz b = Polygon[j];
                if ((a.y > p.y) != (b.y > p.y) && p.x < (b.x - a.x) * (p.y - a.y) / (b.y - a.y) + a.x)
                    inside = !inside;
            }
            return inside;
        }

        /// <summary>
        /// Union of two polygons in the XY plane. Union is the outline of the largest piece; the
        /// result is true when the union is one piece.
        /// </summary>
        public static bool PolygonUnion(xyz[] PolygonA, xyz[] PolygonB, out xyz[] Union)
        {
            PathsD result = Clipper.Union(new PathsD { ToPath(PolygonA) }, new PathsD { ToPath(PolygonB) }, FillRule.NonZero);
            PathD largest = result.OrderByDescending(path => Math.Abs(Clipper.Area(path))).FirstOrDefault();
            Union = largest == null ? new xyz[0] : largest.Select(pt => new xyz(pt.x, pt.y)).ToArray();
            return result.Count == 1;
        }

        /// <summary>
        /// Moves an open polyline sideways by Distance in the XY plane, to the left of its
        /// direction for a positive Distance. Inner points go to the meeting point of the moved
        /// neighbouring segments; segments shorter than Tolerance take the side of their neighbour.
        /// </summary>
        public static void OffsetXY(double Distance, ref xyz[] Points, double Tolerance)
        {
            int n = Points.Length;
            if (n < 2)
                return;
            var normals = new xyz?[n - 1];
            for (int i = 0; i < n - 1; i++)
            {
                xyz d = new xyz(Points[i + 1].x - Points[i].x, Points[i + 1].y - Points[i].y);
                if (d.Length() > Tolerance)
                    normals[i] = new xyz(-d.y, d.x).Unitary();
            }
            for (int i = 1; i < n - 1; i++)
                if (normals[i] == null) normals[i] = normals[i - 1];
            for (int i = n - 3; i >= 0; i--)
                if (normals[i] == null) normals[i] = normals[i + 1];
            if (normals[0] == null)
                return;

            var result = new xyz[n];
            result[0] = Points[0] + Distance * normals[0].Value;
            result[n - 1] = Points[n - 1] + Distance * normals[n - 2].Value;
            for (int i = 1; i < n - 1; i++)
            {
                xyz n1 = normals[i - 1].Value;
                xyz n2 = normals[i].Value;
                xyz a1 = Points[i - 1] + Distance * n1;
                xyz a2 = Points[i] + Distance * n1;
                xyz b1 = Points[i] + Distance * n2;
                xyz b2 = Points[i + 1] + Distance * n2;
                if (!CoplanarIntersection(a1, a2, b1, b2, out result[i]))
                    result[i] = Points[i] + Distance * n2;
            }
            Points = result;
        }

        /// <summary>A new array with the same points.</summary>
        public static void Copy(xyz[] Source, out xyz[] Target)
        {
            Target = (xyz[])Source.Clone();
        }

        /// <summary>
        /// Drops each point equal to the one before it, and the last point when it repeats the first.
        /// </summary>
        public static void CollapseDuplicates(ref xyz[] Points)
        {
            var kept = new List<xyz>();
            foreach (xyz p in Points)
                if (kept.Count == 0 || kept[kept.Count - 1] != p)
                    kept.Add(p);
            if (kept.Count > 1 && kept[0] == kept[kept.Count - 1])
                kept.RemoveAt(kept.Count - 1);
            Points = kept.ToArray();
        }

        /// <summary>A new array with the points in reverse order.</summary>
        public static xyz[] Reverse(xyz[] Points)
        {
            xyz[] copy = (xyz[])Points.Clone();
            Array.Reverse(copy);
            return copy;
        }

        private static double DistancePointAndSegment(xyz P, xyz A, xyz B)
        {
            xyz d = B - A;
            double l2 = d.DotBy(d);
            if (l2 == 0)
                return P.DistanceToPoint(A);
            double t = Math.Max(0.0, Math.Min(1.0, (P - A).DotBy(d) / l2));
            return P.DistanceToPoint(A + t * d);
        }

        private static PathD ToPath(xyz[] Polygon)
        {
            var path = new PathD(Polygon.Length);
            foreach (xyz p in Polygon)
                path.Add(new PointD(p.x, p.y));
            return path;
        }
    }
}
