using System;
using System.Collections.Generic;

namespace Bentley.GeometryNET
{
    /// <summary>
    /// An elliptic arc: Center + Vector0 cos(t) + Vector90 sin(t), for t from StartAngle over SweepAngle.
    /// Fractions run linearly in the angle, 0 at the start and 1 at the end.
    /// </summary>
    public struct DEllipse3d
    {
        public DPoint3d Center;
        public DVector3d Vector0;
        public DVector3d Vector90;
        public Angle StartAngle;
        public Angle SweepAngle;

        /// <summary>The full ellipse.</summary>
        public DEllipse3d(DPoint3d center, DVector3d vector0, DVector3d vector90)
        {
            Center = center;
            Vector0 = vector0;
            Vector90 = vector90;
            StartAngle = Angle.Zero;
            SweepAngle = Angle.FromRadians(Tolerances.TwoPi);
        }

        internal DEllipse3d(DPoint3d center, DVector3d vector0, DVector3d vector90, Angle startAngle, Angle sweepAngle)
        {
            Center = center;
            Vector0 = vector0;
            Vector90 = vector90;
            StartAngle = startAngle;
            SweepAngle = sweepAngle;
        }

        /// <summary>A full circle in the XY plane.</summary>
        public static DEllipse3d FromCenterRadiusXY(DPoint3d center, double radius)
        {
            return new DEllipse3d(center, new DVector3d(radius, 0, 0), new DVector3d(0, radius, 0));
        }

        /// <summary>A full circle in the plane with the given normal.</summary>
        public static DEllipse3d FromCenterRadiusNormal(DPoint3d center, double radius, DVector3d normal)
        {
            DMatrix3d frame;
            if (!DMatrix3d.TryOrthogonalFrameFromZXVectors(normal, DVector3d.UnitX, out frame)
                && !DMatrix3d.TryOrthogonalFrameFromZXVectors(normal, DVector3d.UnitY, out frame))
                frame = DMatrix3d.Identity;
            return new DEllipse3d(center, frame.ColumnX * radius, frame.ColumnY * radius);
        }

        /// <summary>Vector0 x Vector90, unnormalised.</summary>
        public DVector3d RawNormal
        {
            get { return Vector0.CrossProduct(Vector90); }
        }

        public bool IsCircular()
        {
            double a = Vector0.Magnitude, b = Vector90.Magnitude;
            double tolerance = 1.0e-10 * Math.Max(a, b);
            return Math.Abs(a - b) <= tolerance && Math.Abs(Vector0.DotProduct(Vector90)) <= tolerance * Math.Max(a, b);
        }

        public DPoint3d PointAtAngle(Angle angle)
        {
            double c = Math.Cos(angle.Radians), s = Math.Sin(angle.Radians);
            return Center + Vector0 * c + Vector90 * s;
        }

        /// <summary>The point and the derivative with respect to the angle.</summary>
        public DPoint3d PointAtAngle(Angle angle, out DVector3d derivative)
        {
            double c = Math.Cos(angle.Radians), s = Math.Sin(angle.Radians);
            derivative = Vector90 * c - Vector0 * s;
            return Center + Vector0 * c + Vector90 * s;
        }

        public Angle AngleAtFraction(double fraction)
        {
            return Angle.FromRadians(StartAngle.Radians + fraction * SweepAngle.Radians);
        }

        public DPoint3d PointAtFraction(double fraction)
        {
            return PointAtAngle(AngleAtFraction(fraction));
        }

        /// <summary>The point and the derivative with respect to the fraction.</summary>
        public DPoint3d PointAtFraction(double fraction, out DVector3d derivative)
        {
            DPoint3d point = PointAtAngle(AngleAtFraction(fraction), out derivative);
            derivative = derivative * SweepAngle.Radians;
            return point;
        }

        /// <summary>The fraction of the angle within the sweep, or NaN when it lies outside.</summary>
        internal double FractionOfAngle(double angle)
        {
            double sweep = SweepAngle.Radians;
            if (sweep == 0.0)
                return double.NaN;
            double f = (angle - StartAngle.Radians) / sweep;
            double period = Tolerances.TwoPi / Math.Abs(sweep);
            f -= Math.Floor(f / period) * period;
            const double tolerance = 1.0e-12;
            if (f <= 1.0 + tolerance)
                return Math.Min(f, 1.0);
            if (period - f <= tolerance)
                return 0.0;
            return double.NaN;
        }

        internal bool IsAngleInSweep(double angle)
        {
            return !double.IsNaN(FractionOfAngle(angle));
        }

