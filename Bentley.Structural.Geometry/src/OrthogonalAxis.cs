/*
 * Builds coordinate frames, each held as one transform of rotation plus origin, and converts
 * points and vectors between world and local coordinates. Process-wide static state matters: until
 * SetVerticalAxis names an owner, every factory that builds from points throws, while Identity and
 * FromMatrix work at any time. Frames built from a line use the stored vertical axis to fix their
 * XY plane.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry {
	public class OrthogonalAxis : IAxis {
		private readonly DTransform3d m_transform;
		private static DVector3d m_verticalAxis;
		/// <summary>
		/// Used only to derive a substitute reference direction when a line runs along the vertical
		/// axis.
		/// </summary>
		private static DMatrix3d Rotation90AboutX = new DMatrix3d(1, 0, 0, 0, 0, -1, 0, 1, 0);

		private static string m_owner = null;

		private static double Area(DPoint3d point1, DPoint3d point2, DPoint3d point3) {
			var vector1 = point2 - point1;
			var vector2 = point3 - point1;
			// Half the magnitude of the cross product is the triangle's area, which scores
			// candidate third points for a polygon frame.
			return vector1.CrossProduct(vector2).Magnitude / 2;
		}

		private static void CheckOnwerAssigned() {
			if (string.IsNullOrEmpty(m_owner))
				throw new System.Exception( "LanguageStrings.ERROR_OWNER_ASSIGNED");
		}

		internal OrthogonalAxis(DTransform3d transform) {
			m_transform = transform;
		}

		public static bool TryFromThreePoints(DPoint3d origin, DPoint3d pointInX, DPoint3d pointInXY, out IAxis axis) {
			CheckOnwerAssigned();
			var vt1 = pointInX - origin;
			var vt2 = pointInXY - origin;

			DMatrix3d matrix;
			// When no frame can be formed from the two vectors, for example for collinear points,
			// axis is left null and false is returned.
			if (DMatrix3d.TryOrthogonalFrameFromXYVectors(vt1, vt2, out matrix)) {
				axis = new OrthogonalAxis (DTransform3d.FromMatrixAndTranslation (matrix, origin));
				return true;
			}
			
			axis = null;
			return false;
		}

		public static IAxis FromThreePoints(DPoint3d origin, DPoint3d pointInX, DPoint3d pointInXY) {
			CheckOnwerAssigned();
			IAxis axis;
			if (TryFromThreePoints (origin, pointInX, pointInXY, out axis))
				return axis;

			throw new System.Exception("LanguageStrings.ERROR_CAN_NOT_CREATE_AXIS");
		}
		
		public static IAxis Identity = new OrthogonalAxis(DTransform3d.Identity);

		public static IAxis FromLine(DPoint3d point1, DPoint3d point2) {
			return FromLineAndRotationAboutX(point1, point2, Angle.Zero);
		}

		public static IAxis FromLineAndRotationAboutX(DPoint3d point1, DPoint3d point2, Angle angle) {
			CheckOnwerAssigned();
			var vt1 = point2 - point1;

			DMatrix3d matrix;
			// X follows the line and the vertical axis sets the XY plane. If that fails, as for a
			// line along the vertical, a second attempt takes the rotated vertical as Z and keeps
			// the line as X.
			if (DMatrix3d.TryOrthogonalFrameFromXYVectors (vt1, m_verticalAxis, out matrix) || DMatrix3d.TryOrthogonalFrameFromZXVectors (Rotation90AboutX*m_verticalAxis, vt1, out matrix)) {
				// Right-multiplying by the rotation turns the frame about its own first axis;
				// near-zero angles skip the multiply.
				if (!angle.IsNearZero)
					matrix *= DMatrix3d.Rotation(0, angle);
				return new OrthogonalAxis (DTransform3d.FromMatrixAndTranslation (matrix, point1));
			}

			throw new System.Exception("LanguageStrings.ERROR_UNABLE_CREATE_COORDINATE_SYSTEM");
		}

		public static IAxis FromPolygon(IReadOnlyList<DPoint3d> points) {
			return FromPolygonAndRotationAboutZ(points, Angle.Zero);
		}

		public static bool TryFromPolygon(IReadOnlyList<DPoint3d> points, out IAxis axis) {
			return TryFromPolygonAndRotationAboutZ(points, Angle.Zero, out axis);
		}

		public static IAxis FromPolygonAndRotationAboutZ(IReadOnlyList<DPoint3d> points, Angle angle) {
			IAxis axis;
			if (TryFromPolygonAndRotationAboutZ(points, angle, out axis))
				return axis;

			throw new System.Exception("LanguageStrings.ERROR_UNABLE_CREATE_COORDINATE_SYSTEM");
		}

		public static bool TryFromPolygonAndRotationAboutZ(IReadOnlyList<DPoint3d> points, Angle angle, out IAxis axis) {
			CheckOnwerAssigned();
			axis = null;
			if (points.Count < 3)
				return false;
			int iEnd = 2;
			var maxArea = Area(points[0], points[1], points[2]);
			// Keeps the point that forms the largest triangle with the first two. Example: (0,0),
			// (1,0), (1,0.01), (0,5) score 0.005 and then 2.5, so the fourth point is used; the
			// origin is the first point, and X runs toward the second.
			for (int i = 3; i < points.Count; ++i) {
				var area = Area(points[0], points[1], points[i]);
				if (area > maxArea) {
					iEnd = i;
					maxArea = area;
				}
			}

			DMatrix3d matrix;
			if (!DMatrix3d.TryOrthogonalFrameFromXYVectors(points[1] - points[0], points[iEnd] - points[0], out matrix))
				return false;
			if (!angle.IsNearZero)
				matrix *= DMatrix3d.Rotation(2, angle);
			axis = new OrthogonalAxis(DTransform3d.FromMatrixAndTranslation(matrix, points[0]));
			return true;
		}
		
		public static IAxis FromMatrix(DTransform3d transform) {
			return new OrthogonalAxis(transform);
		}

		public DPoint3d Origin { get { return m_transform.Translation; } }
		public DVector3d UnitX { get { return m_transform.ColumnX; } }
		public DVector3d UnitY { get { return m_transform.ColumnY; } }
		public DVector3d UnitZ { get { return m_transform.ColumnZ; } }

		public DPoint3d WorldToLocal(DPoint3d point) {
			return m_transform.MultiplyPseudoInverse(point);
		}

		public DPoint3d LocalToWorld(DPoint3d point) {
			return m_transform*point;
		}

		public DVector3d WorldToLocal(DVector3d vector) {
			// The transpose stands in for the inverse, which holds when the columns are orthogonal
			// unit vectors. Vectors ignore the origin, unlike the point overloads.
			return m_transform.Matrix.Transpose()*vector;
		}

		public DVector3d LocalToWorld(DVector3d vector) {
			return m_transform.Matrix*vector;
		}
		
		public DTransform3d Transform {
			get { return m_transform; }
		}

		public static void SetVerticalAxis(string owner, DVector3d verticalAxis) {
			if (string.IsNullOrEmpty (owner))
				throw new System.Exception( "LanguageStrings.ERROR_OWNER_CAN_NOT_BE_NULL");
			// The first non-empty owner claims the vertical axis, and after that only the same
			// owner may replace it.
			if (!string.IsNullOrEmpty (m_owner) && m_owner != owner)
				throw new System.Exception( "LanguageStrings.ERROR_OWNER_IS_DIFFERENT_THAN_DEFINED");
			m_owner = owner;
			m_verticalAxis = verticalAxis;
		}
	}
}
