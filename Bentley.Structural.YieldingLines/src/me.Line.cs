/*
 * Stores a polyline of points and computes its signed enclosed area and centroid. Each edge,
 * including the closing one from the last point back to the first, adds trapezoid areas and first
 * moments to running sums.
 */
using System;

namespace Bentley.Structural.YieldingLines
{
	internal class Line : GeometryObject
	{
		private bool m_closed;

		public Line(Tolerances tolerances) : base(tolerances)
		{
		}

		/// <summary>
		/// Splits a trapezoid with parallel sides Menor and Mayor over Base into a rectangle and a
		/// triangle; Cg gets their first moment about the axis from which the sides are measured.
		/// Menor 1, Mayor 3, Base 2 gives area 2+2 = 4 and Cg = 2·0.5 + 2·(1+2/3).
		/// </summary>
		private double Calculate(double Menor, double Mayor, double Base, ref double Cg)
		{
			double Principal = Menor * Base;
			double Adicional = (Mayor - Menor) * Base / 2;
			Cg = Principal * Menor / 2 + Adicional * (Menor + (Mayor - Menor) / 3);
			return Principal + Adicional;
		}

		public double AreaWithSign(ref double xcg, ref double ycg)
		{
			int NewIndex;
			double AXcg = 0;
			double AYcg = 0;
			// Shifting every point by the minimum corner keeps coordinates non-negative, so the
			// centroid offsets are non-negative and the Abs calls only strip the orientation sign.
			// For the unit square listed counterclockwise the area is +1, the moments are 0.5 and
			// −0.5, and the centroid is (0.5, 0.5).
			double DXmin = minX();
			double DYmin = minY();
			double AreaCurva = 0, MomentoXCurva = 0, MomentoYCurva = 0;
			Point2D p1,p2;
#region check
			if (!this.Closed && !PointsEquals(Points(0), Points(PointsCount - 1)))
			{
				return 0;
			}
#endregion
			#region Calcula el Area (de la Curva)
			for (int Index = 0; Index <= PointsCount - 1; Index++)
			{
				if (Index < PointsCount - 1)
				{
					NewIndex = Index+1;
				}
				else
				{
					NewIndex = 0;
				}

				p1 = new Point2D((Points(Index).x - DXmin),(Points(Index).y - DYmin));
				p2 = new Point2D((Points(NewIndex).x - DXmin),(Points(NewIndex).y - DYmin));
				AreaCurva += Area_CG(p1.x, p1.y,p2.x ,p2.y, ref AXcg, ref AYcg);
				MomentoXCurva += AXcg;
				MomentoYCurva += AYcg;
			}
			#endregion

			if (Math.Abs(AreaCurva) > Tolerances.AreaTolerance)
			{
				xcg = DXmin + Math.Abs(MomentoXCurva / AreaCurva);
				ycg = DYmin + Math.Abs(MomentoYCurva / AreaCurva);
			}
			else
			{
				xcg = 0;
				ycg = 0;
			}
			return AreaCurva;
		}

		private double Area_CG(double X1, double Y1, double X2, double Y2, ref double AXcg, ref double AYcg)
		{
			// The area uses X widths over the signed height Y2−Y1, so counterclockwise polygons
			// sum positive; the Y pass only supplies the moment.
			Calculate(Math.Min(Y1, Y2), Math.Max(Y1, Y2), X2 - X1, ref AYcg);
			double area = Calculate(Math.Min(X1, X2), Math.Max(X1, X2), Y2 - Y1, ref AXcg);
			return area;
		}

		bool PointsEquals(Point p1, Point p2)
		{
			return (Math.Abs(p1.x - p2.x) < this.Tolerances.LengthTolerance && Math.Abs(p1.y - p2.y) < this.Tolerances.LengthTolerance);
		}

		public bool Closed
		{
			get { return m_closed; }
			set { m_closed = value; }
		}
	}
}
