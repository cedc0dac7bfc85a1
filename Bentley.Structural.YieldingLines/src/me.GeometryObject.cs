/*
 * Holds an ordered list of Point objects with a Tolerances value and integer Tag and Index slots,
 * and derives bounding extents from those points. Points are appended through CreatePoint, and
 * NewPoint then trims trailing near-duplicates, so a point added that way never repeats the
 * previous one within the length tolerance. The extent methods ask each point for its own extent,
 * which Point overrides to return its coordinate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.YieldingLines
{
	internal class GeometryObject
	{
		private int m_tag;
		private int m_index;
		private Tolerances m_tolerances;
		protected List<Point> FPoints;

		public GeometryObject(Tolerances tolerances)
		{
			FPoints = new List<Point>();
			m_tolerances = tolerances;
		}

		private Point getPoints(int index)
		{
			return FPoints[index];
		}

		private bool IsEqualPoints(Point p1, Point p2)
		{
			return Math.Abs(p1.x - p2.x) < m_tolerances.LengthTolerance && Math.Abs(p1.y - p2.y) < m_tolerances.LengthTolerance;
		}

		public void Clear()
		{
			FPoints.Clear();
		}

		/// <summary>
		/// Removes points from the end while the last two lie within LengthTolerance on both axes;
		/// only the tail is checked.
		/// </summary>
		public void CorrectPoints()
		{
			while (PointsCount > 1 && IsEqualPoints(Points(PointsCount - 1), Points(PointsCount - 2)))
			{
				FPoints.RemoveAt(PointsCount - 1);
			}
		}

		public virtual Point CreatePoint()
		{
			Point newPoint = new Point(this.Tolerances);
			FPoints.Add(newPoint);
			return newPoint;
		}

		/// <summary>
		/// If p duplicates the previous point, CorrectPoints removes the new one again, and the
		/// returned Point is then no longer in the list.
		/// </summary>
		public virtual Point NewPoint(Point2D p)
		{
			Point newPoint = CreatePoint();
			newPoint.x = p.x;
			newPoint.y = p.y;
			CorrectPoints();
			return newPoint;
		}

		public int PointsCount
		{
			get { return FPoints.Count; }
		}

		public Point Points(int index)
		{
			return getPoints(index);
		}

		public int Tag
		{
			get { return m_tag; }
			set { m_tag = value; }
		}

		public int Index
		{
			get { return m_index; }
			set { this.m_index = value; }
		}

		public virtual double minX()
		{
			// Starts from a large sentinel, so an object without points reports 1E+30 here and
			// −1E+30 from maxX.
			double result = 1E+30;
			for (int i = 0; i < PointsCount; i++)
			{
				result = Math.Min(result, Points(i).minX());
			}
			return result;
		}

		public virtual double maxX()
		{
			double result = -1E+30;
			for (int i = 0; i < PointsCount; i++)
			{
				result = Math.Max(result, Points(i).maxX());
			}
			return result;
		}

		public virtual double minY()
		{
			double result = 1E+30;
			for (int i = 0; i < PointsCount; i++)
			{
				result = Math.Min(result, Points(i).minY());
			}
			return result;
		}

		public virtual double maxY()
		{
			double result = -1E+30;
			for (int i = 0; i < PointsCount; i++)
			{
				result = Math.Max(result, Points(i).maxY());
			}
			return result;
		}

		public Tolerances Tolerances
		{
			get { return this.m_tolerances; }
		}
	}
}
