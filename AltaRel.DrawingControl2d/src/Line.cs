using System;
using System.Drawing;

namespace AltaRel.DrawingControl2d { 
	//This must not show error boxes. Events, Etc.
	//Just Draw
	//
	//Indicates whether a given point lies on a given line. Given that each line must
	//have a defined width
	internal struct Line {
		internal PointF m_ptA;
		internal PointF m_ptB;
		internal float m_fWidth;

		internal Line ( PointF ptA , PointF ptB , float fWidth ) {
			m_ptA = ptA;
			m_ptB = ptB;
			m_fWidth = fWidth;
		}

		//make a polygon for the lines width and check
		//half width might not be at normal to the line in which case it will have to be rotated
		internal bool IsPointOnLine ( PointF ptP , float fTolerance ) {
			//use cheap call if the width is zero.
			if ( m_fWidth == 0 ) {
				return IsPointOnLineNoWidth ( ptP , fTolerance );
			}

			double fDiffX = m_ptB.X - m_ptA.X;
			double fDiffY = m_ptB.Y - m_ptA.Y;
			double fLength = Math.Sqrt ( fDiffX * fDiffX + fDiffY * fDiffY ) ;
			if ( fLength == 0 ) {
				return false;
			}
			//direction cosines
			double lm = fDiffY /fLength ;
			double mm = -fDiffX/fLength ;
			PointF pt1 = new PointF (), pt2 = new PointF (), pt3 = new PointF () , pt4 = new PointF ();
			double fDiff = m_fWidth / 2.0 ;
			float fX;
			float fY;
			// Near axis-aligned lines use A's coordinate for both ends, so B's small offset across
			// the line is ignored.
			if ( Math.Abs (lm) < 0.001 ) {
				//if lm approx zero , line is horizontal
				pt1.X = pt3.X = m_ptA.X;
				pt2.X = pt4.X = m_ptB.X;
				pt1.Y = pt2.Y = (float)(m_ptA.Y - fDiff);
				pt3.Y = pt4.Y = (float)(m_ptA.Y + fDiff);
			}
			else if ( Math.Abs ( mm ) < 0.001 ) {
				//if mm approx zero, line is vertical
				pt1.X = pt2.X = (float)(m_ptA.X - fDiff );
				pt3.X = pt4.X = (float)(m_ptA.X + fDiff );
				pt1.Y = pt3.Y = m_ptA.Y;
				pt2.Y = pt4.Y = m_ptB.Y;
			}
			else {
				//must rotate points to get the polygon for the line
				fX = (float)(lm*fDiff);
				fY = (float)(mm*fDiff );
				pt1.X = m_ptA.X + fX;
				pt1.Y = m_ptA.Y + fY;
				pt2.X = m_ptB.X + fX;
				pt2.Y = m_ptB.Y + fY;
				pt3.X = m_ptA.X - fX;
				pt3.Y = m_ptA.Y - fY;
				pt4.X = m_ptB.X - fX;
				pt4.Y = m_ptB.Y - fY;
			} //end if-else

			//Now determine if the point lies on the area defined by the polygon defined by the line and its width
			//use the area function, just make sure that the points are in sequence
			float fArea1 = Geom.TriArea ( pt1 ,pt2 ,ptP );
			float fArea2 = Geom.TriArea ( pt3 ,pt4 ,ptP );
			//area function insists that if the return value is so small it must be zer0
			if ( Math.Abs ( fArea1 ) < fTolerance || Math.Abs ( fArea2 ) < fTolerance ) {
				return true;
			}
			//Negative area means that the point is on the right side of the vector
			if ( fArea1 * fArea2 > 0)  {
				return false;
			}

			//finally check the other end
			float fArea3 = Geom.TriArea ( pt1 ,pt3 ,ptP );
			float fArea4 = Geom.TriArea ( pt2 ,pt4 ,ptP );
			if ( Math.Abs ( fArea3 ) < fTolerance || Math.Abs ( fArea4 ) < fTolerance ) {
				return true;
			}
			if ( fArea3 * fArea4 > 0 ) {
				return false;
			}

			//Point Lies on the line
			return true;
		}

		/// <summary>
		/// Distance-based test with no width. A zero-length line matches only points within
		/// fTolerance of A.
		/// </summary>
		internal bool IsPointOnLineNoWidth ( PointF ptP , float fTolerance )  {
			float fAP = Geom.VectorLength( ptP, m_ptA);
			float fBP = Geom.VectorLength( ptP, m_ptB);
			float fAB = Geom.VectorLength( m_ptA, m_ptB);
			if ( fAP <= fTolerance ) {
				//  A equals P
				return true;
			}

			if ( fBP <= fTolerance ) {
				//  B equals P
				return true	;
			}

			if ( fAP > fAB || fBP > fAB ) {
				//  P lies beyond either of the endpoints on the line
				return false ; 
			}

			// TriArea divided by fAB is the distance from the line, so this rejects points farther
			// than fTolerance. With A(0,0), B(10,0), P(5,0.5) and tolerance 1, 5 is compared
			// against 10, so it matches.
			if ( Math.Abs ( Geom.TriArea ( m_ptA , m_ptB , ptP )) > fAB * fTolerance ) { 
				return false;
			}

			return true;
		}
	}
}
