using System;

namespace Bentley.GeometryNET
{
    /// <summary>An unbounded line: Origin plus fraction times Direction.</summary>
    public struct DRay3d
    {
        public DPoint3d Origin;
        public DVector3d Direction;

        public DRay3d(DPoint3d origin, DVector3d direction)
        {
            Origin = origin;
            Direction = direction;
        }

        /// <summary>The ray from point0 to point1 (fraction 1 at point1).</summary>
        public DRay3d(DPoint3d point0, DPoint3d point1)
            : this(point0, point1 - point0)
        {
        }

        public static DRay3d FromOriginAndDirection(DPoint3d origin, DVector3d direction)
        {
            return new DRay3d(origin, direction);
        }

        public DPoint3d PointAtFraction(double fraction)
        {
            return DPoint3d.Add(Origin, Direction, fraction);
        }

        public double FractionAtPoint(DPoint3d point)
        {
            double dd = Direction.MagnitudeSquared;
            return dd == 0.0 ? 0.0 : (point - Origin).DotProduct(Direction) / dd;
        }

        /// <summary>The projection of the point; when bounded the fraction is clamped to [0,1]. False for a zero direction.</summary>
        public bool ClosestFractionAndPoint(DPoint3d point, bool bounded, out double fraction, out DPoint3d closePoint)
        {
            fraction = FractionAtPoint(point);
            if (bounded)
                fraction = Math.Max(0.0, Math.Min(1.0, fraction));
            closePoint = PointAtFraction(fraction);
            return Direction.MagnitudeSquared != 0.0;
        }
    }
}
