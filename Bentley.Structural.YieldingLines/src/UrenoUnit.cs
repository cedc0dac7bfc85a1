/*
 * Moves points and segments into a local frame whose origin is a segment's start point and whose
 * positive X axis runs along that segment, and back again, using the start point, length, sine and
 * cosine kept in a Reno. Intersection tests move the second line into the first line's frame, so
 * the answer reduces to where it crosses the X axis, and then restore that point. Side-of-point
 * tests build one such frame per polyline edge and combine the signs recursively. Ucero marks a
 * frame whose segment is not longer than the tolerance, and the move and restore steps then leave
 * points unchanged.
 */
using System;

namespace Bentley.Structural.YieldingLines
{
	class UrenoUnit
	{
		/// <summary>
		/// Fills sc from the segment p1→p2; for p1=(1,1) and p2=(4,5) the length is 5, the sine 0.8
		/// and the cosine 0.6. A segment no longer than the tolerance gets sine 0, cosine 1 and
		/// Ucero true instead of a division by a near-zero length.
		/// </summary>
		public static void SenoCosenoxy(ref Reno sc, double p1x, double p1y, double p2x, double p2y, double tolerance)
		{
			Point2D p0 = new Point2D(p1x, p1y);

			sc.Up0 = p0;
			double cateto_adyacente = p2x - p1x;
			double cateto_opuesto = p2y - p1y;
			sc.Ulong = Math.Sqrt(Math.Pow(cateto_adyacente, 2) + Math.Pow(cateto_opuesto, 2));
			if (sc.Ulong > tolerance)
			{
				sc.Usena = cateto_opuesto / sc.Ulong;
				sc.Ucosa = cateto_adyacente / sc.Ulong;
				sc.Ucero = false;
			}
			else
			{
				sc.Usena = 0;
				sc.Ucosa = 1;
				sc.Ucero = true;
			}
		}

		public static void SenoCoseno(ref Reno sc, Point2D P1, Point2D P2, double tolerance)
		{
			SenoCosenoxy(ref sc, P1.x, P1.y, P2.x, P2.y, tolerance);
		}

		/// <summary>
		/// Subtracts the frame origin and rotates by minus the segment angle. With the frame above,
		/// (4,5) becomes (3,4) and then (3·0.6+4·0.8, −3·0.8+4·0.6) = (5,0), so the segment's end
		/// lands on the X axis at its length.
		/// </summary>
		public static void trasladarxy(ref Point2D P, Reno sc)
		{
			Point2D p2;
			if (!sc.Ucero)
			{
				double Px = P.x - sc.Up0.x;
				double Py = P.y - sc.Up0.y;
				double Pxaux = Px * sc.Ucosa + Py * sc.Usena;
				double Pyaux = -Px * sc.Usena + Py * sc.Ucosa;
				p2 = new Point2D(Pxaux, Pyaux);
				P = p2;
			}
		}

		public static void TrasladarP(ref Point2D P, Reno sc)
		{
			trasladarxy(ref P, sc);
		}

		public static void SenoCosenoL(ref Reno sc, Rlin l, double tolerance)
		{
			SenoCoseno(ref sc, l.p1, l.p2, tolerance);
		}

		public static void TrasladarL(ref Rlin L, Reno sc)
		{  // trasladar
			TrasladarP(ref L.p1, sc);
			TrasladarP(ref L.p2, sc);
			// The x1..y2 fields are refreshed from the moved endpoints because esCero reads those
			// fields, not p1 and p2.
			L.x1 = L.p1.x;
			L.y1 = L.p1.y;
			L.x2 = L.p2.x;
			L.y2 = L.p2.y;
		}

