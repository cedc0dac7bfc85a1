/*
 * Immutable 2D point with XML round-tripping, tolerance-based equality, distances and vector
 * arithmetic. New reads the attributes that ToXml writes, so a point saved with enough significant
 * figures reads back equal. Transforms and translations reach this class through the Internal*
 * overrides that the Geometric2D<Point2D> base calls, and each one builds a new point. The
 * explicit GeometryApi1.IPoint2D members convert their arguments with SC.Cast and forward to the
 * public methods of the same name.
 */
using System;
using System.Xml;
using Bentley.GeometryNET;
using Culture = System.Globalization.CultureInfo;
using B = Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// A located 2D point with X and Y coordinates. This class is immutable.
    /// </summary>
    public class Point2D : Geometric2D<Point2D>, B.IPoint2D
    {
        /// <summary>
        /// Readonly, so a point never changes after construction; every operation below returns a
        /// new instance.
        /// </summary>
        private readonly double m_x;
        private readonly double m_y;

        public double X { get { return m_x; } }

        public double Y { get { return m_y; } }

        public Point2D(double x, double y)
        {
            m_x = x;
            m_y = y;
        }

        /// <summary>
        /// Create from a 3D point (with the z component ignored).
        /// </summary>
        public Point2D(DPoint3d point)
            : this(point.X, point.Y)
        {
        }

        public static Point2D New(XmlReader reader)
        {
            Geometric.CheckAtElementType(reader, "Point2D");
            // Both attributes are parsed with the invariant culture, matching ToXml; a missing
            // attribute passes null to double.Parse, which throws.
            var x = double.Parse(reader["x"], Culture.InvariantCulture);
            var y = double.Parse(reader["y"], Culture.InvariantCulture);
            // Skip moves the reader past this element, so a caller such as Polyline2D.New can read
            // the next sibling point straight away.
            reader.Skip();
            return new Point2D(x, y);
        }

        public DPoint3d ToDPoint3d()
        {
            return new DPoint3d(m_x, m_y, 0.0);
        }

        public Vector2D ToVector()
        {
            return new Vector2D(m_x, m_y);
        }

        public override bool Equals(object other)
        {
            // Zero tolerances make this an exact comparison; a null or non-Point2D argument gives
            // false.
            return this.Equals(other as Point2D, .0, .0);
        }

        public override int GetHashCode()
        {
            // Built from the exact coordinates, in line with the zero-tolerance Equals(object)
            // above.
            return ((13 * 17) + m_x.GetHashCode()) * 17 + m_y.GetHashCode();
        }

        public bool Equals(double x, double y)
        {
            return m_x == x && m_y == y;
        }

        /// <summary>
        /// Equal when the coordinates differ by no more than the larger of the absolute tolerance
        /// and the proportional tolerance times this point's distance from the origin.
        /// </summary>
        public override bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance)
        {
            var point = other as Point2D;
            if (point == null)
                return false;
            // The tolerance grows with this point's distance from the origin: for (3, 4) the
            // magnitude is 5, so a proportional 1e-3 gives 0.005, which beats an absolute 0.001.
            // Only this point's magnitude is used, so a.Equals(b, …) and b.Equals(a, …) can
            // disagree.
            var magnitude = Math.Sqrt(m_x * m_x + m_y * m_y);
            var t = Math.Max(proportionalTolerance * magnitude, absoluteTolerance);
            return MathHelper.DoubleEquals(m_x, point.X, t) && MathHelper.DoubleEquals(m_y, point.Y, t);
        }

        public override string ToXml(int significantFigures)
        {
            // Clamped to 1..16 figures, e.g. 20 becomes G16 and 0 becomes G1; 1.23456 at 3 figures
            // is written as 1.23.
            var clampedFigures = Math.Max(1, Math.Min(16, significantFigures));
            var fmt = "G" + clampedFigures.ToString(Culture.InvariantCulture);
            return string.Format("<Point2D x=\"{0}\" y=\"{1}\"/>",
                m_x.ToString(fmt, Culture.InvariantCulture),
                m_y.ToString(fmt, Culture.InvariantCulture));
        }

        public override BoundingBox2D BoundingBox()
        {
            return new BoundingBox2D(this, this);
        }

        protected override Geometric2D InternalTransformed(DTransform3d transform)
        {
            // Goes through a DPoint3d with z = 0 so the 3D transform can be applied; the DPoint3d
            // constructor then drops the z of the result.
            return new Point2D(transform * this.ToDPoint3d());
        }

        protected override Geometric2D InternalTranslated(Vector2D distance)
        {
            return this.Plus(distance);
        }

        public double Distance(Point2D other)
        {
            var dx = other.X - m_x;
            var dy = other.Y - m_y;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        public double DistanceSquared(Point2D other)
        {
            var dx = other.X - m_x;
            var dy = other.Y - m_y;
            return dx * dx + dy * dy;
        }

        public Point2D Plus(Vector2D vector)
        {
            return new Point2D(m_x + vector.X, m_y + vector.Y);
        }

        /// <summary>
        /// The vector from other to this point.
        /// </summary>
        public Vector2D Minus(Point2D other)
        {
            return new Vector2D(m_x - other.X, m_y - other.Y);
        }

        public Point2D Minus(Vector2D vector)
        {
            return new Point2D(m_x - vector.X, m_y - vector.Y);
        }

        // *************************
        // **** IPoint2D impl ****
        // *************************

        double B.IPoint2D.Distance(B.IPoint2D other) { return Distance(SC.Cast(other)); }
        /// <summary>
        /// Explicit GeometryApi1 members: arguments go through SC.Cast, which copies a foreign
        /// point or vector by its coordinates, and the results are returned as interface
        /// references.
        /// </summary>
        double B.IPoint2D.DistanceSquared(B.IPoint2D other) { return DistanceSquared(SC.Cast(other)); }
        B.IPoint2D B.IPoint2D.Plus(B.IVector2D vector) { return Plus(SC.Cast(vector)); }
        B.IVector2D B.IPoint2D.Minus(B.IPoint2D other) { return Minus(SC.Cast(other)); }
        B.IPoint2D B.IPoint2D.Minus(B.IVector2D vector) { return Minus(SC.Cast(vector)); }
        B.IVector2D B.IPoint2D.ToVector() { return ToVector(); }
        B.IPoint2D B.IPoint2D.Translated(B.IVector2D distance) { return Translated(SC.Cast(distance)); }
        B.IPoint2D B.IPoint2D.RotatedAbout(B.IPoint2D center, double angle) { return RotatedAbout(SC.Cast(center), angle); }
        B.IPoint2D B.IPoint2D.Rotated(double angle) { return Rotated(angle); }
        B.IPoint2D B.IPoint2D.MirroredAboutYAxis() { return MirroredAboutYAxis(); }
        B.IPoint2D B.IPoint2D.Scaled(double scaleFactor) { return Scaled(scaleFactor); }
    }
}
