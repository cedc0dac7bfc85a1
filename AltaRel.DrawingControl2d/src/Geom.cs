/*
 * Static 2D geometry helpers for the drawing control. A "null" rectangle (X and Y 0, width and
 * height -1) is the sentinel for "no bounds", and the bounds, union and hit-test helpers check for
 * it. Points are transformed by a GDI+ Matrix and bounded on the axes, or hit-tested against
 * rectangles and polygons within a tolerance; the polygon test uses Line for its edge checks. Arcs
 * and fillets are built from points into a bounding box plus start and sweep angles in degrees.
 * The methods keep no state between calls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AltaRel.DrawingControl2d {
	internal static class Geom {
		/// <summary>
		/// Only the exact sentinel matches, so RectangleF.Empty (all zeros) is not a null rect.
		/// </summary>
		internal static bool IsRectNull ( RectangleF rect ) {
			return rect.X==0 && rect.Y==0 && rect.Width==-1 && rect.Height==-1 ;
		}

		internal static void SetRectNull ( ref RectangleF rect ) {
			rect.X = rect.Y = 0.0f ;
			rect.Width = rect.Height = -1.0f ;
		}

		internal static PointF MidPoint ( RectangleF rect ) {
			return new PointF ( rect.X + rect.Width/2 , rect.Y + rect.Height/2 ) ;
		}

		/// <summary>
		/// The rect is a struct copy, so Inflate leaves the caller's rect unchanged. Example:
		/// (0,0,10,10) with tolerance 2 becomes (-2,-2,14,14). The null check has to come first, or
		/// inflating the sentinel would give it a real area.
		/// </summary>
		internal static bool IsPointInRect ( RectangleF rect , PointF pt , float fTolerance ) {
			if ( IsRectNull ( rect ) ) {
				return false;
			}
			rect.Inflate ( fTolerance , fTolerance );
			return rect.Contains ( pt );
		}

		/// <summary>
		/// Transforms a copy of the points, so the caller's array keeps its values. Empty input
		/// returns the null rect, and a single point gives a zero-size rect at its transformed
		/// position.
		/// </summary>
		internal static RectangleF MakeRotatedBound ( PointF[] pt , Matrix mat ) {
			RectangleF rect = new RectangleF();
			SetRectNull ( ref rect );
			if ( pt.Length == 0 ) {
				return rect;
			}
			PointF[] tPt = new PointF[pt.Length] ;
			pt.CopyTo ( tPt , 0);
			mat.TransformPoints ( tPt);

			rect.X = tPt[0].X;
			rect.Y = tPt[0].Y;
			rect.Width = 0;
			rect.Height = 0;
			if ( pt.Length == 1 ) {
				// The test looks at the untransformed point, so only a lone input point at the
				// origin gets the 1e-005 width.
				if ( pt[0].X == 0 && pt[0].Y == 0 ) {
					rect.Width = 1e-005F ;
				}
			}
			else {
				PointF max = new PointF ( tPt[0].X , tPt[0].Y);
				// rect.X and rect.Y hold the running minimum and max holds the running maximum.
				// Both start at the first point, so a value can never be both below the minimum
				// and above the maximum.
				for ( int i = 1 ; i < tPt.Length ; i++ ) {
					if ( tPt[i].X < rect.X ) {
						rect.X = tPt[i].X;
					}
					else if ( tPt[i].X > max.X ) {
						max.X = tPt[i].X;
					}
					if ( tPt[i].Y < rect.Y ) {
						rect.Y = tPt[i].Y;
					}
					else if ( tPt[i].Y > max.Y ) {
						max.Y = tPt[i].Y;
					} //end if-else if
				} //end for
				rect.Width = max.X - rect.X;
				rect.Height = max.Y - rect.Y;
			} //end if
			return rect;
		}

		/// <summary>
		/// A null rect is returned unchanged and is not transformed. Otherwise the four corners are
		/// transformed and bounded. Example: (0,0,2,1) under a 90° rotation mapping (x,y) to (-y,x)
		/// gives corners (0,0),(0,2),(-1,0),(-1,2), so the result is X=-1, Y=0, W=1, H=2.
		/// </summary>
		internal static RectangleF MakeRotatedBoundRect ( RectangleF rect , Matrix mat ) {
			PointF[] ptRect = new PointF [4] ;
			if ( IsRectNull ( rect ) ) {
				return rect;
			}
			ptRect[0].X = rect.Left;
			ptRect[0].Y = rect.Top;
			ptRect[1].X = rect.Right;
			ptRect[1].Y = rect.Top;
			ptRect[2].X = rect.Left;
			ptRect[2].Y = rect.Bottom;
			ptRect[3].X = rect.Right;
			ptRect[3].Y = rect.Bottom;

			mat.TransformPoints ( ptRect);
			PointF min = ptRect[0];
			PointF max = ptRect[0];
			for ( int i = 1 ; i < 4 ; i++ ) {
				if ( ptRect[i].X < min.X ) {
					min.X = ptRect[i].X;
				}
				else if ( ptRect[i].X > max.X ) {
					max.X = ptRect[i].X;
				} //end if-else if
				if ( ptRect[i].Y < min.Y ) {
					min.Y = ptRect[i].Y;
				}
				else if ( ptRect[i].Y > max.Y ) {
					max.Y = ptRect[i].Y;
				} //end if-else if
			} //end for
			RectangleF rectR = new RectangleF() ;
			rectR.X = min.X;
			rectR.Width = max.X - min.X;
			rectR.Y = min.Y;
			rectR.Height = max.Y - min.Y;

			return rectR;
		}

		/// <summary>
		/// Requires at least one point, because pt[0] is read unconditionally. There is no
		/// transform here, and one point gives a zero-size rect.
		/// </summary>
		internal static RectangleF MakeBoundRect ( PointF[] pt ) {
			PointF min = pt[0];
			PointF max = pt[0];
			for ( int i = 1 ; i < pt.Length ; i++ ) {
				if ( pt[i].X < min.X ) {
					min.X = pt[i].X;
				}
				else if ( pt[i].X > max.X ) {
					max.X = pt[i].X;
				} //end if-else if
				if ( pt[i].Y < min.Y ) {
					min.Y = pt[i].Y;
				}
				else if ( pt[i].Y > max.Y ) {
					max.Y = pt[i].Y;
				} //end if-else if
			} //end for
			RectangleF rect = new RectangleF() ;
			rect.X = min.X;
			rect.Width = max.X - min.X;
			rect.Y = min.Y;
			rect.Height = max.Y - min.Y;
			return rect;
		}

		internal static RectangleF Union ( RectangleF rectBase , RectangleF rectNew ) {
			// The null sentinel acts as an identity, so a bounds total can start from null and
			// grow. If both rects are null, the result is null.
			if ( Geom.IsRectNull ( rectBase ) ) {
				return rectNew;
			}
			if ( Geom.IsRectNull ( rectNew ) ) {
				return rectBase;
			}
			return RectangleF.Union ( rectBase , rectNew );
		}

		internal static SizeF Scale ( SizeF size , float f ) {
            return new SizeF ( size.Width  * f , size.Height * f );
		}

		internal static bool IsSizeIn2Dims ( SizeF size ) {
			// A negative width or height still counts as a second dimension; only exact zero
			// fails.
			return ( size.Width != 0 && size.Height != 0 );
		}

		//returns 0 if abc collinear, +ve if left hand turn, -ve if right hand turn
		internal static float TriArea ( PointF ptA , PointF ptB , PointF ptC ) {
			// Example: A(0,0), B(1,0), C(0,1) gives 1*1 - 0*0 = 1. The value is twice the
			// triangle's signed area.
			return ( ptB.X - ptA.X ) * ( ptC.Y - ptA.Y ) - ( ptB.Y - ptA.Y ) * ( ptC.X - ptA.X ) ;
		}

		internal static float VectorLength ( PointF ptA , PointF ptB ) {
			// The squares and root are computed in double and cast back to float once.
			double dx = ptA.X - ptB.X;
			double dy = ptA.Y - ptB.Y;
			return (float)Math.Sqrt( dx * dx + dy * dy );
		}

		internal static float VectorLength ( PointF pt ) {
			double dx = pt.X;
			double dy = pt.Y;
			return (float)Math.Sqrt( dx * dx + dy * dy );
		}

		/// <summary>
		/// Crossing-number test. A point within tolerance of any edge counts as inside at once.
		/// Otherwise each edge that straddles the horizontal through pt is counted if it crosses
		/// strictly to the right, and an odd count means inside. The modulo closes the ring back to
		/// the first vertex, and an empty polygon returns false.
		/// </summary>
		internal static bool IsPointInPoly ( PointF pt , PointF[] ptPoly , float fTolerance ) {
			int cnInt = 0 ;
			float xint ;
			float xp = pt.X;
			float yp = pt.Y;
			for ( int i = 0 ; i < ptPoly.Length ; i++ ) {
				Line line = new Line (ptPoly[i], ptPoly[(i+1)% ptPoly.Length], 0f);
				if ( line.IsPointOnLineNoWidth ( pt , fTolerance )) {
					return true;
				}
				float dy1 = line.m_ptA.Y - yp;
				float dy2 = line.m_ptB.Y - yp;
				// Half-open straddle (one end strictly above, the other at or below), so a vertex
				// lying on the ray is counted once, not twice.
				if ( (dy1>0 && dy2<=0) || (dy2 > 0 && dy1<=0)) {
					float dx1 = line.m_ptA.X - xp;
					float dx2 = line.m_ptB.X - xp;
					// x offset from pt where the edge crosses y = yp. Example: square
					// (0,0),(2,0),(2,2),(0,2) with pt (1,1): edge (2,0)-(2,2) gives xint 1 and is
					// counted, and edge (0,2)-(0,0) gives -1 and is not, so the count is 1 and the
					// point is inside.
					xint = (dx1*dy2 - dx2*dy1)/(dy2-dy1);
					if ( xint > 0) {
						cnInt++;
					}
				}
			} //end for
			return (cnInt % 2 == 1);
		}

		//not centre of area, just avg of X and Y
		internal static PointF PolyCentre ( PointF[] ptPoly ) {
			// Repeated vertices weigh more. Example: (0,0),(2,0),(2,2) gives (4/3, 2/3).
			if ( ptPoly.Length == 0 ) {
				return new PointF ( 0,0);
			}
			PointF center = ptPoly[0];
			for ( int i = 1 ; i < ptPoly.Length ; i++ ) {
				center.X += ptPoly[i].X;
				center.Y += ptPoly[i].Y;
			}
			center.X /= ptPoly.Length;
			center.Y /= ptPoly.Length;
			return center;
		}

		//we pass three points, centre, start on cirlce, end on circle, and calculate
		//the box of the circle and the start and sweep angles, return false if failed
		//handle insanity and division by zero here
		internal static bool ArcFromPoints ( PointF centre , PointF startPoint , PointF endPoint , ref RectangleF  box , ref float startAngle , ref float sweepAngle ) {
			// Returns false when the start or end coincides with the centre, when |dx| matches but
			// |dy| does not, or when the general branch yields NaN or infinity. The ref outputs
			// are written only on success, and the fAXsq/fAYsq values are half-widths of the box.
			// Example: centre (0,0), start (3,4), end (-3,4) take the equal-squares branch, giving
			// radius 5, box (-5,-5,10,10), start 53.13°, end 126.87° and sweep 73.74°.
			float dx1 = startPoint.X - centre.X;
			float dy1 = startPoint.Y - centre.Y;
			float dx2 = endPoint.X - centre.X;
			float dy2 = endPoint.Y - centre.Y;
			float fAXsq = 0f;
			float fAYsq = 0f;
			float dx1sq = dx1*dx1;
			float dy1sq = dy1*dy1;
			float dx2sq = dx2*dx2;
			float dy2sq = dy2*dy2;
			if ( dx1sq == 0 ) {
				if ( dy1sq == 0 ) {
					return false;
				}
				fAYsq = (float)Math.Sqrt ( (double)dy1sq );
				if ( dx2sq == 0 && dy2sq == 0 ) {
					return false;
				}
				fAXsq = (float)Math.Sqrt ( Math.Abs( dx2sq - dy2sq/dy1sq ));
			}
			else if ( dy1sq == 0 ) {
				fAXsq = (float)Math.Sqrt ( (double)dx1sq );
				if ( dx2sq == 0 && dy2sq == 0 ) {
					return false;
				}
				fAYsq = (float)Math.Sqrt ( Math.Abs ( dy2sq - dx2sq/dx1sq ));
			}
			else if ( dx2sq == 0 ) {
				if ( dy2sq == 0 ) {
					return false;
				}
				fAYsq = (float)Math.Sqrt ( (double)dy2sq );
				fAXsq = (float)Math.Sqrt ( Math.Abs( dx1sq - dy1sq/dy2sq ));
			}
			else if ( dy2sq == 0 ) {
				fAXsq = (float)Math.Sqrt ( (double)dx2sq);
				fAYsq = (float)Math.Sqrt ( Math.Abs ( dy1sq - dx1sq/dx2sq ));
			}
			else if ( dx1sq == dx2sq ) {
				if ( dy1sq != dy2sq ) {
					return false;
				}
				fAXsq = fAYsq = (float)Math.Sqrt ( (double)( dx1sq + dy1sq ));
			}
			else {
				try {
					double rsq = Math.Abs ( dx1sq * dy2sq - dx2sq * dy1sq) / 
						( dx1sq - dx2sq ) ;
					fAYsq = (float)Math.Sqrt ( (double)rsq );
					fAXsq = rsq== 0 ? 0:  (float)Math.Sqrt ( Math.Abs ( (double) dx1sq - dy1sq/rsq ));
				}
				catch {
					return false;
				}
				// Float division by zero produces Infinity or NaN instead of throwing, so these
				// values are rejected here.
				if ( float.IsInfinity ( fAXsq) || float.IsNaN ( fAXsq) ||
					float.IsInfinity ( fAYsq) || float.IsNaN ( fAYsq)) {
					return false;
				} //end if
			} //end if else
			box = new RectangleF ( centre.X - fAXsq, centre.Y - fAYsq, 2*fAXsq, 2*fAYsq);

			startAngle = (float)( Math.Atan2 ( (double)dy1, (double)dx1 ) * 180 / Math.PI );
			float endAngle = (float)( Math.Atan2 ( (double)dy2, (double)dx2 ) * 180 / Math.PI );
			// Atan2 angles lie in (-180,180], so wrapping keeps the sweep within ±180 and takes
			// the shorter way round.
			sweepAngle = endAngle - startAngle ;
			if ( sweepAngle < -180 ) {
				sweepAngle += 360;
			}
			if ( sweepAngle > 180 ) {
				sweepAngle -= 360;
			}
			return true;
		}

		/// <summary>
		/// Zero and already-unit vectors come back unchanged, so a zero input yields a zero "unit"
		/// vector. Callers must check length. Example: (3,4) gives length 5 and (0.6,0.8).
		/// </summary>
		internal static PointF MakeUnitVector ( PointF point , out float length) {
			length = (float)Math.Sqrt ( (double)(point.X * point.X + point.Y * point.Y )) ;
			if ( length == 0 || length == 1.0F ) {
				return point;
			}
			return new PointF ( point.X/length , point.Y / length );
		}

		/// <summary>
		/// Rounds the corner at b between legs b→a and b→c with a circle of the given radius. The
		/// sum of the two leg unit vectors bisects the angle, the centre lies along it at
		/// radius/sin(half-angle), and the tangent points lie along each leg at
		/// radius/tan(half-angle). The ref outputs are written only on success.
		/// </summary>
		internal static bool FilletFromPoints ( PointF a , PointF b , PointF c , float radius , ref RectangleF  box , ref float startAngle , ref float sweepAngle , ref PointF p1 , ref PointF p2 ) {

			//first make a unit vector towards each end
			float lenab;
			float lenbc;
			PointF unitba = MakeUnitVector ( new PointF ( a.X-b.X, a.Y-b.Y), out lenab);
			PointF unitbc = MakeUnitVector ( new PointF ( c.X-b.X, c.Y-b.Y), out lenbc);
			if ( lenab == 0 || lenbc == 0 || unitba == unitbc ) {
				return false;
			} 

			//make a unit vector to the centre of the circle
			float dist = 0;
			//note that it was assumed that this was safe earlier, but on large shapes this fails
			PointF unitVectorToCentreCircle = MakeUnitVector ( new PointF ( unitba.X + unitbc.X , unitba.Y + unitbc.Y ) , out dist );
			// A sum of 0 means the legs point opposite ways; a sum of 2 or more means they are
			// effectively the same direction.
			if ( dist == 0 || dist >= 2 ) {  //dist == 0 means straight line
				return false;
			}

			//length of unit vector from B to centre of circle
			double uvdist = unitVectorToCentreCircle.X * unitba.X + unitVectorToCentreCircle.Y * unitba.Y;

			//angle of unit vector from B to centre of circle
			double uvangle = (double)Math.Acos ( uvdist );

			//distance from B to centre of circle
			double eqsRad = radius / Math.Sin ( uvangle ) ;
			PointF centre = new PointF ( (float)(b.X + eqsRad*unitVectorToCentreCircle.X) , (float)(b.Y + eqsRad*unitVectorToCentreCircle.Y) );

			//distance from B to the tangent points
			double eqh = eqsRad * Math.Abs(uvdist);
			// Tangent points must fall within both legs, or the fillet would overrun a segment.
			if ( eqh > lenab || eqh > lenbc ) {
				return false;
			}

			// Example: b(0,0), a(10,0), c(0,10), radius 1: the half-angle is 45°, eqsRad is 1.414,
			// the centre is (1,1), eqh is 1, p1 is (1,0), p2 is (0,1), the box is (0,0,2,2), start
			// is -90°, end is 180°, and the raw sweep of 270 wraps to -90.
			p1 = new PointF ( (float)(b.X + eqh*unitba.X) , (float)(b.Y + eqh*unitba.Y) ) ;
			p2 = new PointF ( (float)(b.X + eqh*unitbc.X) , (float)(b.Y + eqh*unitbc.Y) ) ;
			box = new RectangleF ( centre.X - radius, centre.Y - radius, 2*radius , 2*radius );
			startAngle = (float)(Math.Atan2 ( p1.Y - centre.Y , p1.X - centre.X )*180f / Math.PI );
			float endAngle = (float)(Math.Atan2 ( p2.Y - centre.Y , p2.X - centre.X )*180f / Math.PI );

			sweepAngle = endAngle - startAngle ;
			if ( sweepAngle < -180 ) {
				sweepAngle += 360;
			}
			if ( sweepAngle > 180 ) {
				sweepAngle -= 360;
			}
			return true;
		}

		public static float Area2 ( PointF a , PointF b , PointF c)
		{
			// Same value as TriArea with the cross product written in the other order.
			return ( b.X - a.X ) * ( c.Y - a.Y ) - ( c.X - a.X )*( b.Y - a.Y );
		}

		public static int SideOfLine ( PointF a , PointF b , PointF p)
		{
			float area = Area2 ( a , b , p );
			// Exact comparison with no tolerance, so nearly collinear points return ±1.
			if ( area == 0 ) {
				return 0;
			}
			else if ( area > 0 ) {
				return 1;
			}
			return -1;
		}

		//negative angles are unimportant
		//call to get the quadrant that a given angle lies in, return flags
		public static Quadrant QuadrantForDegree ( float angle) {
			// Flags come from the signs of cos and sin with exact zero tests. At 90° the cosine
			// comes out as a tiny positive number, so the result is X_Pos|Y_Pos rather than
			// X_Zero. An angle of 0 gives X_Pos|Y_Zero.
			double rads = angle * Math.PI / 180f;
			double c = Math.Cos( rads);
			double s = Math.Sin ( rads );
			Quadrant quad = Quadrant.None;

			if ( c > 0 ) {
				quad |= Quadrant.X_Pos;
			}
			else if ( c < 0 ) {
				quad |= Quadrant.X_Neg;
			}
			else {
				quad |= Quadrant.X_Zero;
			}

			if ( s > 0 ) {
				quad |= Quadrant.Y_Pos;
			}
			else if ( s < 0 ) {
				quad |= Quadrant.Y_Neg;
			}
			else {
				quad |= Quadrant.Y_Zero;
			}
			return quad;
		}	

	}

}
