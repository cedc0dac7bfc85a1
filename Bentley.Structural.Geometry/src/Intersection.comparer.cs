/*
 * Tolerance-based comparers for doubles, points, segments and rays, used for sorting and for
 * hash-based sets and dictionaries. The segment and ray comparers pass their point tests to a
 * DPoint3dComparer. The point comparers return a constant hash unless hashing is enabled, so every
 * item falls in one bucket and only Equals decides.
 */
using Bentley.GeometryNET;
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Geometry
{
	public class DoubleComparer : IComparer<double>
	{
		readonly double m_tolerance;

		public DoubleComparer(double tolerance)
		{
			m_tolerance = tolerance;
		}

		public int Compare(double x, double y)
		{
			// Values within the tolerance compare as equal, so with tolerance 0.01, 1.000 and
			// 1.005 give 0.
			if (Math.Abs(x - y) <= m_tolerance)
				return 0;
			else if (x > y)
				return 1;

			return -1;
		}
	}

	public class DPoint3dComparerXY : IEqualityComparer<DPoint3d>
	{
		readonly double m_tolerance;
		readonly bool m_useHashing;

		public DPoint3dComparerXY(double tolerance, bool useHashing = false)
		{
			m_tolerance = tolerance;
			m_useHashing = useHashing;
		}
		public bool Equals(DPoint3d x, DPoint3d y)
		{
			// Z is ignored, so points stacked vertically count as equal.
			return x.DistanceXY(y) <= m_tolerance;
		}

		public int GetHashCode(DPoint3d obj)
		{
			if (m_useHashing)
			{
				// X and Y are scaled by 100000 and rounded, so an X of 1.234567 contributes
				// 123457.
				return 31 * (int)Math.Round(obj.X * 100000) + (int)Math.Round(obj.Y * 100000);
			}
			return 1;

		}
	}

	public class DPoint3dComparer : IEqualityComparer<DPoint3d>
	{
		readonly double m_tolerance;
		readonly bool m_useHashing;

		public DPoint3dComparer(double tolerance, bool useHashing = false)
		{
			m_tolerance = tolerance;
			m_useHashing = useHashing;
		}
		public bool Equals(DPoint3d x, DPoint3d y)
		{
			return x.Distance(y) <= m_tolerance;
		}

		public int GetHashCode(DPoint3d obj)
		{
			unchecked
			{
				// Hashes the coordinates rounded to four decimals; unchecked lets the
				// multiplications wrap instead of throwing.
				if (m_useHashing)
					return 31 * (31 * Math.Round(obj.X, 4).GetHashCode() + Math.Round(obj.Y, 4).GetHashCode()) + Math.Round(obj.Z, 4).GetHashCode();
			}
			return 1;
		}
	}

	public class DSegment3dComparer : IEqualityComparer<DSegment3d>
	{
		readonly DPoint3dComparer m_pointComparer;
		public DSegment3dComparer(double tolerance, bool useHashing = false)
		{
			m_pointComparer = new DPoint3dComparer(tolerance, useHashing);
		}
		public DSegment3dComparer(DPoint3dComparer pointComparer)
		{
			m_pointComparer = pointComparer;
		}

		public bool Equals(DSegment3d x, DSegment3d y)
		{
			// Segments match in either orientation, so a reversed segment equals the original.
			return
				m_pointComparer.Equals(x.StartPoint, y.StartPoint) && m_pointComparer.Equals(x.EndPoint, y.EndPoint) ||
				m_pointComparer.Equals(x.StartPoint, y.EndPoint) && m_pointComparer.Equals(x.EndPoint, y.StartPoint);
		}

		public int GetHashCode(DSegment3d obj)
		{
			// The sum does not depend on endpoint order, so a reversed segment hashes like the
			// original, as Equals requires.
			return m_pointComparer.GetHashCode(obj.StartPoint) + m_pointComparer.GetHashCode(obj.EndPoint);
		}
	}

	public class DRay3dComparer : IEqualityComparer<DRay3d>
	{
		readonly DPoint3dComparer m_pointComparer;

		public DRay3dComparer(DPoint3dComparer pointComparer)
		{
			m_pointComparer = pointComparer;
		}

		public bool Equals(DRay3d x, DRay3d y)
		{
			// Rays are equal when their directions are parallel or opposite and they lie on one
			// line, meaning the origins coincide or the vector between the origins runs along the
			// direction.
			bool result = x.Direction.IsParallelOrOppositeTo(y.Direction);
			if (m_pointComparer.Equals(x.Origin, y.Origin)) return result;

			if (result)
				return (x.Origin - y.Origin).IsParallelOrOppositeTo(x.Direction);

			return false;
		}

		public int GetHashCode(DRay3d obj)
		{
			return 1;
		}
	}
}