		/// <summary>
		/// Returns whether l2 is not parallel to l1; pres is the crossing point in original
		/// coordinates, int2 says whether l2's segment reaches the line of l1, and int1 whether the
		/// crossing lies along l1's length. When l1 is degenerate it returns false and leaves the
		/// ref outputs untouched.
		/// </summary>
		public static bool intersectanEn(Rlin l1, Rlin l2, ref Point2D pres, ref bool int1, ref bool int2, double tolerance)
		{
			bool result;
			double xres;
			Rlin l; 	// trasladada
			Reno sc = new Reno();       // senos y cosenos para trasladar l2 al sistema de l1
			double x=0;

			result = false;
			SenoCosenoL(ref sc, l1, tolerance);
			if (sc.Ucero)
				return result;
			l = l2;
			TrasladarL(ref l, sc);
			result = interseccionConX(l, ref x, ref int2, tolerance);
			pres = new Point2D(x, 0);
			// xres keeps the local X before RestaurarP rewrites pres, since int1 is judged along
			// l1 in its own frame.
			xres = x;
			RestaurarP(ref pres, sc);  // pasarlo al sistema original
			int1 = xres > -tolerance && xres < sc.Ulong - tolerance;
			return result;
		}

		/// <summary>
		/// Expects a line already in a local frame. For a non-horizontal line the X-axis crossing
		/// follows from the two-point form: p1=(0,−2), p2=(2,2) gives x = 2 − 2·2/4 = 1. intL is
		/// set when the endpoint Y values have opposite signs or one is near zero, the product
		/// being compared with 100 times the tolerance. A horizontal line returns false, and intL
		/// then tells whether it lies on the axis itself.
		/// </summary>
		public static bool interseccionConX(Rlin l, ref double x, ref bool intL, double tolerance)
		{
			bool result = false;
			double aux;

			if (esCero(l, tolerance))     // la pendiente de la recta no existe
				return result;
			aux = l.p2.y - l.p1.y;
			if (Math.Abs(aux) > tolerance)        // siempre intersecta pues tiene una pendiente 
			{
				result = true;
				x = l.p2.x - l.p2.y * (l.p2.x - l.p1.x) / aux;
				// x es la interseccion de la recta l en el eje X
				if (Math.Abs(x) < tolerance)
					x = 0;
				intL = (l.p2.y * l.p1.y) < (tolerance * 100);
			}
			else
			{
				result = false;
				x = 0;
				intL = Math.Abs(l.p2.y) < tolerance;
			}
			return result;
		}

		public static void RestaurarP(ref Point2D P, Reno sc)
		{
			Restaurarxy(ref P, sc);
		}

		public static bool esCero(Rlin r, double tolerance)
		{
			return Math.Abs(r.x2 - r.x1) < tolerance && Math.Abs(r.y2 - r.y1) < tolerance;
		}

		/// <summary>
		/// Reverses trasladarxy: rotates by the segment angle and adds the origin back, so (5,0) in
		/// the example frame returns to (4,5). Py holds the new X and Px the new Y, which is why
		/// the constructor receives them swapped.
		/// </summary>
		public static void Restaurarxy(ref Point2D P, Reno sc)
		{  // restaurar el punto
			double Px;
			double Py;

			if (!sc.Ucero)
			{  // de la base ortogonal a la base antigua
				Px = P.x;
				Py = sc.Up0.x + P.x * sc.Ucosa - P.y * sc.Usena;
				Px = sc.Up0.y + Px * sc.Usena + P.y * sc.Ucosa;
				P = new Point2D(Py, Px);
			}
		}

		public static void RestaurarL(ref Rlin L, Reno sc)
		{ // Restaurar L
			RestaurarP(ref L.p1, sc);
			RestaurarP(ref L.p2, sc);
			L.x1 = L.p1.x;
			L.y1 = L.p1.y;
			L.x2 = L.p2.x;
			L.y2 = L.p2.y;
		}

		public static bool intersectaInteriorConX(Rlin l, ref double x, double tolerance)
		{
			bool IntL = new bool();
			bool result = interseccionConX(l, ref x, ref IntL, tolerance) && IntL;
			return result;
		}

		/// <summary>
		/// Compares endpoint by endpoint in both directions, so a segment and its reversal count as
		/// equal.
		/// </summary>
		public static bool lineasIguales(Rlin r1, Rlin r2, double tolerance)
		{
			return (Math.Abs(r1.x1 - r2.x1) < tolerance
			   && Math.Abs(r1.x2 - r2.x2) < tolerance
				&& Math.Abs(r1.y1 - r2.y1) < tolerance
				&& Math.Abs(r1.y2 - r2.y2) < tolerance)
				||
				(Math.Abs(r1.x1 - r2.x2) < tolerance
				&&   Math.Abs(r1.x2 - r2.x1) < tolerance
				&&   Math.Abs(r1.y1 - r2.y2) < tolerance
				&&   Math.Abs(r1.y2 - r2.y1) < tolerance);
		}