        /// <summary>The length along the arc (Gauss quadrature on pieces of at most 10 degrees).</summary>
        public double ArcLength()
        {
            double sweep = SweepAngle.Radians;
            int pieces = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 18.0)));
            double length = 0.0;
            for (int i = 0; i < pieces; i++)
            {
                double a0 = StartAngle.Radians + sweep * i / pieces, h = sweep / pieces;
                for (int k = 0; k < Gauss.Nodes.Length; k++)
                {
                    DVector3d d;
                    PointAtAngle(Angle.FromRadians(a0 + h * Gauss.Nodes[k]), out d);
                    length += Gauss.Weights[k] * d.Magnitude * Math.Abs(h);
                }
            }
            return length;
        }

        /// <summary>Runs the arc the other way (same points, start and end exchanged).</summary>
        public void ReverseInPlace()
        {
            StartAngle = Angle.FromRadians(StartAngle.Radians + SweepAngle.Radians);
            SweepAngle = -SweepAngle;
        }

        /// <summary>The closest point in XY; when bounded only the arc and its end points count.</summary>
        public bool ClosestFractionAndPointXY(DPoint3d point, bool bounded, out double fraction, out DPoint3d closePoint)
        {
            double bestAngle = StartAngle.Radians, bestDistance = double.MaxValue;
            double sweep = SweepAngle.Radians;
            double from = bounded ? StartAngle.Radians : 0.0, span = bounded ? sweep : Tolerances.TwoPi;
            const int samples = 72;
            for (int i = 0; i <= samples; i++)
            {
                double angle = from + span * i / samples;
                double d = PointAtAngle(Angle.FromRadians(angle)).DistanceXY(point);
                if (d < bestDistance)
                {
                    bestDistance = d;
                    bestAngle = angle;
                }
            }
            // Newton steps on the derivative of the squared XY distance.
            for (int iteration = 0; iteration < 30; iteration++)
            {
                double c = Math.Cos(bestAngle), s = Math.Sin(bestAngle);
                DVector3d r = Center + Vector0 * c + Vector90 * s - point;
                DVector3d d1 = Vector90 * c - Vector0 * s, d2 = -(Vector0 * c) - Vector90 * s;
                double g = r.DotProductXY(d1), h = d1.DotProductXY(d1) + r.DotProductXY(d2);
                if (h <= 0.0)
                    break;
                double step = g / h;
                double next = bestAngle - step;
                if (bounded)
                {
                    double lo = Math.Min(from, from + span), hi = Math.Max(from, from + span);
                    next = Math.Max(lo, Math.Min(hi, next));
                }
                if (Math.Abs(next - bestAngle) < 1.0e-15)
                    break;
                bestAngle = next;
            }
            fraction = sweep == 0.0 ? 0.0 : (bestAngle - StartAngle.Radians) / sweep;
            if (!bounded)
            {
                double f = FractionOfAngle(bestAngle);
                if (!double.IsNaN(f))
                    fraction = f;
            }
            closePoint = PointAtAngle(Angle.FromRadians(bestAngle));
            return true;
        }

        /// <summary>
        /// XY intersections of the ellipse and the line of the segment. When an argument says bounded, only points on
        /// the arc (resp. within the segment) are kept. Angles and arc points, fractions and segment points are added
        /// in matching order. False when the ellipse is degenerate in XY.
        /// </summary>
        public static bool IntersectXY(DEllipse3d ellipse, bool boundedArc, DSegment3d segment, bool boundedSegment,
            List<double> angles, List<DPoint3d> ellipsePoints, List<double> fractions, List<DPoint3d> segmentPoints)
        {
            DVector3d d = segment.Direction;
            if (d.MagnitudeXY == 0.0 || ellipse.RawNormal.Z == 0.0)
                return false;
            double a = d.CrossProductXY(ellipse.Vector0);
            double b = d.CrossProductXY(ellipse.Vector90);
            double c = d.CrossProductXY(ellipse.Center - segment.StartPoint);
            double r = Math.Sqrt(a * a + b * b);
            if (r == 0.0 || Math.Abs(c) > r * (1.0 + 1.0e-14))
                return true;
            double phi = Math.Atan2(b, a), delta = Math.Acos(Math.Max(-1.0, Math.Min(1.0, -c / r)));
            double[] roots = delta < 1.0e-12 ? new[] { phi } : new[] { phi - delta, phi + delta };
            double dd = d.X * d.X + d.Y * d.Y;
            foreach (double root in roots)
            {
                DPoint3d onEllipse = ellipse.PointAtAngle(Angle.FromRadians(root));
                double t = ((onEllipse.X - segment.StartPoint.X) * d.X + (onEllipse.Y - segment.StartPoint.Y) * d.Y) / dd;
                if (boundedArc && !ellipse.IsAngleInSweep(root))
                    continue;
                if (boundedSegment && (t < -1.0e-12 || t > 1.0 + 1.0e-12))
                    continue;
                double angle = ellipse.IsAngleInSweep(root) ? ellipse.AngleAtFraction(ellipse.FractionOfAngle(root)).Radians : root;
                angles.Add(angle);
                ellipsePoints.Add(onEllipse);
                fractions.Add(t);
                segmentPoints.Add(segment.PointAtFraction(t));
            }
            return true;
        }
    }

    /// <summary>Five point Gauss-Legendre rule on [0,1].</summary>
    internal static class Gauss
    {
        internal static readonly double[] Nodes =
        {
            0.5 - 0.5 * 0.9061798459386640, 0.5 - 0.5 * 0.5384693101056831, 0.5, 0.5 + 0.5 * 0.5384693101056831, 0.5 + 0.5 * 0.9061798459386640
        };

        internal static readonly double[] Weights =
        {
            0.5 * 0.2369268850561891, 0.5 * 0.4786286704993665, 0.5 * 0.5688888888888889, 0.5 * 0.4786286704993665, 0.5 * 0.2369268850561891
        };
    }
}
