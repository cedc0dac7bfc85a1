/*************************************************************
// Classes in this file are used to define the geometry of sections
// The Section geometry is defined with the outer boundary defined in the counterclockwise direction and the holes defined
// with respect to this outer boundary.
*************************************************************/

using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.DBInterface.Section
{
    /// <summary>
    /// Builds the two-dimensional outlines of structural cross-sections as closed polygons, grouped
    /// into SectionBoundary objects that each hold an outer ring and optional hole rings. Private
    /// array builders place a shape's corner points in the x–y plane, counterclockwise and mostly
    /// centred on the bounding box. The internal entry points pick a builder, then translate,
    /// mirror or rotate its points, optionally round corners with Fillet or GetCurve, and close
    /// each ring with ToPolygon3D. Cold-formed shapes trace one face of the plate forward and the
    /// other face back, giving one ring whose bends have inside radius R and outside radius R + t.
    /// No state is kept between calls.
    /// </summary>
    internal static class SectionBoundaries
    {
        /// <summary>
        /// Fillet uses this tolerance to treat a corner as straight when the dot product of its
        /// unit leg vectors is within 1e-6 of ±1.
        /// </summary>
        private const double Zero = 1e-6;
        /// <summary>
        /// Extension form so that Fillet can write p.Add(v); the vector's I, J and K are added to
        /// X, Y and Z.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D Add(this Utils.Geometry.Geom3D.Point3D p, Utils.Geometry.Geom3D.Vector3D v)
        {
            return new Utils.Geometry.Geom3D.Point3D(p.X + v.I, p.Y + v.J, p.Z + v.K);
        }
        /// <summary>
        /// Gives the vector that points from p2 to p1.
        /// </summary>
        static Utils.Geometry.Geom3D.Vector3D Subtract(this Utils.Geometry.Geom3D.Point3D p1, Utils.Geometry.Geom3D.Point3D p2)
        {
            return new Utils.Geometry.Geom3D.Vector3D(p1.X - p2.X, p1.Y - p2.Y, p1.Z - p2.Z);
        }
        /// <summary>
        /// A negative factor reverses the direction, which Fillet uses to put the arc centre on
        /// either side of a leg.
        /// </summary>
        static Utils.Geometry.Geom3D.Vector3D Multiply(this Utils.Geometry.Geom3D.Vector3D v, double factor)
        {
            return new Utils.Geometry.Geom3D.Vector3D(factor * v.I, factor * v.J, factor * v.K);
        }
        /// <summary>
        /// The point p is used as an offset, not as a position: every input point is shifted by p's
        /// coordinates into a new array.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] Move(this IEnumerable<Utils.Geometry.Geom3D.Point3D> points, Utils.Geometry.Geom3D.Point3D p)
        {
            return points.Select(x => new Utils.Geometry.Geom3D.Point3D(x.X + p.X, x.Y + p.Y, x.Z + p.Z)).ToArray();
        }
        /// <summary>
        /// Each axis is scaled separately, so a factor of -1 on an axis mirrors the shape across
        /// the other axis.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] Scale(this IEnumerable<Utils.Geometry.Geom3D.Point3D> points, Utils.Geometry.Geom3D.Vector3D v)
        {
            IEnumerable<Utils.Geometry.Geom3D.Point3D> p = points.Select(x => new Utils.Geometry.Geom3D.Point3D(x.X * v.I, x.Y * v.J, x.Z * v.K));
            // Mirroring in exactly one of x or y reverses the direction in which a ring is traced,
            // so the order is flipped to keep it counterclockwise. With (1, -1, 1) the product is
            // -1 and the order flips; with (-1, -1, 1), a half-turn, the product is 1 and the
            // order stays.
            if ((v.I * v.J) < 0)
            {
                p = p.Reverse();
            }
            return p.ToArray();
        }
        /// <summary>
        /// Rotates clockwise about the origin. With π/2, cos is 0 and sin is 1, so (x, y) becomes
        /// (y, -x) and a point (B, 0) moves to (0, -B). Z is set to 0, and the winding direction is
        /// kept.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] Rotate(this IEnumerable<Utils.Geometry.Geom3D.Point3D> points, double angleRad)
        {
            var cosA = Math.Cos(angleRad);
            var sinA = Math.Sin(angleRad);
            return points.Select(x => new Utils.Geometry.Geom3D.Point3D(x.X * cosA + x.Y * sinA, -x.X * sinA + x.Y * cosA, 0)).ToArray();
        }
        /// <summary>
        /// All points are added, then the first point is added again so that the ring closes where
        /// it starts.
        /// </summary>
        static Utils.Geometry.Geom3D.Polygon3D ToPolygon3D(this IEnumerable<Utils.Geometry.Geom3D.Point3D> points)
        {
            // For an empty sequence the result is null, not a polygon.
            if (!points.Any())
                return null;

            var poly = new Utils.Geometry.Geom3D.Polygon3D();
            poly.AddVertex(points.ToArray());
            poly.AddVertex(points.First());

            return poly;
        }

        /// <summary>
        /// Replaces corner p, which lies between its previous neighbour pi and its next neighbour
        /// pj, with a polyline that follows an arc of the given radius tangent to both legs. The
        /// result has divisions + 3 points: the tangent point toward pi, divisions + 1 points just
        /// outside the arc, and the tangent point toward pj. Each segment therefore touches the
        /// true arc instead of cutting inside it.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] Fillet(int divisions, double radius, Utils.Geometry.Geom3D.Point3D p, Utils.Geometry.Geom3D.Point3D pi, Utils.Geometry.Geom3D.Point3D pj)
        {
            // Leg vectors from the corner toward each neighbour.
            var vi = pi.Subtract(p);
            var vj = pj.Subtract(p);

            // If p is less than radius distance from pi or pj then just replace the corner with p
            if (vi.Magnitude < radius || vj.Magnitude < radius)
            {
                return new Utils.Geometry.Geom3D.Point3D[] { p };
            }

            // With unit legs, the dot product equals the cosine of the angle between them.
            vi = vi.Normalize();
            vj = vj.Normalize();
            var dot = Utils.Geometry.Geom3D.Vector3D.GetDotProduct(vi, vj);
            // Parallel legs, whether they point the same way or opposite ways, leave no corner to
            // round, and the tangent below would be zero or unbounded. The corner point is
            // returned unchanged.
            if (Math.Abs(Math.Abs(dot) - 1) < Zero)
            {
                return new Utils.Geometry.Geom3D.Point3D[] { p };
            }

            // Corner angle
            var ang = Math.PI - Math.Acos(dot);
            // ang is the change of direction at the corner, and each tangent point lies
            // radius·tan(ang/2) from it. For a right angle, dot is 0, ang is π/2 and trimLength
            // equals radius. For a 135° interior angle, ang is π/4 and trimLength is about
            // 0.414·radius.
            var trimLength = radius * Math.Tan(ang / 2);

            // First tangent point, on the leg that runs back toward pi.
            var pStart = p.Add(vi.Multiply(trimLength));
            // The sign of the z cross product chooses the perpendicular of vi that points into the
            // wedge between the two legs, where the arc centre must lie. On a counterclockwise
            // ring a convex corner gives -1 and a concave corner gives +1.
            var sign = Math.Sign(Utils.Geometry.Geom3D.Vector3D.GetCrossProduct(vi, vj).K);
            // (-vi.J, vi.I) is vi turned a quarter-turn counterclockwise. Example: the corner (1,
            // -1) of a counterclockwise square between (-1, -1) and (1, 1) gives vi = (-1, 0),
            // sign -1, pStart = (1 - R, -1) and pCenter = (1 - R, -1 + R).
            var pCenter = pStart.Add(new Utils.Geometry.Geom3D.Vector3D(-vi.J, vi.I, 0).Multiply(sign * radius));

            var v = pStart.Subtract(pCenter);
            // Polar angle of the first tangent point about the centre; every other arc point is
            // measured from it. In the square example this angle is -π/2.
            var baseAngle = Math.Atan2(v.J, v.I);

            // Two slots for the tangent points plus divisions + 1 intermediate points.
            var arr = new Utils.Geometry.Geom3D.Point3D[divisions + 3];
            // This is pStart up to rounding, computed again from the centre so that the arc starts
            // exactly on the circle.
            arr[0] = pCenter.Add(new Utils.Geometry.Geom3D.Vector3D(Math.Cos(baseAngle), Math.Sin(baseAngle), 0)
                .Multiply(radius));
            for (int i = 1; i <= divisions + 1; i++)
            {
                // The swept angle ang is split into divisions + 1 equal steps, and each point sits
                // at the middle of a step. Subtracting sign times the angle moves from the pi side
                // to the pj side; in the square example the angles rise from -π/2 toward 0.
                var angleI = baseAngle - sign * (i - 1.0 / 2.0) * ang / (divisions + 1);
                // Placing the points at radius / cos(half step) makes the segments between them
                // tangent to the circle at the step boundaries. With divisions = 3 and a right
                // angle, each step is 22.5° and the factor is 1 / cos 11.25°, about 1.0196.
                arr[i] = pCenter.Add(new Utils.Geometry.Geom3D.Vector3D(Math.Cos(angleI), Math.Sin(angleI), 0)
                    .Multiply(radius / Math.Cos((ang / (divisions + 1)) / 2)));
            }

            // Second tangent point, on the leg toward pj, at the end of the swept angle.
            arr[divisions + 2] = pCenter.Add(new Utils.Geometry.Geom3D.Vector3D(Math.Cos(baseAngle - sign * ang), Math.Sin(baseAngle - sign * ang), 0)
                .Multiply(radius));

            return arr;
        }

        /// <summary>
        /// Returns divisions + 1 points on a quarter ellipse centred at (rx, ry). The points run
        /// from (rx, 0) on the x axis to (0, ry) on the y axis and bow toward the origin. Callers
        /// place the origin at a web–flange corner, so the points trace the fillet material that
        /// fills that corner.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] GetCurve(double rx, double ry, int divisions)
        {
            var arr = new Utils.Geometry.Geom3D.Point3D[divisions + 1];

            for (int i = 0; i <= divisions; i++)
            {
                var angle = Math.PI / 2.0 * i / divisions;
                // Point i is stored at index divisions - i. Angle 0, which gives (0, ry),
                // therefore lands last, and angle π/2, which gives (rx, 0), lands first. With
                // divisions = 3 the angles are 0°, 30°, 60° and 90°.
                arr[divisions - i] = new Utils.Geometry.Geom3D.Point3D(rx * (1.0 - Math.Cos(angle)), ry * (1.0 - Math.Sin(angle)), 0);
            }

            return arr;
        }

        /// <summary>
        /// Joins two open chains of a cold-formed profile into one closed outline with no holes. p1
        /// follows one face of the plate and p2 returns along the other face. r1 and r2 give a bend
        /// radius for each vertex of the matching chain, where 0 means a sharp corner. Fillet reads
        /// the neighbours i - 1 and i + 1 inside the same chain, so the first and last radius of
        /// each array must be 0, and each radius array must be as long as its chain; every caller
        /// here meets both rules.
        /// </summary>
        static List<SectionBoundary> GetColdFormedBoundary(Utils.Geometry.Geom3D.Point3D[] p1, double[] r1, Utils.Geometry.Geom3D.Point3D[] p2, double[] r2)
        {
            // Each rounded vertex becomes divisions + 3 = 6 points.
            const int divisions = 3;

            var externalPolyVertex = new List<Utils.Geometry.Geom3D.Point3D>();
            for (int i = 0; i < p1.Length; i++)
            {
                if (r1[i] == 0 || divisions == 0)
                    externalPolyVertex.Add(p1[i]);
                else
                    externalPolyVertex.AddRange(Fillet(divisions, r1[i], p1[i], p1[i - 1], p1[i + 1]));
            }

            // p2 is appended directly after p1. The straight edge from p1's last point to p2's
            // first point, and the closing edge from p2's end back to p1's start, form the two
            // plate ends.
            for (int i = 0; i < p2.Length; i++)
            {
                if (r2[i] == 0 || divisions == 0)
                    externalPolyVertex.Add(p2[i]);
                else
                    externalPolyVertex.AddRange(Fillet(divisions, r2[i], p2[i], p2[i - 1], p2[i + 1]));
            }

            return new List<SectionBoundary> { new SectionBoundary(ToPolygon3D(externalPolyVertex), null) };
        }

        /// <summary>
        /// Rounds every vertex of a closed ring with the same radius R and returns the closed
        /// polygon. With R = 0 the corners are kept sharp.
        /// </summary>
        static Utils.Geometry.Geom3D.Polygon3D GetRectBoundary(Utils.Geometry.Geom3D.Point3D[] ptArray, double R)
        {
            const int divisions = 3;

            var rectPoly = new List<Utils.Geometry.Geom3D.Point3D>();

            // Create a shape with fillets of radius = R (local y,z axes)
            if (R == 0 || divisions == 0)
            {
                rectPoly.AddRange(ptArray);
            }
            else
            {
                for (int i = 0; i < ptArray.Length; i++)
                {
                    // Neighbour indices wrap around the ends: vertex 0 takes the last vertex as
                    // its previous one, and the last vertex takes vertex 0 as its next one. This
                    // way all corners are rounded, including the first and the last.
                    rectPoly.AddRange(Fillet(divisions, R, ptArray[i], ptArray[i == 0 ? ptArray.Length - 1 : (i - 1)], ptArray[(i + 1) % ptArray.Length]));
                }
            }

            return ToPolygon3D(rectPoly.ToArray());
        }

        /// <summary>
        /// Multiplies x and y by the signs before adding origin. This lets the one curve from
        /// GetCurve be mirrored into any of the four quadrants around a corner; z is set to 0.
        /// </summary>
        static void AddRange(this List<Utils.Geometry.Geom3D.Point3D> list, IEnumerable<Utils.Geometry.Geom3D.Point3D> points, Utils.Geometry.Geom3D.Point3D origin, Utils.Geometry.Geom3D.Vector3D signs)
        {
            list.AddRange(points.Select(p => new Utils.Geometry.Geom3D.Point3D(
                origin.X + signs.I * p.X, origin.Y + signs.J * p.Y, 0)));
        }

        /// <summary>
        /// Sharp-cornered I-shape centred on its bounding box: total depth D along y, top flange BF
        /// wide and TF thick, bottom flange BF1 wide and TF1 thick, web TW thick. The points are
        /// listed counterclockwise from the bottom-left corner.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] WideFlangeArray(double D, double BF, double TF, double TW, double BF1, double TF1)
        {
            return new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-BF1 / 2, -D / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(BF1 / 2, -D / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(BF1 / 2, -D / 2 + TF1, 0f),
                new Utils.Geometry.Geom3D.Point3D(TW / 2, -D / 2 + TF1, 0f),
                new Utils.Geometry.Geom3D.Point3D(TW / 2, D / 2 - TF, 0f),
                new Utils.Geometry.Geom3D.Point3D(BF / 2, D / 2 - TF, 0f),
                new Utils.Geometry.Geom3D.Point3D(BF / 2, D / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(-BF / 2, D / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(-BF / 2, D / 2 - TF, 0f),
                new Utils.Geometry.Geom3D.Point3D(-TW / 2, D / 2 - TF, 0f),
                new Utils.Geometry.Geom3D.Point3D(-TW / 2, -D / 2 + TF1, 0f),
                new Utils.Geometry.Geom3D.Point3D(-BF1 / 2, -D / 2 + TF1, 0f)
            };
        }

        /// <summary>
        /// Same I-shape, but each of the four web–flange corners is replaced by the four points of
        /// a quarter-ellipse fillet. The fillet spans K1 - TW/2 horizontally and K - TF vertically;
        /// the sharp corner points themselves are not emitted.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] WideFlangeArray(double D, double BF, double TF, double TW, double BF1, double TF1, double K, double K1)
        {
            var partialFlangeFillet = GetCurve(K1 - TW / 2, K - TF, 3);
            var pts = new List<Utils.Geometry.Geom3D.Point3D>()
            {
                new Utils.Geometry.Geom3D.Point3D(-BF1 / 2, -D / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(BF1 / 2, -D / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(BF1 / 2, -D / 2 + TF1, 0f),
            };

            // Bottom-right corner. Signs (1, 1) keep the curve's order, so it runs from the flange
            // face at x = TW/2 + (K1 - TW/2) = K1 to the web face above the corner, in step with
            // the counterclockwise walk leftward and then upward.
            pts.AddRange(partialFlangeFillet, new Utils.Geometry.Geom3D.Point3D(TW / 2, -D / 2 + TF1, 0f), new Utils.Geometry.Geom3D.Vector3D(1, 1, 0));
            // Top-right corner. Because y is mirrored, the curve is reversed so that the walk goes
            // up the web and then out along the underside of the top flange.
            pts.AddRange(partialFlangeFillet.Reverse(), new Utils.Geometry.Geom3D.Point3D(TW / 2, D / 2 - TF, 0f), new Utils.Geometry.Geom3D.Vector3D(1, -1, 0));
            
            pts.Add(new Utils.Geometry.Geom3D.Point3D(BF / 2, D / 2 - TF, 0f));
            pts.Add(new Utils.Geometry.Geom3D.Point3D(BF / 2, D / 2, 0f));
            pts.Add(new Utils.Geometry.Geom3D.Point3D(-BF / 2, D / 2, 0f));
            pts.Add(new Utils.Geometry.Geom3D.Point3D(-BF / 2, D / 2 - TF, 0f));

            // The left corners mirror the right ones in x, and the reversals alternate for the
            // same reason as on the right, keeping the points in walking order.
            pts.AddRange(partialFlangeFillet, new Utils.Geometry.Geom3D.Point3D(-TW / 2, D / 2 - TF, 0f), new Utils.Geometry.Geom3D.Vector3D(-1, -1, 0));
            pts.AddRange(partialFlangeFillet.Reverse(), new Utils.Geometry.Geom3D.Point3D(-TW / 2, -D / 2 + TF1, 0f), new Utils.Geometry.Geom3D.Vector3D(-1, 1, 0));

            pts.Add(new Utils.Geometry.Geom3D.Point3D(-BF1 / 2, -D / 2 + TF1, 0f));

            return pts.ToArray();
        }

        /// <summary>
        /// Tee taken from an I-shape: a web TW thick running from y = -D/2 up to a top flange BF
        /// wide and TF thick. The two web–flange corners get fillets sized as in the filleted
        /// I-shape.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] WideFlangeTeeArray(double D, double BF, double TF, double TW, double K, double K1)
        {
            Utils.Geometry.Geom3D.Point3D[] partialFlangeFillet;
            // If either fillet size is zero, the curve is the single point (0, 0). AddRange maps
            // that point onto the corner itself, which leaves the corner sharp.
            if (K == 0 || K1 == 0)
            {
                partialFlangeFillet = new Utils.Geometry.Geom3D.Point3D[]
                {
                    Utils.Geometry.Geom3D.Point3D.ZeroPoint
                };
            }
            else
            {
                partialFlangeFillet = GetCurve(K1 - TW / 2, K - TF, 3);
            }
            var pts = new List<Utils.Geometry.Geom3D.Point3D>()
            {
                new Utils.Geometry.Geom3D.Point3D(-TW / 2, -D / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(TW / 2, -D / 2, 0f),
            };

            pts.AddRange(partialFlangeFillet.Reverse(), new Utils.Geometry.Geom3D.Point3D(TW / 2, D / 2 - TF, 0f), new Utils.Geometry.Geom3D.Vector3D(1, -1, 0));

            pts.Add(new Utils.Geometry.Geom3D.Point3D(BF / 2, D / 2 - TF, 0f));
            pts.Add(new Utils.Geometry.Geom3D.Point3D(BF / 2, D / 2, 0f));
            pts.Add(new Utils.Geometry.Geom3D.Point3D(-BF / 2, D / 2, 0f));
            pts.Add(new Utils.Geometry.Geom3D.Point3D(-BF / 2, D / 2 - TF, 0f));

            pts.AddRange(partialFlangeFillet, new Utils.Geometry.Geom3D.Point3D(-TW / 2, D / 2 - TF, 0f), new Utils.Geometry.Geom3D.Vector3D(-1, -1, 0));
            
            return pts.ToArray();
        }

        /// <summary>
        /// Angle with its heel at the origin: leg B runs along +x and leg D along +y, both T thick,
        /// listed counterclockwise. Unlike most builders it is not centred.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] AngleArray(double D, double B, double T)
        {
            // Create a polygon
            return new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(0, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, T, 0),
                new Utils.Geometry.Geom3D.Point3D(T, T, 0),
                new Utils.Geometry.Geom3D.Point3D(T, D, 0),
                new Utils.Geometry.Geom3D.Point3D(0, D, 0),
            };
        }

        /// <summary>
        /// Rectangle ZD wide along x and YD deep along y, centred on the origin and listed
        /// counterclockwise from the bottom-left corner. The depth argument comes first.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] RectangleArray(double YD, double ZD)
        {
            // Create a polygon
            return new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-ZD / 2, -YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(ZD / 2, -YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(ZD / 2, YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(-ZD / 2, YD / 2, 0f)
            };
        }

        /// <summary>
        /// Channel centred on its bounding box, with the web TW thick at x = -BF/2 and both flanges
        /// TF thick opening toward +x.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] ChannelArray(double D, double BF, double TF, double TW)
        {
            // Create a polygon
            return new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-BF / 2, -D / 2, 0),
                new Utils.Geometry.Geom3D.Point3D(BF / 2, -D / 2, 0),
                new Utils.Geometry.Geom3D.Point3D(BF / 2, -(D / 2 - TF), 0),
                new Utils.Geometry.Geom3D.Point3D(-(BF / 2 - TW), -(D / 2 - TF), 0),
                new Utils.Geometry.Geom3D.Point3D(-(BF / 2 - TW), (D / 2 - TF), 0),
                new Utils.Geometry.Geom3D.Point3D(BF / 2, (D / 2 - TF), 0),
                new Utils.Geometry.Geom3D.Point3D(BF / 2, (D / 2), 0),
                new Utils.Geometry.Geom3D.Point3D(-BF / 2, (D / 2), 0)
            };
        }

        /// <summary>
        /// Circle of diameter D, approximated by 36 vertices spaced 10° apart, starting at (D/2, 0)
        /// and running counterclockwise.
        /// </summary>
        static Utils.Geometry.Geom3D.Point3D[] CircleArray(double D)
        {
            const int divisions = 36;

            var arr = new Utils.Geometry.Geom3D.Point3D[divisions];
            for (int i = 0; i < divisions; i++)
            {
                var angle = Math.PI * 2 * i / divisions;
                arr[i] = new Utils.Geometry.Geom3D.Point3D(D / 2 * Math.Cos(angle), D / 2 * Math.Sin(angle), 0);
            }

            return arr;
        }

        // The coordinates of a general shape
        static Utils.Geometry.Geom3D.Point3D[] GeneralArray()
        {
            // These fixed coordinates lie within -0.5 to 0.5 on both axes, so General can set the
            // shape's size with one factor per axis.
            return new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-0.267017, 0.116946, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.357612, 0.051251, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.444301, -0.016599, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.48838, -0.101887, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.5, -0.190423, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.481203, -0.278718, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.424556, -0.360431, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.333148, -0.424344, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.223542, -0.471424, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.098992, -0.499999, 0),
                new Utils.Geometry.Geom3D.Point3D(0.032614, -0.495328, 0),
                new Utils.Geometry.Geom3D.Point3D(0.156001, -0.468365, 0),
                new Utils.Geometry.Geom3D.Point3D(0.267184, -0.422277, 0),
                new Utils.Geometry.Geom3D.Point3D(0.355433, -0.355066, 0),
                new Utils.Geometry.Geom3D.Point3D(0.405852, -0.272372, 0),
                new Utils.Geometry.Geom3D.Point3D(0.426571, -0.184746, 0),
                new Utils.Geometry.Geom3D.Point3D(0.419364, -0.094388, 0),
                new Utils.Geometry.Geom3D.Point3D(0.405994, -0.004355, 0),

                new Utils.Geometry.Geom3D.Point3D(0.405996, 0.060857, 0),

                new Utils.Geometry.Geom3D.Point3D(0.439624, 0.12959, 0),
                new Utils.Geometry.Geom3D.Point3D(0.47897, 0.175957, 0),
                new Utils.Geometry.Geom3D.Point3D(0.49792, 0.228877, 0),
                new Utils.Geometry.Geom3D.Point3D(0.5, 0.282315, 0),
                new Utils.Geometry.Geom3D.Point3D(0.488018, 0.336185, 0),
                new Utils.Geometry.Geom3D.Point3D(0.452222, 0.384125, 0),
                new Utils.Geometry.Geom3D.Point3D(0.409058, 0.429442, 0),
                new Utils.Geometry.Geom3D.Point3D(0.345117, 0.461717, 0),
                new Utils.Geometry.Geom3D.Point3D(0.276411, 0.486986, 0),
                new Utils.Geometry.Geom3D.Point3D(0.199352, 0.5, 0),
                new Utils.Geometry.Geom3D.Point3D(0.121415, 0.499496, 0),
                new Utils.Geometry.Geom3D.Point3D(0.04297, 0.491268, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.025874, 0.46487, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.089964, 0.433799, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.136961, 0.389888, 0),
                new Utils.Geometry.Geom3D.Point3D(-0.171208, 0.341883, 0),

                new Utils.Geometry.Geom3D.Point3D(-0.213759, 0.223056, 0),

                new Utils.Geometry.Geom3D.Point3D(-0.190158, 0.288966, 0),

                new Utils.Geometry.Geom3D.Point3D(-0.232709, 0.170139, 0)
            };
        }

        // Convert the Arrays into Boundaries, that can be passed to create a section.
        // If K and K1 are not zero then the fillet is created. If either is zero then no fillet is created.
        internal static List<SectionBoundary> WideFlange(double D, double BF, double TF, double TW, double BF1, double TF1, double K, double K1)
        {
            Utils.Geometry.Geom3D.Point3D[] pts;
            if (K == 0 || K1 == 0)
            {
                pts = WideFlangeArray(D, BF, TF, TW, BF1, TF1);
            }
            else
            {
                pts = WideFlangeArray(D, BF, TF, TW, BF1, TF1, K, K1);
            }
            // Returns a single boundary with no holes.
            return new List<SectionBoundary>()
            {
                new SectionBoundary(pts.ToPolygon3D(), null)
            };
        }

        /// <summary>
        /// Builds two identical I-shapes side by side, each its own boundary, using the same fillet
        /// choice as WideFlange.
        /// </summary>
        internal static List<SectionBoundary> DoubleWideFlange(double D, double BF, double TF, double TW, double BF1, double TF1, double K, double K1, double S)
        {
            Utils.Geometry.Geom3D.Point3D[] pts;
            if (K == 0 || K1 == 0)
            {
                pts = WideFlangeArray(D, BF, TF, TW, BF1, TF1);
            }
            else
            {
                pts = WideFlangeArray(D, BF, TF, TW, BF1, TF1, K, K1);
            }

            // Each shape's centre moves by d, which leaves a gap S between the tips of the wider
            // flanges. Example: BF = 200, BF1 = 180 and S = 20 give d = 110, so the shapes span 10
            // to 210 and -210 to -10.
            double d = (Math.Max(BF, BF1) + S) / 2.0;            
            return new List<SectionBoundary>
            {
                new SectionBoundary(pts.Move(new Utils.Geometry.Geom3D.Point3D(d, 0, 0)).ToPolygon3D(), null),
                new SectionBoundary(pts.Move(new Utils.Geometry.Geom3D.Point3D(-d, 0, 0)).ToPolygon3D(), null)
            };
        }

        /// <summary>
        /// Returns the I-shape plus up to two separate rectangular plates, one lying on the top
        /// flange and one under the bottom flange. WPR and WPL give how far the top plate reaches
        /// right and left of the y axis, and BWR and BWL do the same for the bottom plate.
        /// </summary>
        internal static List<SectionBoundary> CoverPlateWideFlange(double D, double BF, double TF, double TW, double BF1, double TF1, double K, double K1, double WPR, double WPL, double TH, double BWR, double BWL, double BT)
        {
            Utils.Geometry.Geom3D.Point3D[] pts;
            if (K == 0 || K1 == 0)
            {
                pts = WideFlangeArray(D, BF, TF, TW, BF1, TF1);
            }
            else
            {
                pts = WideFlangeArray(D, BF, TF, TW, BF1, TF1, K, K1);
            }
            var wideFlange = new SectionBoundary(pts.ToPolygon3D(), null);

            var list = new List<SectionBoundary>
            {
                wideFlange
            };
            // A plate is added only when its total width and its thickness are both non-zero.
            if (WPL + WPR != 0 && TH != 0)
            {
                // Centring the plate at x = (WPR - WPL)/2 puts its edges at x = WPR and x = -WPL,
                // and y = (D + TH)/2 sets it on the flange face. Example: WPR = 100, WPL = 60, TH
                // = 10 and D = 300 give x from -60 to 100 and y from 150 to 160.
                list.Add(new SectionBoundary(RectangleArray(TH, WPR + WPL).Move(new Utils.Geometry.Geom3D.Point3D((WPR - WPL) / 2, (D + TH) / 2, 0)).ToPolygon3D(), null));
            }

            if (BWR + BWL != 0 && BT != 0)
            {
                // Mirror of the top plate: centred (D + BT)/2 below the origin, so its top face
                // touches the bottom flange at y = -D/2.
                list.Add(new SectionBoundary(RectangleArray(BT, BWR + BWL).Move(new Utils.Geometry.Geom3D.Point3D((BWR - BWL) / 2, -(D + BT)/2, 0)).ToPolygon3D(), null));
            }

            return list;
        }


        /// <summary>
        /// With reverse, the angle turns a quarter-turn clockwise about its heel. (B, 0) moves to
        /// (0, -B) and (0, D) moves to (D, 0), so leg D then lies along +x and leg B hangs down.
        /// </summary>
        internal static List<SectionBoundary> Angle(double D, double B, double T, bool reverse = false)
        {
            Utils.Geometry.Geom3D.Point3D[] ptArray = AngleArray(D, B, T);

            if (reverse)
                return new List<SectionBoundary>
                    {
                        new SectionBoundary(ptArray.Rotate(Math.PI / 2).ToPolygon3D(), null)
                    };

            return new List<SectionBoundary>
            {
                new SectionBoundary(ptArray.ToPolygon3D(), null)
            };
        }

        /// <summary>
        /// Two angles placed back to back with a gap S between their vertical legs.
        /// </summary>
        internal static List<SectionBoundary> DoubleAngle(double D, double B, double T, double S)
        {
            // Get the Angle Array and move it by half the spacing away from the line of symmetry.
            var ptArray = AngleArray(D, B, T).Move(new Utils.Geometry.Geom3D.Point3D(S / 2, 0, 0));

            // The first copy, mirrored in y, keeps its heel at (S/2, 0) with legs reaching right
            // and down. The second copy is a half-turn, with its heel at (-S/2, 0) and legs
            // reaching left and down. Both top faces lie on y = 0.
            return new List<SectionBoundary>
                {
                    new SectionBoundary(ptArray.Scale(new Utils.Geometry.Geom3D.Vector3D(1, -1, 1)).ToPolygon3D(), null),
                    new SectionBoundary(ptArray.Scale(new Utils.Geometry.Geom3D.Vector3D(-1, -1, 1)).ToPolygon3D(), null)
                };
        }

        /// <summary>
        /// Returns the angle and its half-turn copy about the heel. The copies occupy opposite
        /// quadrants and meet only at the origin.
        /// </summary>
        internal static List<SectionBoundary> StarAngle(double D, double B, double T)
        {
            var ptArray = AngleArray(D, B, T);

            return new List<SectionBoundary>
            {
                new SectionBoundary(ptArray.ToPolygon3D(), null),
                new SectionBoundary(ptArray.Scale(new Utils.Geometry.Geom3D.Vector3D(-1, -1, 1)).ToPolygon3D(), null)
            };
        }

        internal static List<SectionBoundary> Channel(double D, double BF, double TF, double TW)
        {
            return new List<SectionBoundary> { new SectionBoundary(ChannelArray(D, BF, TF, TW).ToPolygon3D(), null) };
        }

        /// <summary>
        /// Two channels at a gap S. With back set, the webs face each other; otherwise the flange
        /// tips face each other.
        /// </summary>
        internal static List<SectionBoundary> DoubleChannel(double D, double BF, double TF, double TW, double S, bool back)
        {
            var ptArray1 = ChannelArray(D, BF, TF, TW);
            var ptArray2 = ptArray1.Scale(new Utils.Geometry.Geom3D.Vector3D(-1, -1, 1)); // rotate back

            // ptArray1 is the channel that ends up on the right. Without back, the half-turned
            // copy goes right, so the open sides face the centre.
            if (!back) 
            {
                var t = ptArray1;
                ptArray1 = ptArray2;
                ptArray2 = t;
            }
            
            // Move each channel by half of the flange width plus spacing away from the line of symmetry.
            var dx = (BF + S) / 2.0;
            // Example: BF = 100 and S = 10 give dx = 55. With back, the webs' outer faces sit at x
            // = ±5 and the flange tips at ±105; without back, the tips sit at ±5 and the webs at
            // ±105.
            ptArray1 = ptArray1.Move(new Utils.Geometry.Geom3D.Point3D(dx, 0, 0));
            ptArray2 = ptArray2.Move(new Utils.Geometry.Geom3D.Point3D(-dx, 0, 0));

            return new List<SectionBoundary>
                {
                    new SectionBoundary(ptArray1.ToPolygon3D(), null),
                    new SectionBoundary(ptArray2.ToPolygon3D(), null)
                };
        }

        // Convert the Arrays into Boundaries, that can be passed to create a section.
        internal static List<SectionBoundary> Tube(double D, double B, double T)
        {
            // The hole is inset T on every side. Example: D = 200, B = 100 and T = 10 give a hole
            // 180 deep and 80 wide.
            return new List<SectionBoundary>
            {
                new SectionBoundary(RectangleArray(D, B).ToPolygon3D(),
                    new List<Utils.Geometry.Geom3D.Polygon3D>{RectangleArray(D - 2.0 * T, B - 2.0 * T).ToPolygon3D()})
            };
        }

        /// <summary>
        /// The 36-sided outer circle of diameter OD has a 36-sided hole of diameter OD - 2·TW with
        /// vertices at the same angles.
        /// </summary>
        internal static List<SectionBoundary> Pipe(double OD, double TW)
        {
            return new List<SectionBoundary>
            {
                new SectionBoundary(CircleArray(OD).ToPolygon3D(), 
                new List<Utils.Geometry.Geom3D.Polygon3D> { CircleArray(OD - 2.0 * TW).ToPolygon3D() })
            };
        }

        internal static List<SectionBoundary> Circle(double YD)
        {
            return new List<SectionBoundary> { new SectionBoundary(CircleArray(YD).ToPolygon3D(), null) };
        }

        internal static List<SectionBoundary> Rectangle(double YD, double ZD)
        {
            return new List<SectionBoundary> { new SectionBoundary(RectangleArray(YD, ZD).ToPolygon3D(), null) };
        }

        /// <summary>
        /// YD is the total depth, and YB - YD/2 is the height at which the flange starts, so the
        /// flange is YD - YB thick on a stem ZB wide. Example: YD = 300 and YB = 250 give a flange
        /// from y = 100 to 150, 50 thick.
        /// </summary>
        internal static List<SectionBoundary> Tee(double YD, double ZD, double YB, double ZB)
        {
            var ptArray = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-ZB / 2, -YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(ZB / 2, -YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(ZB / 2, YD / 2 - (YD - YB), 0f),
                new Utils.Geometry.Geom3D.Point3D(ZD / 2, YD / 2 - (YD - YB), 0f),
                new Utils.Geometry.Geom3D.Point3D(ZD / 2, YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(-ZD / 2, YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(-ZD / 2, YD / 2 - (YD - YB), 0f),
                new Utils.Geometry.Geom3D.Point3D(-ZB / 2, YD / 2 - (YD - YB), 0f)
            };

            return new List<SectionBoundary>
                {
                    new SectionBoundary(ptArray.ToPolygon3D(), null)
                };
        }

        internal static List<SectionBoundary> WideFlangeTee(double D, double BF, double TF, double TW, double K, double K1)
        {
            var pts = WideFlangeTeeArray(D, BF, TF, TW, K, K1);
            return new List<SectionBoundary>
            {
                new SectionBoundary(pts.ToPolygon3D(), null)
            };
        }

        /// <summary>
        /// Bottom edge ZB wide, top edge ZD wide, depth YD, centred on the origin.
        /// </summary>
        internal static List<SectionBoundary> Trapezoidal(double YD, double ZD, double ZB)
        {
            var ptArray = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-ZB / 2, -YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(ZB / 2, -YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(ZD / 2, YD / 2, 0f),
                new Utils.Geometry.Geom3D.Point3D(-ZD / 2, YD / 2, 0f)
            };

            return new List<SectionBoundary>
                {
                    new SectionBoundary(ptArray.ToPolygon3D(), null)
                };
        }

        /// <summary>
        /// Hat profile: a bottom flange on each side, sloped webs that rise BotSlpX horizontally
        /// over a height of D - t, and a top plate. p1 follows the lower face from left to right
        /// and p2 follows the upper face back.
        /// </summary>
        internal static List<SectionBoundary> ColdformedSlantedHat(double B, double D, double t, double BotFlge, double BotSlpX, double R)
        {
            // Half of the web's slope angle from horizontal.
            var axisXAngleRad = Math.Atan2(D - t, BotSlpX) / 2;

            // a is the horizontal offset that shifts the top-plate corners of each face, so the
            // top width is measured on the outer face. With BotSlpX = 0 the half-angle is π/4 and
            // a = t, so the outer top width is exactly B.
            var a = t * Math.Tan(axisXAngleRad);

            var p1 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(0, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(BotFlge, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(BotFlge + BotSlpX, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(BotFlge + BotSlpX + B - 2 * a, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(BotFlge + 2 * BotSlpX + B - 2 * a, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(2 * BotFlge + 2 * BotSlpX + B - 2 * a, 0, 0)
            };

            // Bends that turn toward this face's side take the outside radius R + t, and the
            // others take the inside radius R; the end vertices stay sharp as
            // GetColdFormedBoundary requires.
            var r1 = new double[] { 0, R + t, R, R, R + t, 0 };

            var p2 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(2 * BotFlge + 2 * BotSlpX + B - 2 * a, t, 0),
                new Utils.Geometry.Geom3D.Point3D(BotFlge + 2 * BotSlpX - a + B, t, 0),
                new Utils.Geometry.Geom3D.Point3D(BotFlge + BotSlpX - a + B, D, 0),
                new Utils.Geometry.Geom3D.Point3D(BotFlge + BotSlpX - a, D, 0),
                new Utils.Geometry.Geom3D.Point3D(BotFlge - a, t, 0),
                new Utils.Geometry.Geom3D.Point3D(0, t, 0)
            };

            // The opposite face swaps the radii at each bend, so each bend has an inside radius R
            // and an outside radius R + t.
            var r2 = new double[] { 0, R, R + t, R + t, R, 0 };

            return GetColdFormedBoundary(p1, r1, p2, r2);
        }

        /// <summary>
        /// A hat with vertical webs, passed on with BotSlpX = 0. Note that B and D trade places in
        /// the argument order.
        /// </summary>
        internal static List<SectionBoundary> ColdformedHat(double D, double B, double t, double BotFlge, double R)
        {
            return ColdformedSlantedHat(B, D, t, BotFlge, 0, R);
        }

        /// <summary>
        /// C-shape opening toward +x: web from x = 0 to t, flanges B long and t thick, total depth
        /// D.
        /// </summary>
        internal static List<SectionBoundary> ColdformedC(double D, double B, double t, double R)
        {
            var p1 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(B, D, 0),
                new Utils.Geometry.Geom3D.Point3D(0, D, 0),
                new Utils.Geometry.Geom3D.Point3D(0, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, 0, 0),
            };

            // The outer corner (0, 0) with radius R + t and the inner corner (t, t) with radius R
            // share the centre (R + t, R + t), so the bend keeps thickness t.
            var r1 = new double[] { 0, R + t, R + t, 0 };

            var p2 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(B, t, 0),
                new Utils.Geometry.Geom3D.Point3D(t, t, 0),
                new Utils.Geometry.Geom3D.Point3D(t, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(B, D - t, 0),
            };

            var r2 = new double[] { 0, R, R, 0 };

            return GetColdFormedBoundary(p1, r1, p2, r2);
        }

        /// <summary>
        /// C-shape whose flange tips turn inward with lips Lip long, measured from the outer flange
        /// face.
        /// </summary>
        internal static List<SectionBoundary> ColdformedLippedC(double D, double B, double t, double Lip, double R)
        {
            var p1 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(B, D - Lip, 0),
                new Utils.Geometry.Geom3D.Point3D(B, D, 0),
                new Utils.Geometry.Geom3D.Point3D(0, D, 0),
                new Utils.Geometry.Geom3D.Point3D(0, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, Lip , 0)
            };

            var r1 = new double[] { 0, R + t, R + t, R + t, R + t, 0 };

            var p2 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(B - t, Lip, 0),
                new Utils.Geometry.Geom3D.Point3D(B - t, t, 0),
                new Utils.Geometry.Geom3D.Point3D(t, t, 0),
                new Utils.Geometry.Geom3D.Point3D(t, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(B - t, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(B - t, D - Lip , 0)
            };

            var r2 = new double[] { 0, R, R, R, R, 0 };

            return GetColdFormedBoundary(p1, r1, p2, r2);
        }

        /// <summary>
        /// Z-shape: bottom flange from x = 0 to B, web whose outer face is at x = B, top flange
        /// from B - t to 2B - t, all t thick.
        /// </summary>
        internal static List<SectionBoundary> ColdformedZ(double D, double B, double t, double R)
        {
            var p1 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(0, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(2 * B - t, D - t, 0)
            };

            // The bend at (B, 0) is on the outside and takes R + t; the bend at (B, D - t) is on
            // the inside and takes R.
            var r1 = new double[] { 0, R + t, R, 0 };

            var p2 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(2 * B - t, D, 0),
                new Utils.Geometry.Geom3D.Point3D(B - t, D, 0),
                new Utils.Geometry.Geom3D.Point3D(B - t, t, 0),
                new Utils.Geometry.Geom3D.Point3D(0, t, 0)
            };

            var r2 = new double[] { 0, R + t, R, 0 };

            return GetColdFormedBoundary(p1, r1, p2, r2);
        }

        /// <summary>
        /// Equal-flange form, with bottom width E and top width F both set to B.
        /// </summary>
        internal static List<SectionBoundary> ColdformedLippedZ(double D, double B, double t, double Lip, double LipAngle, double R)
        {
            return ColdformedLippedZ(D, B, B, t, Lip, LipAngle, R);
        }

        /// <summary>
        /// Z-shape with bottom flange E and top flange F, each ending in a lip Lip long set at
        /// LipAngle degrees. The bottom lip rises left from the origin and the top lip drops right
        /// from the top flange.
        /// </summary>
        internal static List<SectionBoundary> ColdformedLippedZ(double D, double E, double F, double t, double Lip, double LipAngle, double R)
        {
            var LipAngleRad = LipAngle * Math.PI / 180;
            var cosLipAngle = Math.Cos(LipAngleRad);
            var sinLipAngle = Math.Sin(LipAngleRad);
            // a shifts the inner-face corners at each lip bend so the lip keeps thickness t. At
            // 90°, a = t and the lips are vertical: the bottom lip's inner face runs from (t, t)
            // up to (t, Lip).
            var a = t * Math.Tan(LipAngleRad / 2);

            // Lower and outer face, traced from the tip of the bottom lip to the tip of the top
            // lip.
            var p1 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-cosLipAngle * Lip, sinLipAngle * Lip, 0),
                new Utils.Geometry.Geom3D.Point3D(0, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(E, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(E, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(E + F  - t - a, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(E + F - t + cosLipAngle * Lip - sinLipAngle * t, D - sinLipAngle * Lip - cosLipAngle * t, 0)
            };

            var r1 = new double[] { 0, R + t, R + t, R, R, 0 };

            // The return face starts t away from the top lip tip, measured across the lip, and
            // ends t away from the bottom lip tip.
            var p2 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(E + F - t + cosLipAngle * Lip, D - sinLipAngle * Lip, 0),
                new Utils.Geometry.Geom3D.Point3D(E + F - t, D, 0),
                new Utils.Geometry.Geom3D.Point3D(E - t, D, 0),
                new Utils.Geometry.Geom3D.Point3D(E - t, t, 0),
                new Utils.Geometry.Geom3D.Point3D(a, t, 0),
                new Utils.Geometry.Geom3D.Point3D(-cosLipAngle * Lip + sinLipAngle * t, sinLipAngle * Lip + cosLipAngle * t, 0)
            };

            var r2 = new double[] { 0, R + t, R + t, R, R, 0 };

            return GetColdFormedBoundary(p1, r1, p2, r2);
        }

        /// <summary>
        /// Plain L with legs D up and B to the right, t thick, and one bend at the heel.
        /// </summary>
        internal static List<SectionBoundary> ColdformedL(double D, double B, double t, double R)
        {
            var p1 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(0, D, 0),
                new Utils.Geometry.Geom3D.Point3D(0, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, 0, 0)
            };

            var r1 = new double[] { 0, R + t, 0 };

            var p2 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(B, t, 0),
                new Utils.Geometry.Geom3D.Point3D(t, t, 0),
                new Utils.Geometry.Geom3D.Point3D(t, D, 0),
            };

            var r2 = new double[] { 0, R, 0 };

            return GetColdFormedBoundary(p1, r1, p2, r2);
        }

        /// <summary>
        /// L-shape with an edge lip Lip long at the end of each leg: the vertical leg's lip points
        /// along +x and the horizontal leg's lip along +y.
        /// </summary>
        internal static List<SectionBoundary> ColdformedLippedL(double D, double B, double t, double Lip, double R)
        {
            var p1 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(Lip, D, 0),
                new Utils.Geometry.Geom3D.Point3D(0, D, 0),
                new Utils.Geometry.Geom3D.Point3D(0, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, 0, 0),
                new Utils.Geometry.Geom3D.Point3D(B, Lip, 0),
            };

            var r1 = new double[] { 0, R + t, R + t, R + t, 0 };

            var p2 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(B - t, Lip, 0),
                new Utils.Geometry.Geom3D.Point3D(B - t, t, 0),
                new Utils.Geometry.Geom3D.Point3D(t, t, 0),
                new Utils.Geometry.Geom3D.Point3D(t, D - t, 0),
                new Utils.Geometry.Geom3D.Point3D(Lip, D - t, 0),
            };

            var r2 = new double[] { 0, R, R, R, 0 };

            return GetColdFormedBoundary(p1, r1, p2, r2);
        }

        /// <summary>
        /// Rectangular hollow section B wide and D deep with wall t. The outer ring and the hole
        /// are built separately and rounded by GetRectBoundary.
        /// </summary>
        internal static List<SectionBoundary> ColdformedTube(double D, double B, double t, double R)
        {
            var p1 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-B/ 2, -D / 2, 0),
                new Utils.Geometry.Geom3D.Point3D(B/ 2, -D / 2, 0),
                new Utils.Geometry.Geom3D.Point3D(B/ 2, D / 2, 0),
                new Utils.Geometry.Geom3D.Point3D(-B/ 2, D / 2, 0)
            };

            var p2 = new Utils.Geometry.Geom3D.Point3D[]
            {
                new Utils.Geometry.Geom3D.Point3D(-(B / 2 - t), -(D / 2 - t), 0),
                new Utils.Geometry.Geom3D.Point3D(B/ 2 - t, -(D / 2 - t), 0),
                new Utils.Geometry.Geom3D.Point3D(B/ 2 - t, D / 2 - t, 0),
                new Utils.Geometry.Geom3D.Point3D(-(B/ 2 - t), D / 2 - t, 0)

            };
            var listOfboundaries = new List<SectionBoundary>();
            // The outer corners take R + t and the inner corners take R. Both corner arcs share a
            // centre, for example (B/2 - t - R, D/2 - t - R) at the top-right, so the wall
            // thickness stays t around the bends.
            listOfboundaries.Add(new SectionBoundary(GetRectBoundary(p1, R + t), new Utils.Geometry.Geom3D.Polygon3D[] { GetRectBoundary(p2, R) }));
            return listOfboundaries;
        }

        /// <summary>
        /// Scales the fixed outline from GeneralArray to a box 0.75·scale wide and scale deep.
        /// </summary>
        internal static List<SectionBoundary> General(double scale)
        {
            // The x and y factors share a sign, so Scale keeps the point order.
            var ptArray = GeneralArray().Scale(new Utils.Geometry.Geom3D.Vector3D(0.75 * scale, scale, 1));

            return new List<SectionBoundary>
            {
                new SectionBoundary(ptArray.ToPolygon3D(), null)
            };
        }
    }
}
