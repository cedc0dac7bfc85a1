/*
 * Holds an immutable coordinate pair for the frame and intersection routines. Cross gives the Z
 * component of the 2D cross product, and the tolerant Equals checks each axis separately, a square
 * window rather than a distance.
 */
using System;

namespace Bentley.Structural.YieldingLines
{
	public struct Point2D
	{
		private readonly double m_x;
		private readonly double m_y;

		public static readonly Point2D ZERO = new Point2D(0, 0);

		public Point2D(double x, double y)
		{
			m_x = x;
			m_y = y;
		}

		public double x
		{
			get { return m_x; }
		}

		public double y
		{
			get { return m_y; }
		}

		public double Cross(Point2D point)
		{
			return m_x * point.y - m_y * point.x;
		}

		public bool Equals(Point2D point, double tolerance)
		{
			return Math.Abs(m_x - point.x) < tolerance && Math.Abs(m_y - point.y) < tolerance;
		}

		public static Point2D operator -(Point2D point1, Point2D point2)
		{
			return new Point2D(point1.x - point2.x, point1.y - point2.y);
		}
	}
}