		/// <summary>
		/// Returns 1 when p lies left of the frame's segment direction (positive local Y), −1 when
		/// right, and 0 inside the tolerance band or for a degenerate frame. p is a struct copy, so
		/// the caller's point is not moved.
		/// </summary>
		public static int ladoDePunto_hallarSigno(Point2D p, Reno sc, double tolerance)
		{
			int result1;
			if (sc.Ucero)
				result1 = 0;
			else
			{
				TrasladarP(ref p, sc);
				if (p.y > tolerance)
				{
					result1 = 1;
				}
				else if (p.y < -tolerance)
				{ result1 = -1; }
				else
				{ result1 = 0; }
			}
			return result1;
		}

		/// <summary>
		/// Only i1 is used; scs[i1] is the frame of the edge starting at vertex i1.
		/// </summary>
		public static Reno ladoDePunto_senCos(int i1, int i2, Reno[] scs)
		{
			return scs[i1];
		}

		/// <summary>
		/// Indices are 1-based: ps[k] is vertex k and scs[k] the frame of edge k→k+1. i22 is the
		/// side of the last vertex against edge n−2, i.e. the turn at vertex n−1. The side of p
		/// found for the first n−1 vertices (against edge 1 when n is 3) is kept if nonzero and
		/// different from that turn; otherwise the side against the last edge decides. The
		/// recursion ends at three points.
		/// </summary>
		public static int ladoDePunto(int nroPuntos, Point2D[] ps, Reno[] scs, Point2D p, double tolerance)
		{
			int result1;
			Reno sc = ladoDePunto_senCos(nroPuntos - 2, nroPuntos - 1, scs);
			int i22 = ladoDePunto_hallarSigno(ps[nroPuntos], sc, tolerance);

			int i11;
			if (nroPuntos > 3)
			{
				i11 = ladoDePunto(nroPuntos - 1, ps, scs, p, tolerance);
			}
			else
			{
				i11 = ladoDePunto_hallarSigno(p, sc, tolerance);
			}
			if ((i11 == 0) || (i11 == i22))
			{
				sc = ladoDePunto_senCos(nroPuntos - 1, nroPuntos, scs);
				result1 = ladoDePunto_hallarSigno(p, sc, tolerance);
			}
			else
			{
				result1 = i11;
			}
			return result1;
		}

		/// <summary>
		/// Copies ps into the 1-based ps1 and builds scs[k] for each edge k→k+1, then returns true
		/// when p is left of the polyline or on it. The fixed arrays of 100 hold at most 99 points;
		/// more throws IndexOutOfRangeException.
		/// </summary>
		public static bool esPositivo(Point2D[] ps, Point2D p, double tolerance)
		{
			Reno[] scs = new Reno[100];

			int i;
			int ind = 0;
			Point2D[] ps1 = new Point2D[100];

			for (i = (ps.GetLowerBound(0)); i <= (ps.GetUpperBound(0)); i++)
			{
				ind = ind + 1;
				ps1[ind] = ps[i];
				if (i < (ps.GetUpperBound(0)))
					{
						SenoCoseno(ref scs[ind], ps[i], ps[i + 1], tolerance);
					}
			}
			return ladoDePunto((ps.GetUpperBound(0) - ps.GetLowerBound(0) + 1), ps1, scs, p, tolerance) >= 0;
		}

		/// <summary>
		/// Returns the endpoint of l that is not p; if p matches neither endpoint within the
		/// tolerance, p1 is returned.
		/// </summary>
		public static Point2D otroPunto(Rlin l, Point2D p, double tolerance)
		{
			Point2D res;
			if (l.p1.Equals(p, tolerance))
			{
				res = l.p2;
			}
			else
			{
				res = l.p1;
			}
			return res;
		}
	}
}
