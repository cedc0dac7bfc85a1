/*
 * Computes, for a closed slab polygon entered point by point with a support type for each side,
 * one closed yielding-line area per side, returned with its signed area and centroid. AddPoint
 * collects the vertices, and Calculate stores the tolerances, then runs CalculateAll once: it
 * builds m_slab and calls GetYieldingPath for every side. GetYieldingPath fills the shared buffer
 * m_sol with the slab sides and then with the yielding lines of each side, and trims them
 * (calculateRup12, calculateRup12Hor, TrimWithSlab). It then splits them at crossings, removes
 * empty and duplicate entries, and chains the pieces into a polygon with GetClosedArea. m_sol,
 * m_nroSol and m_nroLadosLosa are shared by every helper, and m_calculated makes later Calculate
 * calls reuse the first results.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.YieldingLines
{
	/// <summary>
	/// Clase para el cálculo del trazado de líneas de plastificación de una placa
	/// aplicando algunas simplificaciones al método normal de cálculo.
	/// </summary>
	public class YieldingLinesPath
	{
		#region // inner classes

		/// <summary>
		/// Class that holds the polygon of the slab and the support information of each side
		/// </summary>
		private class Tcol : Line
		{

			/// <summary>
			/// Polygon where the line is inmersed
			/// </summary>
			private GeometryObject m_internaDe;


			/// <summary>
			/// Number of sides, set to the user point count by CalculateAll_InputData; CalculateAll
			/// and Calculate loop over it.
			/// </summary>
			private int m_numero;


			/// <summary>
			/// Kept so that CreatePoint can pass the same tolerances to each TpuntoLC it builds.
			/// </summary>
			private Tolerances m_tolerances;


			public Tcol(Tolerances tolerances) : base(tolerances)
			{
				m_tolerances = tolerances;
			}


			/// <summary>
			/// The accessors below cast Points(index) to TpuntoLC, so they only work for points
			/// created through this override, which stores a TpuntoLC in FPoints.
			/// </summary>
			public override Point CreatePoint()
			{
				Point p = new TpuntoLC(m_tolerances);
				FPoints.Add(p);
				return p;
			}


			/// <summary>
			/// Polygon where the line is inmersed
			/// </summary>
			public GeometryObject internaDe
			{
				get
				{
					return m_internaDe;
				}
				set
				{
					m_internaDe = value;
				}
			}


			/// <summary>
			/// Tangent value of the side that starts at the given point
			/// </summary>
			public double Tangents(int index)
			{
				// A point that is not a TpuntoLC makes this cast throw InvalidCastException; the
				// same holds for IsPinned and IsFixed.
				return ((TpuntoLC) Points(index)).tangente;
			}


			/// <summary>
			/// Tangent value of the side that starts at the given point
			/// </summary>
			public void Tangents(int index, double value)
			{
				((TpuntoLC) Points(index)).tangente = value;
			}


			/// <summary>
			/// Whether the side that starts at the given point is pinned.
			/// </summary>
			public bool IsPinned(int index)
			{
				return ((TpuntoLC) Points(index)).IsPinned;
			}


			/// <summary>
			/// Whether the side that starts at the given point is pinned.
			/// </summary>
			public void IsPinned(int index, bool value)
			{
				((TpuntoLC) Points(index)).IsPinned = value;
			}


			/// <summary>
			/// Whether the side that starts at the given point is fixed.
			/// </summary>
			public bool IsFixed(int index)
			{
				return ((TpuntoLC) Points(index)).IsFixed;
			}


			/// <summary>
			/// Whether the side that starts at the given point is fixed.
			/// </summary>
			public void IsFixed(int index, bool value)
			{
				((TpuntoLC) Points(index)).IsFixed = value;
			}


			/// <summary>
			/// Internal use.
			/// </summary>
			
			public int numero
			{
				get
				{
					return m_numero;
				}
				set
				{
					m_numero = value;
				}
			}
		}


		/// <summary>
		/// Per-vertex support data describing the side that starts at the vertex. The constructor
		/// gives tangent 1, not pinned and not fixed, and these stay in place for any support type
		/// that CalculateAll_InputData does not handle.
		/// </summary>
		private class TpuntoLC : Point
		{
			public TpuntoLC(Tolerances tolerances) : base(tolerances)
			{
				Ftangente = 1.0d;
				FPinned = false;
				FFixed = false;
			}


			public double longProyectada
			{
				get
				{
					return FLongProyectada;
				}
				set
				{
					FLongProyectada = value;
				}
			}


			public double factorMomNeg
			{
				get
				{
					return FfactorMomNeg;
				}
				set
				{
					FfactorMomNeg = value;
				}
			}


			/// <summary>
			/// Tangent value of the side that starts at this point
			/// </summary>
			public double tangente
			{
				get
				{
					return Ftangente;
				}
				set
				{
					Ftangente = value;
				}
			}


			/// <summary>
			/// Internal use.
			/// </summary>
			public double momentoNeg
			{
				get
				{
					return FmomentoNeg;
				}
				set
				{
					FmomentoNeg = value;
				}
			}


			/// <summary>
			/// Internal use.
			/// </summary>
			
			public double momentoProm
			{
				get
				{
					return FmomentoProm;
				}
				set
				{
					FmomentoProm = value;
				}
			}


			/// <summary>
			/// Internal use.
			/// </summary>
			public double area
			{
				get
				{
					return Farea;
				}
				set
				{
					Farea = value;
				}
			}


			/// <summary>
			/// Whether the side that starts at this point is pinned.
			/// </summary>
			public bool IsPinned
			{
				get
				{
					return FPinned;
				}
				set
				{
					FPinned = value;
				}
			}


			/// <summary>
			/// Whether the side that starts at this point is fixed.
			/// </summary>
			public bool IsFixed
			{
				get
				{
					return FFixed;
				}
				set
				{
					FFixed = value;
				}
			}


			/// <summary>
			/// Internal use.
			/// </summary>
			
			public double areaPorLongCalc
			{
				get
				{
					return FareaPorLongCalc;
				}
				set
				{
					FareaPorLongCalc = value;
				}
			}


			/// <summary>
			/// Copied into Rlin.tan by GetYieldingPath_asignarLinea; GetYieldingLine passes it on
			/// to Angle and Proportion.
			/// </summary>
			private double Ftangente;
			private double FmomentoNeg;
			private double Farea;
			private double FmomentoProm;
			private bool FPinned;
			private bool FFixed;
			private double FareaPorLongCalc;
			private double FLongProyectada;
			private double FfactorMomNeg;
		}

		#endregion


		#region // private members

		/// <summary>
		/// All points passed by the user
		/// </summary>
		private readonly List<RPoint> m_points = new List<RPoint>();

		/// <summary>
		/// Diferent areas found, one for each side of the slab
		/// </summary>
		private List<Line> m_yieldingLines;

		/// <summary>
		/// User information about inner properties of the slab (points, supports...)
		/// </summary>
		private Tcol m_slab;

		/// <summary>
		/// It simplifies the algorithm
		/// </summary>
		private Rlin[] m_sol;

		/// <summary>
		/// It simplifies the algorithm
		/// </summary>
		private int m_nroSol;

		/// <summary>
		/// It simplifies the algorithm
		/// </summary>
		private int m_nroLadosLosa;

		/// <summary>
		/// If the whole slab has been already calculated so that it would not calculated twice: optimizing performance
		/// </summary>
		private bool m_calculated;


		/// <summary>
		/// Set by Calculate before CalculateAll runs; every geometric comparison in the class reads
		/// LengthTolerance, AdimensionalTolerance or AreaTolerance from here, so it must not be
		/// null when any helper runs.
		/// </summary>
		private Tolerances m_tolerances;

		#endregion


		#region // private methods

		/// <summary>
		/// Works for negative values too: -3 % 2 is -1, which is still non-zero.
		/// </summary>
		private bool IsOdd(int intNumber)
		{
			return (intNumber % 2) != 0;
		}

		/// <summary>
		/// SenoCosenoL fills f from L1, and L1 is then rewritten to run from (0,0) to (f.Ulong,0).
		/// L2 is moved with TrasladarL by the same f, so all the tests below work in a frame where
		/// L1 lies on the x axis. RestaurarL maps the result L back at the end.
		/// </summary>
		private void GetYieldingLine(Rlin L1, Rlin L2, double Ang1, double Ang2, ref Rlin L, bool aLado)
		{
			//Devuelve la línea de plastificación producida por un giro L1 acompañado de un giro L2
			//que parten del mismo punto.
			//
			//Entrada: L1, primer giro
			//         L2, segundo giro
			//         Ang1, tangente correspondiente a la línea L1
			//         Ang2, tangente correspondiente a la línea L2
			//         aLado, si ambos lados están apoyados con articulación
			//Salida:  L, línea de plastificación resultante
			double a, b, c;
			bool d = true;
			bool e = true;
			Reno f = new Reno();


			bool g = false;
			L = new Rlin();
			L.momPos = true;
			UrenoUnit.SenoCosenoL(ref f, L1, m_tolerances.LengthTolerance);
			L1.x2 = f.Ulong;
			L1.y2 = 0.0d;
			L1.x1 = 0.0d;
			L1.y1 = 0.0d;
			L1.p1 = new Point2D(L1.x1, L1.y1);
			L1.p2 = new Point2D(L1.x2, L1.y2);
			UrenoUnit.TrasladarL(ref L2, f);


			// intersectanEn writes the meeting point of the two sides into L.p1, and the yielding
			// line starts there.
			if (UrenoUnit.intersectanEn(L1, L2, ref L.p1, ref d, ref e, m_tolerances.LengthTolerance))
			{

				// Angle also sets g, which becomes the moment sign of the result.
				a = Angle(L2, Ang1, Ang2, ref g);
				L.x1 = L.p1.x;
				L.y1 = L.p1.y;
				// The far end is placed 1000 units along direction a; later steps (calculateRup12,
				// TrimWithSlab) cut it back to the slab.
				L.x2 = L.x1 + 1000.0d * Math.Cos(a);
				L.y2 = 1000.0d * Math.Sin(a);
				L.momPos = g;
				L.p2 = new Point2D(L.x2, L.y2);

			}
			else
			{
				// With no intersection the sides are treated as parallel, and b becomes the
				// direction of L2 along x: -1, 0 or +1 after the division by its own magnitude.
				b = L2.x2 - L2.x1;
				if (Math.Abs(b) <= m_tolerances.LengthTolerance)
				{
					b = 0.0d;
				}
				else
				{
					b /= Math.Abs(b);
				}

				// L2 runs towards +x. Only when both sides are pinned (aLado) does this give a
				// line: a vertical one at x = c, which splits the gap between the sides by
				// Proportion. For example, with Ang1 = Ang2 = 1 the proportion is 0.5, and for
				// L1.x2 = 4 and L2.x1 = 10, c = 4 + 6 * 0.5 = 7.
				if (L2.x2 - L2.x1 > m_tolerances.LengthTolerance)
				{
					if (aLado)
					{
						if (Math.Max(L2.x1, L2.x2) > Math.Max(L1.x1, L1.x2))
						{
							c = L1.x2 + (L2.x1 - L1.x2) * Proportion(Ang1, Ang2);
						}
						else
						{
							c = L2.x2 + (L1.x1 - L2.x2) * Proportion(Ang1, Ang2);
						}
						L.x1 = c;
						L.x2 = c;
						L.y1 = Math.Max(L1.y1, L2.y2);
						L.y2 = L.y1 + 1.0d;
						L.momPos = true;
						L.p1 = new Point2D(L.x1, L.y1);
						L.p2 = new Point2D(L.x2, L.y2);

					}
					else
					{
						// Not both pinned: the result is an empty Rlin.
						L = new Rlin();
					}
				}
				else
				{
					// L2 does not run towards +x: a horizontal line spanning ±100000 at a height
					// scaled by Proportion. With b = -1, Ang1 = Ang2 = 1 and L2.y1 = 6, the
					// proportion is 1/(1+1) = 0.5, giving y = 3.
					L.x1 = 100000.0d;
					L.y1 = L2.y1 * Proportion(Ang1, -Ang2 * b);
					L.x2 = -100000.0d;
					L.y2 = L.y1;
					L.momPos = b < m_tolerances.LengthTolerance;
					L.p1 = new Point2D(L.x1, L.y1);
					L.p2 = new Point2D(L.x2, L.y2);

				}
			}
			UrenoUnit.RestaurarL(ref L, f);

		}

		private void confineLineToSlab(ref Rlin res)
		{
			//Limita una línea a la losa: proyecta los lados de la losa sobre la línea, obtiene
			//las intersecciones mayor y menor y con ellas limita la línea.
			//
			//entrada: la línea
			//salida:  línea final
			int i_1;
			double min, max;
			Reno sc;
			sc = new Reno();
			Rlin b;
			double d = 0.0d;



			if (!UrenoUnit.esCero(res, m_tolerances.LengthTolerance))
			{

				UrenoUnit.SenoCosenoL(ref sc, res, m_tolerances.LengthTolerance);
				UrenoUnit.TrasladarL(ref res, sc);
				res.y1 = 0.0d;
				res.y2 = 0.0d;
				max = -1.0E+30d;
				min = 1.0E+30d;

				for (i_1 = 0; i_1 < m_nroLadosLosa; i_1++)
				{

					b = m_sol[i_1];
					UrenoUnit.TrasladarL(ref b, sc);
					if (UrenoUnit.intersectaInteriorConX(b, ref d, m_tolerances.LengthTolerance))
					{
						max = Math.Max(max, d);
						min = Math.Min(min, d);
					}
				}

				if (max > min + m_tolerances.LengthTolerance)
				{
					if (min > 0.0d)
					{
						res.x1 = min;
					}
					if (max < sc.Ulong)
					{
						res.x2 = max;
					}
				}
				UrenoUnit.RestaurarL(ref res, sc);
			}

		}

		/// <summary>
		/// Rebuilds res as a segment along its own direction, from the local origin to x2 =
		/// sc.Ulong (or 100000 when extender is set). It then shortens x2 to the nearest positive
		/// interior crossing with each slab side in m_sol[0..m_nroLadosLosa). It therefore needs
		/// those first entries to still hold the slab sides, in the same frame as res.
		/// </summary>
		private void TrimWithSlab(ref Rlin res, bool extender)
		{
			//same as above, but it cuts the line with the whole slab
			int i_1;
			Rlin b;
			Reno sc;
			sc = new Reno();
			double[] puntos = new double[101];
			int nroP;
			double d = 0.0d;


			if (!UrenoUnit.esCero(res, m_tolerances.LengthTolerance))
			{

				UrenoUnit.SenoCosenoL(ref sc, res, m_tolerances.LengthTolerance);
				res = new Rlin();
				res.x2 = sc.Ulong;
				if (extender)
				{
					res.x2 = 100000.0d;
				}

				nroP = 0;
				for (i_1 = 0; i_1 < m_nroLadosLosa; i_1++)
				{
					b = m_sol[i_1];
					UrenoUnit.TrasladarL(ref b, sc);
					// TrimDWith only ever lowers x2, so after the loop x2 is the closest crossing,
					// or the starting length if no side is crossed.
					TrimDWith(ref res.x2, b, ref d);
				}

				if (nroP > 0 && !IsOdd(nroP))
				{
					for (i_1 = 0; i_1 < m_nroLadosLosa; i_1++)
					{
						b = m_sol[i_1];
						UrenoUnit.TrasladarL(ref b, sc);
						ExtendDWith(ref res.x2, b);
					}
				}
				res.p2 = new Point2D(res.x2, res.y2);
				UrenoUnit.RestaurarL(ref res, sc);
			}

		}

		/// <summary>
		/// The last two m_sol entries are the lines from both ends of the current side. Each is
		/// first cut where it meets the other, and only then cut by the slab outline, so the slab
		/// trim starts from the already shortened line.
		/// </summary>
		private void calculateRup12()
		{
			TriangulateTwoRuptures(ref m_sol[m_nroSol - 2], ref m_sol[m_nroSol - 1]);
			TrimWithSlab(ref m_sol[m_nroSol - 2], false);
			TrimWithSlab(ref m_sol[m_nroSol - 1], false);
		}

		/// <summary>
		/// Handles a side that is neither side 0 nor next to it. r1 and r2 are the lines from its
		/// two ends and r3 is the line between this side and side 0. All are moved into the frame
		/// of sol[indicej], the side itself. siTomar decides which of r1 and r2 stay against r3. If
		/// both stay, limitarAmbas trims all three; if one stays, limitarYborrar keeps it and
		/// clears the other; if neither stays, all three are emptied. The lines are then mapped
		/// back and written into the last three slots.
		/// </summary>
		private void calculateRup12Hor(int indicej, ref Rlin[] sol, ref int nroSol, int nroLadosLosa)
		{
			//determina las dos líneas de plastificación correspondientes a un lado no adyacente al primero. Si tales
			//líneas se cruzan, también se limita la línea de plastificación horizontal en dichas intersecciones.
			Rlin r1 = new Rlin(), r2 = new Rlin(), r3 = new Rlin(), rHor = new Rlin(), rSal = new Rlin();
			Reno sc;
			sc = new Reno();
			bool sentido_is_momento_positivo_o_va_hacia_izq;
			double xb1 = 0.0d, xb2 = 0.0d, xb3 = 0.0d;


			r1 = sol[nroSol - 3];
			r2 = sol[nroSol - 2];
			r3 = sol[nroSol - 1];
			rHor = sol[indicej];
			rSal = sol[0];


			UrenoUnit.SenoCosenoL(ref sc, rHor, m_tolerances.LengthTolerance);
			UrenoUnit.TrasladarL(ref r1, sc);
			UrenoUnit.TrasladarL(ref r2, sc);
			UrenoUnit.TrasladarL(ref r3, sc);
			UrenoUnit.TrasladarL(ref rSal, sc);



			// rSal is side 0 seen from this side's frame; its orientation sets the left/right
			// sense used by every siTomar call below.
			sentido_is_momento_positivo_o_va_hacia_izq = calculateRup12Hor_haciaIzquierda(rSal);
			calculateRup12Hor_hallarXB(ref xb1, r1);
			calculateRup12Hor_hallarXB(ref xb2, r2);
			calculateRup12Hor_hallarXB(ref xb3, r3);


			if (calculateRup12Hor_siTomar(r1, xb1, xb3, r3, sentido_is_momento_positivo_o_va_hacia_izq) &&
				calculateRup12Hor_siTomar(r2, xb2, xb3, r3, sentido_is_momento_positivo_o_va_hacia_izq))
			{
				calculateRup12Hor_limitarAmbas(ref r1, ref r2, ref r3, sentido_is_momento_positivo_o_va_hacia_izq, sc);
			}
			else if (calculateRup12Hor_siTomar(r1, xb1, xb3, r3, sentido_is_momento_positivo_o_va_hacia_izq))
			{
				calculateRup12Hor_limitarYborrar(ref r1, ref r2, sentido_is_momento_positivo_o_va_hacia_izq, r1, r2, ref r3, sc);
			}
			else if (calculateRup12Hor_siTomar(r2, xb2, xb3, r3, sentido_is_momento_positivo_o_va_hacia_izq))
			{
				calculateRup12Hor_limitarYborrar(ref r2, ref r1, sentido_is_momento_positivo_o_va_hacia_izq, r1, r2, ref r3, sc);
			}
			else
			{
				r1 = new Rlin();
				r2 = new Rlin();
				r3 = new Rlin();
			}

			UrenoUnit.RestaurarL(ref r1, sc);
			UrenoUnit.RestaurarL(ref r2, sc);
			UrenoUnit.RestaurarL(ref r3, sc);
			sol[nroSol - 3] = r1;
			sol[nroSol - 2] = r2;
			sol[nroSol - 1] = r3;
		}

		/// <summary>
		/// Walks the trimmed segments from side 0: it adds m_sol[0].p1 and p2, then keeps following
		/// the segment that continues from the last point until none is found or the walk gets back
		/// to m_sol[0].p1. Tags are reset first so that each segment can be claimed once by its
		/// start point. Points holds 100 entries and esPos 200, so a longer chain throws
		/// IndexOutOfRangeException.
		/// </summary>
		private Line GetClosedArea()
		{
			Point2D[] Points = new Point2D[100];
			int nroP, i;
			bool[] esPos = new bool[200];
			Point2D p;
			p = new Point2D();
			Rlin lClosedArea;
			lClosedArea = new Rlin();



			for (i = 0; i < m_nroSol; i++)
			{
				m_sol[i].tag = 0;
			}

			nroP = 0;

			GetClosedArea_add(m_sol[0].p1, m_sol[0].momPos, ref esPos, ref nroP, ref Points);
			GetClosedArea_add(m_sol[0].p2, m_sol[0].momPos, ref esPos, ref nroP, ref Points);


			while (GetClosedArea_haySiguientePunto(Points[nroP - 2], Points[nroP - 1], ref p, ref lClosedArea) && !p.Equals(m_sol[0].p1, m_tolerances.LengthTolerance))
			{
				GetClosedArea_add(p, lClosedArea.momPos, ref esPos, ref nroP, ref Points);
			}

			// The loop stops before adding m_sol[0].p1 again, so the start point is appended to
			// close the chain.
			if (!Points[0].Equals(Points[nroP - 1], m_tolerances.LengthTolerance))
			{
				GetClosedArea_add(m_sol[0].p1, m_sol[0].momPos, ref esPos, ref nroP, ref Points);
			}

			// More than three entries means at least three distinct vertices plus the closing
			// repeat. Repeated points are skipped when building Area, and a shorter chain gives
			// null, which Calculate reports as zero area with no points.
			if (nroP > 3)
			{
				Line Area = new Line(m_tolerances);
				for (i = 1; i <= nroP; i++)
				{
					if (!GetClosedArea_existe(Area, YieldingLinesUnit.punto(Points[i - 1].x, Points[i - 1].y)))
					{
						Area.NewPoint(new Point2D(Points[i - 1].x, Points[i - 1].y));
					}
				}
				Area.Closed = true;
				return Area;
			}
			else
			{
				return null;
			}

		}

		/// <summary>
		/// The second call sees rup1 as already shortened by the first.
		/// </summary>
		private void TriangulateTwoRuptures(ref Rlin rup1, ref Rlin rup2)
		{
			TriangulateRupturesWith(ref rup1, rup2);
			TriangulateRupturesWith(ref rup2, rup1);
		}

		/// <summary>
		/// Rup is rebuilt in its own frame as a segment from the origin along +x, ending where
		/// OtherRup crosses the x axis ahead of the start. For example, if OtherRup crosses at x =
		/// 3, Rup becomes 0..3. With no crossing, or a crossing at or behind the start, Rup becomes
		/// 100000 long if OtherRup runs towards +x in this frame, and zero length otherwise.
		/// </summary>
		private void TriangulateRupturesWith(ref Rlin Rup, Rlin OtherRup)
		{
			//Limita la línea Rup en su intersección con OtherRup.
			//
			//Entrada: Rup y OtherRup.
			//Salida: Rup limitada por OtherRup

			double xint = 0.0d;
			Reno r;
			r = new Reno();
			bool momElSal = false;



			if (UrenoUnit.esCero(Rup, m_tolerances.LengthTolerance))
			{
				return;
			}

			UrenoUnit.SenoCosenoL(ref r, Rup, m_tolerances.LengthTolerance);
			UrenoUnit.TrasladarL(ref OtherRup, r);
			Rup = new Rlin();
			bool ii = UrenoUnit.interseccionConX(OtherRup, ref xint, ref momElSal, m_tolerances.LengthTolerance);

			Rup.x2 = 0.0d;
			if (ii && xint > m_tolerances.LengthTolerance)
			{
				Rup.x2 = xint;
			}
			if (!ii || xint < m_tolerances.LengthTolerance)
			{
				if (OtherRup.x2 - OtherRup.x1 > m_tolerances.LengthTolerance)
				{
					Rup.x2 = 100000.0d;
				}
				else
				{
					Rup.x2 = 0.0d;
				}
			}
			Rup.p2 = new Point2D(Rup.x2, Rup.y2);
			UrenoUnit.RestaurarL(ref Rup, r);

		}

		/// <summary>
		/// Runs backwards and removes an entry if it is empty or equal to any earlier entry, so the
		/// first of a set of duplicates survives. Shifting the tail down does not disturb the lower
		/// indices that are still to be visited.
		/// </summary>
		private void deleteZeroAndRepeated()
		{

			int i;

			for (i = m_nroSol - 1; i >= 0; i--)
			{
				if (UrenoUnit.esCero(m_sol[i], m_tolerances.LengthTolerance) || deleteZeroAndRepeated_esRepetida(m_sol[i], i - 1))
				{
					int p1;
					for (p1 = i; p1 <= m_nroSol - 2; p1++)
					{
						m_sol[p1] = m_sol[p1 + 1];
					}
					m_nroSol--;
				}
			}
		}

		/// <summary>
		/// llocal is the second side in a frame where the first side lies along +x; a zero-length
		/// llocal is treated as pointing along +x. When tan2 is non-zero, the angle is atan(sin /
		/// (cos - tan1/tan2)), moved into (0, π] when negative. For example, with tan1 = tan2 = 1
		/// and a perpendicular side (cos 0, sin 1), atan(1 / -1) = -π/4, which becomes 3π/4. momPos
		/// is true unless the side points clearly below the axis.
		/// </summary>
		private double Angle(Rlin llocal, double tan1, double tan2, ref bool momPos)
		{
			double ang;
			double den3, sinm, cosm;
			den3 = Math.Sqrt(Math.Pow(llocal.p2.x - llocal.p1.x, 2.0d) + Math.Pow(llocal.p2.y - llocal.p1.y, 2.0d));
			if (den3 > m_tolerances.LengthTolerance)
			{
				cosm = (llocal.p2.x - llocal.p1.x) / den3;
				sinm = (llocal.p2.y - llocal.p1.y) / den3;
			}
			else
			{
				sinm = 0.0d;
				cosm = 1.0d;
			}
			// If tan2 is about zero, the ratio tan1/tan2 cannot be formed, and the angle is π or 0
			// depending on the sign of sinm.
			if (Math.Abs(tan2) > m_tolerances.AdimensionalTolerance)
			{
				double den2;
				den2 = tan1 / tan2;
				den3 = cosm - den2;
				if (Math.Abs(den3) > m_tolerances.AdimensionalTolerance)
				{
					ang = Math.Atan(sinm / den3);
					if (ang < 0.0d)
					{
						ang = Math.PI + ang;
					}
				}
				else if (cosm >= 0.0d)
				{
					ang = Math.PI / 2.0d;
				}
				else
				{
					ang = -Math.PI / 2.0d;
				}
			}
			else if (sinm >= 0.0d)
			{
				ang = Math.PI;
			}
			else
			{
				ang = 0.0d;
			}
			momPos = sinm > -m_tolerances.AdimensionalTolerance;
			return ang;

		}

		/// <summary>
		/// Uses the line's crossing with the local x axis, written into d1, and lowers d to it only
		/// when the crossing lies past the origin. The return value tells whether d was considered.
		/// </summary>
		private bool TrimDWith(ref double d, Rlin l, ref double d1)
		{
			//Acorta una longitud d hasta la intersección con la línea l

			bool TrimDWith = UrenoUnit.intersectaInteriorConX(l, ref d1, m_tolerances.LengthTolerance) && d1 > m_tolerances.LengthTolerance;
			if (TrimDWith)
			{
				d = Math.Min(d, d1);
			}

			return TrimDWith;
		}

		private bool ExtendDWith(ref double d, Rlin l)
		{
			double xint = 0.0d;
			bool ExtendDWith = UrenoUnit.intersectaInteriorConX(l, ref xint, m_tolerances.LengthTolerance) && xint > m_tolerances.LengthTolerance;
			if (ExtendDWith)
			{
				d = Math.Max(d, xint);
			}

			return ExtendDWith;
		}

		/// <summary>
		/// For each line it repeatedly finds the crossing nearest to its start. It inserts the
		/// piece from the start to that crossing at index i, and the remainder, which moves to i +
		/// 1, is given the crossing as its new start. The remainder is tested again until no
		/// interior crossing is left. m_nroSol grows while the loop runs, so newly shifted entries
		/// are also visited.
		/// </summary>
		private void BreakIntersections()
		{
			//splits the lines at their intersections with the other lines
			int i;
			Point2D final = Point2D.ZERO;


			//todos con todos.
			for (i = 0; i < m_nroSol; i++)
			{
				while (BreakIntersections_minIntersec(m_sol[i], ref final))
				{
					BreakIntersections_InsertarLinea(m_sol[i].p1, final, ref i, m_sol[i].momPos);
					m_sol[i].p1 = final;
					m_sol[i].x1 = m_sol[i].p1.x;
					m_sol[i].y1 = m_sol[i].p1.y;
				}
			}
		}

		/// <summary>
		/// Builds the yielding area for the side indLado, and returns null when that side is not
		/// pinned. The first m_nroLadosLosa entries of m_sol are the sides in traversal order,
		/// starting at the orientation-corrected index, so m_sol[0] is the chosen side. All entries
		/// are moved into m_sol[0]'s frame. Each processed side then adds two or three yielding
		/// lines, and the buffer is mapped back, split, deduplicated and closed.
		/// </summary>
		private Line GetYieldingPath(int indLado, int infLado)
		{

			Tcol los = new Tcol(m_tolerances);



			double xtan, ang1, ang2, t11;

			Reno sc;
			sc = new Reno();
			int i_1, j, a;
			TpuntoLC p = new TpuntoLC(m_tolerances);
			Rlin laux, la, lder;
			int newIndLado;
			int ini, fin;
			double auxXcg = 0.0d, auxYcg = 0.0d;

			if (!m_slab.IsPinned(indLado))
			{
				return null; //If not pinned the corresponding side the returned yielding area is not valid
			}

			m_nroLadosLosa = 0;

			m_nroLadosLosa += m_slab.PointsCount;
			// The sign of the signed area is stored in Tag and read by GetYieldingPath_inversa to
			// pick the traversal direction in GetYieldingPath_lado.
			if (m_slab.AreaWithSign(ref auxXcg, ref auxYcg) > 0.0d)
			{
				m_slab.Tag = 1;
			}
			else
			{
				m_slab.Tag = 0;
			}

			newIndLado = GetYieldingPath_GetCorrectedIndLado(indLado);


			j = infLado;

			// A new buffer for each side. Its size bounds the sides, the generated lines and all
			// the pieces BreakIntersections adds.
			m_sol = new Rlin[72072];
			m_nroSol = 0;
			a = newIndLado;
			for (i_1 = 0; i_1 < m_nroLadosLosa; i_1++)
			{
				m_sol[m_nroSol] = GetYieldingPath_lado(a, ref p, indLado, infLado, los);
				m_nroSol++;
				a++;
				if (a == m_nroLadosLosa)
				{
					a = 0;
				}
			}



			//orientar los convenientemente
			xtan = m_sol[0].tan;
			UrenoUnit.SenoCosenoL(ref sc, m_sol[0], m_tolerances.LengthTolerance);

			for (i_1 = 0; i_1 < m_nroSol; i_1++)
			{
				UrenoUnit.TrasladarL(ref m_sol[i_1], sc);
			}


			ini = 0;
			fin = m_nroLadosLosa - 1;
			// A zero infLado, which CalculateAll always passes, processes every side; any other
			// value processes only side infLado.
			if (infLado != 0)
			{
				ini = j;
				fin = j;
			}

			for (a = ini; a <= fin; a++)
			{
				laux = m_sol[a];
				la = GetYieldingPath_izqA(laux);
				lder = GetYieldingPath_derA(laux);
				ang1 = la.tan;
				ang2 = laux.tan;
				t11 = lder.tan;
				// Side 0 and its two neighbours need only the two end lines, because the lines
				// already meet side 0. Any other side also gets a line towards side 0 (aLado
				// false) and the calculateRup12Hor treatment.
				if (a == 0 || UrenoUnit.lineasIguales(la, m_sol[0], m_tolerances.LengthTolerance) || UrenoUnit.lineasIguales(lder, m_sol[0], m_tolerances.LengthTolerance))
				{
					GetYieldingLine(la, laux, ang1, ang2, ref m_sol[m_nroSol], la.IsPinned && laux.IsPinned);
					m_nroSol++;
					GetYieldingLine(laux, lder, ang2, t11, ref m_sol[m_nroSol], lder.IsPinned && laux.IsPinned);
					m_nroSol++;
					calculateRup12();
				}
				else
				{
					GetYieldingLine(la, laux, ang1, ang2, ref m_sol[m_nroSol], la.IsPinned && laux.IsPinned);
					m_nroSol++;
					GetYieldingLine(laux, lder, ang2, t11, ref m_sol[m_nroSol], lder.IsPinned && laux.IsPinned);
					m_nroSol++;

					GetYieldingLine(laux, m_sol[0], ang2, xtan, ref m_sol[m_nroSol], false);
					m_nroSol++;
					calculateRup12Hor(a, ref m_sol, ref m_nroSol, m_nroLadosLosa);
				}
			}

			//desorientar
			for (i_1 = 0; i_1 < m_nroSol; i_1++)
			{
				UrenoUnit.RestaurarL(ref m_sol[i_1], sc);
			}


			//Break up intersections
			BreakIntersections();

			//Delete nulls and duplicates
			deleteZeroAndRepeated();


			return GetClosedArea();
		}


		/// <summary>
		/// Runs once: later calls return at once, so points added after the first Calculate are
		/// ignored. m_yieldingLines gets exactly one entry per side, null for non-pinned sides, so
		/// index i always matches side i.
		/// </summary>
		private void CalculateAll()
		{
			if (m_calculated)
			{
				return;
			}
			m_slab = new Tcol(m_tolerances);
			CalculateAll_InputData();


			if (m_slab.numero > 0)
			{
				for (int i = 0; i < m_slab.numero; i++)
				{
					m_yieldingLines.Add(GetYieldingPath(i, 0));
				}
			}
			m_calculated = true;

		}

		#endregion


		#region

		/// <summary>
		/// Constructor for default use
		/// </summary>
		public YieldingLinesPath()
		{
			m_yieldingLines = new List<Line>();
			m_calculated = false;
		}


		/// <summary>
		/// This method can be used to define any sided slab.
		/// </summary>
		/// <param name="x">X coordinate of the point</param>
		/// <param name="y">Y coordinate of the point</param>
		/// <param name="SupportType">Support type of the slab that does not start at this point but at the consecutive one</param>
		public void AddPoint(double x, double y, EBoundaryCondition SupportType)
		{
			// The order of the calls defines the polygon. SupportType describes the side from this
			// point to the next one, and the last point's side goes back to the first point.
			m_points.Add(new RPoint(x, y, SupportType));
		}


		/// <summary>
		/// Calculates the yielding areas of the slab, one for each side.
		/// </summary>
		/// <remarks>
		/// Up to know this method calculates the fastest solution, that means only those solutions
		/// that end in a valid area.
		/// </remarks>
		/// <returns>the areas that solve the problem</returns>
		public IArea[] Calculate(Tolerances tolerances)
		{
			// m_tolerances must be assigned before CalculateAll, because every helper reads it.
			// Each side gives one RArea. A null area gives area 0, centroid (0,0) and an empty
			// point array. The sign of the area follows the orientation of the closed chain.
			List<IArea> listArea = new List<IArea>();

			m_tolerances = tolerances;

			CalculateAll();

			for (int i = 0; i < m_slab.numero; i++)
			{
				double xgc = 0.0d;
				double ygc = 0.0d;
				double area = GetArea(i, ref xgc, ref ygc);
				List<Point2D> lPoints = new List<Point2D>();
				for (int point = 0; point < AreaPointsCount(i); point++)
				{
					lPoints.Add(AreaPoint(i, point));
				}
				listArea.Add(new RArea(area, xgc, ygc, lPoints.ToArray()));
			}

			return listArea.ToArray();
		}


		/// <summary>
		/// Point given by the user with the support type of the side that starts at it
		/// </summary>
		private struct RPoint
		{
			private readonly double m_x;

			private readonly double m_y;

			private readonly EBoundaryCondition mSupportType;

			/// <summary>
			/// Builds a new Point2D on each access of the Point2D property.
			/// </summary>
			private Point2D GetPoint()
			{
				return new Point2D(m_x, m_y);
			}

			public RPoint(double x, double y, EBoundaryCondition SupportType)
			{
				m_x = x;
				m_y = y;
				mSupportType = SupportType;
			}

			public double x => m_x;

			public double y => m_y;

			public Point2D Point2D => GetPoint();

			public EBoundaryCondition SupportType => mSupportType;
		}


		/// <summary>
		/// Structure that holds calculated information of each area
		/// </summary>
		private struct RArea : IArea
		{
			private readonly double mArea;

			private readonly double mxgc;

			private readonly double mygc;

			private readonly Point2D[] mPoints;

			/// <summary>
			/// Keeps the array reference it is given; Calculate passes a fresh array for each area.
			/// </summary>
			public RArea(double Area, double xgc, double ygc, Point2D[] Points)
			{
				mArea = Area;
				mxgc = xgc;
				mygc = ygc;
				mPoints = Points;
			}

			public double Area => mArea;

			public double xgc => mxgc;

			public double ygc => mygc;

			public Point2D[] Points => mPoints;
		}

		#endregion


		#region // private helpers

		/// <summary>
		/// Equals the number of sides, since the polygon is closed.
		/// </summary>
		private int PointsCount
		{
			get
			{
				return m_points.Count;
			}
		}

		private int AreaPointsCount(int Index)
		{
			return GetAreaPointsCount(Index);
		}

		private Point2D AreaPoint(int Index, int Point)
		{
			return GetAreaPoint(Index, Point);
		}

		/// <summary>
		/// A null area gives Point2D.ZERO for any index; otherwise the point is copied into a new
		/// Point2D.
		/// </summary>
		private Point2D GetAreaPoint(int Index, int Point)
		{
			return m_yieldingLines[Index] == null ? Point2D.ZERO : new Point2D(m_yieldingLines[Index].Points(Point).x, m_yieldingLines[Index].Points(Point).y);
		}

		private int GetAreaPointsCount(int Index)
		{
			return m_yieldingLines[Index] == null ? 0 : m_yieldingLines[Index].PointsCount;
		}

		/// <summary>
		/// Determina si los puntos que constituyen la losa están descritos en sentido antihorario
		/// </summary>
		private bool GetCounterClock()
		{
			// Takes the Cross of the first edge with each later edge, starting at the edge from
			// point 1 to point 2. It stops at the first value whose magnitude exceeds
			// AreaTolerance, or after the edge ending at the last point. Reading m_points[2]
			// requires at least three points. If every edge is nearly parallel to the first, the
			// last small value decides, and the result is false.
			int i = 1;
			double area;
			do
			{
				i++;
				area = (m_points[1].Point2D - m_points[0].Point2D).Cross(m_points[i].Point2D - m_points[i - 1].Point2D);
			} while (!(Math.Abs(area) > m_tolerances.AreaTolerance) && i <= PointsCount - 2);
			return area > m_tolerances.AreaTolerance;

		}

		/// <summary>
		/// Halla la proporción de reparto entre dos tangentes.
		/// </summary>
		/// <param name="t1">primera tangente</param>
		/// <param name="t2">segunda tangente</param>
		/// <returns>t2 / (t1 + t2), o 1000 si la suma es nula</returns>
		private double Proportion(double t1, double t2)
		{
			if (Math.Abs(t1 + t2) > m_tolerances.LengthTolerance)
			{
				return t2 / (t1 + t2);
			}
			else
			{
				return 1000.0d;
			}
		}

		#endregion

		/// <summary>
		/// rup is in the scBase frame. It is mapped back to the frame the slab sides in m_sol are
		/// currently in, so that TrimWithSlab compares like with like, and then moved into scBase
		/// again.
		/// </summary>
		private void calculateRup12Hor_cortar(ref Rlin rup, bool extender, Reno scBase)
		{
			UrenoUnit.RestaurarL(ref rup, scBase);
			TrimWithSlab(ref rup, extender);
			UrenoUnit.TrasladarL(ref rup, scBase);
		}

		/// <summary>
		/// Swapping the ends reverses the line, which changes the end that TriangulateRupturesWith
		/// measures from; the x/y fields are kept in step with p1 and p2.
		/// </summary>
		private void calculateRup12Hor_shiftRupHor(ref Rlin rupHor)
		{
			Point2D px = rupHor.p1;
			rupHor.p1 = rupHor.p2;
			rupHor.p2 = px;
			rupHor.x1 = rupHor.p1.x;
			rupHor.y1 = rupHor.p1.y;
			rupHor.x2 = rupHor.p2.x;
			rupHor.y2 = rupHor.p2.y;
		}

		/// <summary>
		/// sol0 is side 0 in the current side's frame. The result is true when sol0 rises by more
		/// than the tolerance; when it is horizontal and off the axis, true when it runs towards
		/// -x; when it lies on the axis, true when neither end is left of the origin. Otherwise it
		/// is false.
		/// </summary>
		private bool calculateRup12Hor_haciaIzquierda(Rlin sol0)
		{
			double var;
			var = sol0.y2 - sol0.y1;
			double vax = sol0.x2 - sol0.x1;
			if (Math.Abs(var) > m_tolerances.LengthTolerance)
			{
				if (var > 0.0d)
				{
					return true;
				}
			}
			else if (Math.Abs(sol0.y1) > m_tolerances.LengthTolerance)
			{
				if (vax < 0.0d)
				{
					return true;
				}
			}
			else if (!(Math.Min(sol0.x1, sol0.x2) < -m_tolerances.LengthTolerance))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Keeps rup and clears otraRup. rupHor is first reversed when the kept line is the one on
		/// the far end for this direction. rup and rupHor are then cut against each other, rupHor's
		/// direction is swapped back, and rup is trimmed by the slab outline.
		/// </summary>
		private void calculateRup12Hor_limitarYborrar(ref Rlin rup, ref Rlin otraRup, bool izq, Rlin rup1, Rlin rup2, ref Rlin rupHor, Reno scBase)
		{
			if (izq && UrenoUnit.lineasIguales(rup, rup2, m_tolerances.LengthTolerance)
				|| !izq && UrenoUnit.lineasIguales(rup, rup1, m_tolerances.LengthTolerance)
			)
			{
				calculateRup12Hor_shiftRupHor(ref rupHor);
			}
			TriangulateTwoRuptures(ref rup, ref rupHor);
			calculateRup12Hor_shiftRupHor(ref rupHor);
			otraRup = new Rlin();
			calculateRup12Hor_cortar(ref rup, false, scBase);
		}

		/// <summary>
		/// rup1 and rup2 are first cut against each other. Then each is intersected with rupHor,
		/// and a crossing counts only when intersectanEn also sets its flag. If both cross, rupHor
		/// spans the two crossings and both lines end there. If one crosses, that line ends there,
		/// and rupHor starts at the crossing (reversed first depending on izq) and is extended to
		/// the slab. If neither crosses, rupHor is cleared. Both lines are then trimmed by the
		/// slab.
		/// </summary>
		private void calculateRup12Hor_limitarAmbas(ref Rlin rup1, ref Rlin rup2, ref Rlin rupHor, bool izq, Reno scBase)
		{
			bool ii1, ii2;
			bool ini1 = false, fin2 = false;
			Point2D f1, f2;
			f1 = new Point2D();
			f2 = new Point2D();
			bool aLado = false;

			TriangulateTwoRuptures(ref rup1, ref rup2);

			ii1 = UrenoUnit.intersectanEn(rup1, rupHor, ref f1, ref ini1, ref aLado, m_tolerances.LengthTolerance);
			ii2 = UrenoUnit.intersectanEn(rup2, rupHor, ref f2, ref fin2, ref aLado, m_tolerances.LengthTolerance);

			ini1 = ini1 && ii1;
			fin2 = fin2 && ii2;
			if (ini1 && fin2)
			{
				rupHor.p1 = f1;
				rupHor.p2 = f2;
				rup1.p2 = f1;
				rup2.p2 = f2;
			}
			else if (ini1)
			{
				rup1.p2 = f1;
				if (izq)
				{
					calculateRup12Hor_shiftRupHor(ref rupHor);
				}
				rupHor.p1 = f1;
				calculateRup12Hor_cortar(ref rupHor, true, scBase);
			}
			else if (fin2)
			{
				rup2.p2 = f2;
				if (!izq)
				{
					calculateRup12Hor_shiftRupHor(ref rupHor);
				}
				rupHor.p1 = f2;
				calculateRup12Hor_cortar(ref rupHor, true, scBase);
			}
			else
			{
				rupHor = new Rlin();
			}

			calculateRup12Hor_cortar(ref rup1, false, scBase);
			calculateRup12Hor_cortar(ref rup2, false, scBase);

		}

		/// <summary>
		/// Where r crosses the local x axis, which is the current side; if it does not cross, r's
		/// start x is used instead.
		/// </summary>
		private void calculateRup12Hor_hallarXB(ref double xb, Rlin r)
		{
			bool bidir = false;
			if (!UrenoUnit.interseccionConX(r, ref xb, ref bidir, m_tolerances.LengthTolerance))
			{
				xb = r.x1;
			}
		}

		/// <summary>
		/// Decides whether rup is kept against rupHor. A zero-length rup never is. When both cross
		/// the side at the same x, the decision compares the cosines of their directions, which
		/// SenoCosenoL stores in Ucosa, in the sense given by the sign of xrup. Otherwise izq keeps
		/// lines crossing left of rupHor, and its absence keeps lines crossing to the right.
		/// </summary>
		private bool calculateRup12Hor_siTomar(Rlin rup, double xrup, double xbrupHor, Rlin rupHor, bool izq)
		{
			Reno sc1, sc2;
			sc1 = new Reno();
			sc2 = new Reno();
			if (rup.p1.Equals(rup.p2, m_tolerances.LengthTolerance))
			{
				return false;
			}
			if (Math.Abs(xrup - xbrupHor) < m_tolerances.LengthTolerance)
			{
				UrenoUnit.SenoCosenoL(ref sc1, rupHor, m_tolerances.LengthTolerance);
				UrenoUnit.SenoCosenoL(ref sc2, rup, m_tolerances.LengthTolerance);
				if (xrup > m_tolerances.LengthTolerance)
				{
					return sc1.Ucosa < sc2.Ucosa - m_tolerances.AdimensionalTolerance;
				}
				else
				{
					return sc1.Ucosa > sc2.Ucosa + m_tolerances.AdimensionalTolerance;
				}
			}
			else if (izq)
			{
				return xrup < xbrupHor - m_tolerances.LengthTolerance;
			}
			else
			{
				return xrup > xbrupHor + m_tolerances.LengthTolerance;
			}
		}

		/// <summary>
		/// With two candidate next points, returns n2 when UrenoUnit.esPositivo holds for p1, p2,
		/// n1 against n2, and n1 otherwise.
		/// </summary>
		private Point2D GetClosedArea_haySiguientePunto_decidir(Point2D n1, Point2D n2, Point2D p1, Point2D p2)
		{
			if (UrenoUnit.esPositivo(new[] { p1, p2, n1 }, n2, m_tolerances.LengthTolerance))
			{
				return n2;
			}
			else
			{
				return n1;
			}
		}

		/// <summary>
		/// Looks for the segments that continue from p2: an untagged one starting there, or any one
		/// ending there. It tags each match and skips zero-length segments and the p1-p2 segment
		/// just walked. The first match sets p to its far end, and later matches are settled by
		/// decidir. l receives the last accepted segment, whose moment sign the caller stores.
		/// </summary>
		private bool GetClosedArea_haySiguientePunto(Point2D p1, Point2D p2, ref Point2D p, ref Rlin l)
		{
			bool ok = false;
			for (int i = 0; i < m_nroSol; i++)
			{
				if (
					(m_sol[i].tag == 0 && (p2.Equals(m_sol[i].p1, m_tolerances.LengthTolerance)))
					|| p2.Equals(m_sol[i].p2, m_tolerances.LengthTolerance))
				{
					m_sol[i].tag = 1;
					if (!UrenoUnit.esCero(m_sol[i], m_tolerances.LengthTolerance)
						&& !UrenoUnit.lineasIguales(YieldingLinesUnit.lin(p1, p2), m_sol[i], m_tolerances.LengthTolerance)
					)
					{
						m_sol[i].tag = 1;
						l = m_sol[i];
						if (ok)
						{
							p = GetClosedArea_haySiguientePunto_decidir(p, UrenoUnit.otroPunto(m_sol[i], p2, m_tolerances.LengthTolerance), p1, p2);
						}
						else
						{
							ok = true;
							p = UrenoUnit.otroPunto(m_sol[i], p2, m_tolerances.LengthTolerance);
						}
					}

				}
			}
			return ok;
		}

		private void GetClosedArea_add(Point2D p, bool pos, ref bool[] esPos, ref int nroP, ref Point2D[] PointsRes)
		{
			// The flag and the point share an index, and nroP ends one past the last stored point.
			esPos[nroP] = pos;
			nroP = nroP + 1;
			PointsRes[nroP - 1] = p;
		}

		/// <summary>
		/// Linear scan using the length tolerance.
		/// </summary>
		private bool GetClosedArea_existe(Line l, Point2D p)
		{
			bool result = true;
			for (int i = 0; i < l.PointsCount; i++)
			{
				if (YieldingLinesUnit.puntoDe(l.Points(i)).Equals(p, m_tolerances.LengthTolerance))
				{
					return result;
				}
			}
			result = false;
			return result;
		}

		private bool GetYieldingPath_inversa(Tcol losa)
		{
			// internaDe is never assigned here, so this reduces to Tag == 0, meaning the signed
			// slab area is not positive; sides are then taken in reverse order.
			return ((losa.internaDe == null && losa.Tag == 0) || (losa.internaDe != null && losa.Tag == 1));
		}

		/// <summary>
		/// Wraps one lap only: for 4 points, -1 becomes 3 and 4 becomes 0.
		/// </summary>
		private void GetYieldingPath_asignarLinea_limitar(ref int i, Tcol los)
		{
			if (i < 0)
			{
				i = los.PointsCount + i;
			}
			if (i > los.PointsCount - 1)
			{
				i = i - los.PointsCount;
			}
		}

		/// <summary>
		/// Side from vertex i1 to vertex i2 after wrapping, so (3, 4) on a 4-point slab is the side
		/// 3→0. p is set to the start vertex, whose support flags and tangent are copied into the
		/// Rlin.
		/// </summary>
		private Rlin GetYieldingPath_asignarLinea(int i1, int i2, Tcol los, ref TpuntoLC p)
		{
			Rlin result;
			result = new Rlin();

			GetYieldingPath_asignarLinea_limitar(ref i1, los);
			GetYieldingPath_asignarLinea_limitar(ref i2, los);
			p = los.Points(i1) as TpuntoLC;
			result.p1 = YieldingLinesUnit.punto(los.Points(i1).x, los.Points(i1).y);
			result.x1 = result.p1.x;
			result.y1 = result.p1.y;
			result.p2 = YieldingLinesUnit.punto(los.Points(i2).x, los.Points(i2).y);
			result.x2 = result.p2.x;
			result.y2 = result.p2.y;
			result.momPos = true;
			result.IsPinned = p.IsPinned;
			result.IsFixed = p.IsFixed;
			result.tan = p.tangente;
			return result;
		}

		/// <summary>
		/// ladoActual counts the sides visited in traversal order. When it reaches indice, the side
		/// from j to j+1 is built; when invertir is set, its ends are swapped, but the support data
		/// still comes from vertex j.
		/// </summary>
		private void GetYieldingPath_lado_correr(bool invertir, ref bool siexit, int j, ref int ladoActual, Tcol losaActual, int indice, ref TpuntoLC p, ref Rlin result)
		{
			Point2D paux;
			paux = new Point2D();

			siexit = true;
			if (ladoActual == indice)
			{
				result = GetYieldingPath_asignarLinea(j, j + 1, m_slab, ref p);
				if (invertir)
				{
					paux = result.p1;
					result.p1 = result.p2;
					result.p2 = paux;
					result.x1 = result.p1.x;
					result.y1 = result.p1.y;
					result.x2 = result.p2.x;
					result.y2 = result.p2.y;
				}
				losaActual = m_slab;
				return;
			}

			ladoActual = ladoActual + 1;
			siexit = false;

		}

		/// <summary>
		/// In reverse order, indice 0 is the side starting at the last vertex, which after the swap
		/// runs from point 0 to the last point. An indice at or above the point count returns an
		/// empty Rlin with p set to null.
		/// </summary>
		private Rlin GetYieldingPath_lado(int indice, ref TpuntoLC p, int indLado, int infLado, Tcol losaActual)
		{
			Rlin result;
			result = new Rlin();

			int j, ladoActual;
			bool siexit = false;
			ladoActual = 0;
			if (GetYieldingPath_inversa(m_slab))
			{
				for (j = m_slab.PointsCount - 1; j >= 0; j--)
				{
					GetYieldingPath_lado_correr(true, ref siexit, j, ref ladoActual, losaActual, indice, ref p, ref result);
					if (siexit)
					{
						return result;
					}
				}
			}
			else
			{
				for (j = 0; j < m_slab.PointsCount; j++)
				{
					GetYieldingPath_lado_correr(false, ref siexit, j, ref ladoActual, losaActual, indice, ref p, ref result);
					if (siexit)
					{
						return result;
					}
				}
			}

			p = null;
			return result;
		}

		/// <summary>
		/// Searches only the slab sides at the front of m_sol for a non-degenerate side ending
		/// where l starts; an empty Rlin is returned if none is found.
		/// </summary>
		private Rlin GetYieldingPath_izqA(Rlin l)
		{
			Rlin result;
			result = new Rlin();
			for (int i = 0; i < m_nroLadosLosa; i++)
			{
				if (m_sol[i].p2.Equals(l.p1, m_tolerances.LengthTolerance) && !m_sol[i].p1.Equals(m_sol[i].p2, m_tolerances.LengthTolerance))
				{
					result = m_sol[i];
					return result;
				}
			}
			return result;
		}

		/// <summary>
		/// Same search as GetYieldingPath_izqA, for the side that starts where l ends.
		/// </summary>
		private Rlin GetYieldingPath_derA(Rlin l)
		{
			Rlin result;
			result = new Rlin();
			for (int i = 0; i < m_nroLadosLosa; i++)
			{
				if (m_sol[i].p1.Equals(l.p2, m_tolerances.LengthTolerance) && !m_sol[i].p1.Equals(m_sol[i].p2, m_tolerances.LengthTolerance))
				{
					result = m_sol[i];
					return result;
				}
			}
			return result;
		}

		/// <summary>
		/// For clockwise input the index is mirrored to match the reversed traversal: with 4
		/// points, side 1 becomes 3 - 1 = 2.
		/// </summary>
		private int GetYieldingPath_GetCorrectedIndLado(int indLado)
		{
			int result = indLado;
			//Si la losa no está en sentido antihorario se invierte el índice del lado
			if (!GetCounterClock())
			{
				result = PointsCount - 1 - indLado;
			}
			return result;
		}

		/// <summary>
		/// Compares r with the entries 0..i_1 inclusive, which are the ones before it.
		/// </summary>
		private bool deleteZeroAndRepeated_esRepetida(Rlin r, int i_1)
		{
			int j;
			bool bb = true;



			for (j = 0; j <= i_1; j++)
			{
				if (UrenoUnit.lineasIguales(m_sol[j], r, m_tolerances.LengthTolerance))
				{
					return bb;
				}
			}
			return false;
		}

		/// <summary>
		/// Shifts m_sol[IndAnt..m_nroSol-1] up one slot, writes the new segment at IndAnt and
		/// advances IndAnt to the shifted original line, whose start the caller then moves to P2.
		/// </summary>
		private void BreakIntersections_InsertarLinea(Point2D P1, Point2D P2, ref int IndAnt, bool SignoMomento)
		{
			//Insert a line (P1, P2) in the solution in the position indAnt
			for (int j = m_nroSol; j >= IndAnt + 1; j--)
			{
				m_sol[j] = m_sol[j - 1];
			}
			m_sol[IndAnt].p1 = P1;
			m_sol[IndAnt].p2 = P2;
			m_sol[IndAnt].momPos = SignoMomento;
			m_sol[IndAnt].x1 = m_sol[IndAnt].p1.x;
			m_sol[IndAnt].y1 = m_sol[IndAnt].p1.y;
			m_sol[IndAnt].x2 = m_sol[IndAnt].p2.x;
			m_sol[IndAnt].y2 = m_sol[IndAnt].p2.y;
			IndAnt += 1;
			m_nroSol++;
		}

		/// <summary>
		/// Works in the frame of l from p1 to p2 and looks at every line. It keeps the smallest
		/// crossing lying strictly between the two ends (with tolerance) and maps that point back
		/// to global coordinates. The result is true only when such an interior crossing was found,
		/// and Intersec stays at l.p2 otherwise.
		/// </summary>
		private bool BreakIntersections_minIntersec(Rlin l, ref Point2D Intersec)
		{
			//finds the nearest inner intersection of the line with the other lines
			int i;
			double ii, xint = 0.0d;
			Rlin r;
			Reno sc;
			sc = new Reno();



			UrenoUnit.SenoCoseno(ref sc, l.p1, l.p2, m_tolerances.LengthTolerance);
			Intersec = l.p2;
			ii = sc.Ulong;
			for (i = 0; i < m_nroSol; i++)
			{
				r = m_sol[i];
				UrenoUnit.TrasladarL(ref r, sc);
				if (UrenoUnit.intersectaInteriorConX(r, ref xint, m_tolerances.LengthTolerance) && xint > m_tolerances.LengthTolerance && xint < ii - m_tolerances.LengthTolerance)
				{
					ii = xint;
					Intersec = new Point2D(ii, 0.0d);
					UrenoUnit.RestaurarP(ref Intersec, sc);
				}
			}
			return ii < sc.Ulong - m_tolerances.LengthTolerance && ii > m_tolerances.LengthTolerance;


		}

		/// <summary>
		/// Pinned sides get tangent 1 and free sides tangent 100 and are not pinned. Any other
		/// support type leaves the values the point already has.
		/// </summary>
		private void CalculateAll_InputData()
		{
			m_slab.numero = PointsCount;

			m_slab.Closed = true;

			for (int i = 0; i < PointsCount; i++)
			{
				m_slab.NewPoint(new Point2D(m_points[i].x, m_points[i].y));

				switch (m_points[i].SupportType)
				{
					case EBoundaryCondition.Pinned:
						{
							m_slab.IsPinned(i, true);
							m_slab.IsFixed(i, false);
							m_slab.Tangents(i, 1d);
							break;
						}
					case EBoundaryCondition.Free:
						{
							m_slab.IsPinned(i, false);
							m_slab.IsFixed(i, false);
							m_slab.Tangents(i, 100d);
							break;
						}
				}
			}
		}

		private double GetDistance(int Index)
		{
			int lPoint;
			if (Index == PointsCount - 1)
			{
				lPoint = 0;
			}
			else
			{
				lPoint = Index + 1;
			}
			Point2D d_1 = new Point2D(m_points[Index].x - m_points[lPoint].x, m_points[Index].y - m_points[lPoint].y);
			return Math.Sqrt(d_1.x * d_1.x + d_1.y * d_1.y);
		}

		/// <summary>
		/// A null area returns 0 and leaves xcg and ycg untouched.
		/// </summary>
		private double GetArea(int Index, ref double xcg, ref double ycg)
		{
			return m_yieldingLines[Index] == null ? 0.0d : m_yieldingLines[Index].AreaWithSign(ref xcg, ref ycg);
		}
	}
}
