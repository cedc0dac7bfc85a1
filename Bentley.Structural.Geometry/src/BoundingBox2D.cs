/*
 * Models an axis-aligned rectangle in the XY plane whose primary state is a 3D range, with the two
 * corner points held alongside it. Every constructor ends in InternalInitialize. The point-based
 * constructors use ExpandBoxAsNecessary to track whether a caller's own Point2D lies exactly on
 * the low or high corner, so that instance can be kept instead of a new one. No member changes a
 * box after construction: the combining and resizing methods return this instance, the other
 * operand or a freshly built box.
 */
using System;
using GeometryNET = Bentley.GeometryNET;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry {
using System;

using Bentley.Structural.Geometry;

public class BoundingBox2D : IBoundingBox2D
{
	#region Fields

	/// <summary>
	/// Corner with the smallest X and Y. It is either a Point2D supplied by a caller that landed
	/// exactly on the range's low corner, or one built from range.Low; m_maxPoint plays the same
	/// role for the high corner.
	/// </summary>
	Point2D m_minPoint;
	Point2D m_maxPoint;
	GeometryNET.DRange3d m_range; // this is the primary member.  All other members are found from this, using lazy evaluation.

	#endregion

	#region IBoundingBox Members

	/// <summary>
	/// The explicit interface members forward to the public methods of the same name, so the
	/// behaviour lives in the typed methods below.
	/// </summary>
	IPoint2D IBoundingBox2D.MinPoint
	{
		get { return MinPoint; }
	}

	IPoint2D IBoundingBox2D.MaxPoint
	{
		get { return MaxPoint; }
	}

	IBoundingBox2D IBoundingBox2D.ExpandedToInclude(IPoint2D point)
	{
		return ExpandedToInclude(SC.Cast(point));
	}

	IBoundingBox2D IBoundingBox2D.UnionedWith(IBoundingBox2D otherBox)
	{
		return UnionedWith(SC.Cast(otherBox));
	}

	IBoundingBox2D IBoundingBox2D.ExpandedBox(double xExpansion, double yExpansion)
	{
		return ExpandedBox(xExpansion, yExpansion);
	}

	IBoundingBox2D IBoundingBox2D.WithMinimumDimensions(double minimumXDimension, double minimumYDimension)
	{
		return WithMinimumDimensions(minimumXDimension, minimumYDimension);
	}

	bool IBoundingBox2D.Touches(IBoundingBox2D otherBox)
	{
		return Touches(SC.Cast(otherBox));
	}

	bool IBoundingBox2D.Overlaps(IBoundingBox2D otherBox)
	{
		return Overlaps(SC.Cast(otherBox));
	}

	double IBoundingBox2D.SeparationFrom(IPoint2D point)
	{
		return SeparationFrom(SC.Cast(point));
	}

	double IBoundingBox2D.SeparationFrom(IBoundingBox2D otherBox)
	{
		return SeparationFrom(SC.Cast(otherBox));
	}

	double IBoundingBox2D.Area()
	{
		return Area();
	}

	double IBoundingBox2D.DiagonalLength()
	{
		return DiagonalLength();
	}

	double IBoundingBox2D.Width()
	{
		return Width();
	}

	double IBoundingBox2D.Height()
	{
		return Height();
	}

	ISurface2D IBoundingBox2D.ToRectangle()
	{
		return ToRectangle();
	}

	#endregion

	#region public Properties

	public Point2D MinPoint
	{
		get
		{
			return m_minPoint;
		}
	}

	public Point2D MaxPoint
	{
		get
		{
			return m_maxPoint;
		}
	}

	#endregion

	#region public Methods

	public Point2D Center()
	{
		return new Point2D(m_range.Center());
	}

	#endregion

	#region Constructors

	/// <summary>
	/// Corners may be given in either order because each coordinate only extends the range: (5, 1,
	/// 2, 7) yields X from 2 to 5 and Y from 1 to 7.
	/// </summary>
	public BoundingBox2D(double x0, double y0, double x1, double y1)
	{
		GeometryNET.DRange3d range = GeometryNET.DRange3d.NullRange;
		// Extending Z with 0 pins the range's Z extent to the single value zero.
		range.ExtendZ(0);
		range.ExtendX(x0);
		range.ExtendY(y0);
		range.ExtendX(x1);
		range.ExtendY(y1);
		InternalInitialize(range, null, null);
	}

	public BoundingBox2D(Point2D aPoint, Point2D anotherPoint)
	{
		GeometryNET.DRange3d range = GeometryNET.DRange3d.NullRange;
		range.ExtendZ(0);
		// Both running points start null, and ExpandBoxAsNecessary adopts an input point as a
		// corner only when it coincides with that corner after the range grows.
		Point2D runningMinPoint = null;
		Point2D runningMaxPoint = null;
		ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, aPoint);
		ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, anotherPoint);
		InternalInitialize(range, runningMinPoint, runningMaxPoint);
	}

	public BoundingBox2D(LineSegment2D segment)
	{
		GeometryNET.DRange3d range = GeometryNET.DRange3d.NullRange;
		range.ExtendZ(0);
		Point2D runningMinPoint = null;
		Point2D runningMaxPoint = null;
		ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, segment.StartPoint);
		ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, segment.EndPoint);
		InternalInitialize(range, runningMinPoint, runningMaxPoint);
	}

	public BoundingBox2D(GeometryNET.DRange3d range)
	{
		InternalInitialize(range, null, null);
	}

	public BoundingBox2D(Polyline2D polyline)
	{
		GeometryNET.DRange3d range = GeometryNET.DRange3d.NullRange;
		range.ExtendZ(0);
		Point2D runningMinPoint = null;
		Point2D runningMaxPoint = null;
		// A running point survives only while it still equals the current corner. Example: with
		// vertices (1,5) and (5,1) the low corner is (1,1), which matches no vertex, so
		// InternalInitialize builds it from range.Low.
		for (int vertexIx = 0; vertexIx < polyline.PointCount; vertexIx++)
		{
			ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, polyline.Point(vertexIx));
		}
		InternalInitialize(range, runningMinPoint, runningMaxPoint);
	}

	private BoundingBox2D(GeometryNET.DRange3d range, Point2D runningMinPoint, Point2D runningMaxPoint)
	{
		InternalInitialize(range, runningMinPoint, runningMaxPoint);
	}

	/// <summary>
	/// Fills in whichever corner the caller could not supply from the range, so after this both
	/// corner fields are non-null.
	/// </summary>
	private void InternalInitialize(GeometryNET.DRange3d range, Point2D runningMinPoint, Point2D runningMaxPoint)
	{
		m_range = range;
		m_minPoint = runningMinPoint;
		m_maxPoint = runningMaxPoint;
		// Register whatever is missing
		if (m_minPoint == null)
		{
			m_minPoint = new Point2D(range.Low);
		}
		if (m_maxPoint == null)
		{
			m_maxPoint = new Point2D(range.High);
		}
	}

	/// <summary>
	/// Grows the range to cover (x, y) and drops a running corner once the range's corner has moved
	/// away from it; this overload never adopts a new point itself.
	/// </summary>
	private static void ExpandBoxAsNecessary(ref GeometryNET.DRange3d range, ref Point2D runningMinPoint, ref Point2D runningMaxPoint, double x, double y)
	{
		range.ExtendX(x);
		range.ExtendY(y);
		if (runningMinPoint != null && !runningMinPoint.Equals(range.Low))
		{
			runningMinPoint = null;
		}
		if (runningMaxPoint != null && !runningMaxPoint.Equals(range.High))
		{
			runningMaxPoint = null;
		}
	}
	/// <summary>
	/// After the range grows, the new point becomes the running corner when none is held and it
	/// equals that corner. Example: for (0,0)-(4,2), adding (-1,-1) moves the low corner, so the
	/// old min is cleared and replaced by (-1,-1), while the max (4,2) still matches and is kept.
	/// </summary>
	private static void ExpandBoxAsNecessary(ref GeometryNET.DRange3d range, ref Point2D runningMinPoint, ref Point2D runningMaxPoint, Point2D point)
	{
		ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, point.X, point.Y);
		if (runningMinPoint == null && point.Equals(range.Low))
		{
			runningMinPoint = point;
		}
		if (runningMaxPoint == null && point.Equals(range.High))
		{
			runningMaxPoint = point;
		}
	}
	#endregion

	#region public Methods

	/// <inheritdoc cref="IBoundingBox2D.ExpandedToInclude" />
	public BoundingBox2D ExpandedToInclude(Point2D point)
	{
		// A point already inside the range leaves the box as it is, so the same instance comes
		// back.
		if (Contains(point))
		{
			return this;
		}

		GeometryNET.DRange3d range = m_range;
		// The current corners seed the running points, so they are reused when the new point moves
		// only the opposite corner.
		Point2D runningMinPoint = MinPoint;
		Point2D runningMaxPoint = MaxPoint;
		ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, point);
		return new BoundingBox2D(range, runningMinPoint, runningMaxPoint);
	}

	/// <inheritdoc cref="IBoundingBox2D.UnionedWith" />
	public BoundingBox2D UnionedWith(BoundingBox2D otherBox)
	{
		GeometryNET.DRange3d range = m_range;
		Point2D runningMinPoint = MinPoint;
		Point2D runningMaxPoint = MaxPoint;
		ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, otherBox.MinPoint);
		ExpandBoxAsNecessary(ref range, ref runningMinPoint, ref runningMaxPoint, otherBox.MaxPoint);
		// If the expansion has no effect, provide the "other" object
		if (m_range.ContainsXY(range))
		{
			// The result is an operand only when that operand already contained the other box; a
			// new object therefore means neither box held the other.
			return this;
		}
		if (otherBox.m_range.ContainsXY(range))
		{
			return otherBox;
		}
		// otherwise, create a new object
		return new BoundingBox2D(range, runningMinPoint, runningMaxPoint);
	}

	/// <inheritdoc cref="IBoundingBox2D.ExpandedBox" />
	public BoundingBox2D ExpandedBox(double xExpansion, double yExpansion)
	{
		// Negative expansion is rejected on each axis. An expansion of zero on both axes still
		// builds a new box with the same extents.
		if (xExpansion < 0)
		{
			ExceptionHelper.ThrowArgumentInvalid("xExpansion", "xExpansion must be non-negative");
		}
		if (yExpansion < 0)
		{
			ExceptionHelper.ThrowArgumentInvalid("yExpansion", "yExpansion must be non-negative");
		}
		// The bloating point will always change.  Mins will also change if there is no overall change in size.  But a change
		// in a max might not cause a change in the other min
		GeometryNET.DVector3d vector = new GeometryNET.DVector3d(xExpansion, yExpansion, 0);
		GeometryNET.DPoint3d anchor = m_range.High + vector;
		// Each side moves out by its axis amount, so the width grows by twice xExpansion:
		// (0,0)-(4,2) with (1, 0.5) becomes (-1,-0.5)-(5,2.5).
		return new BoundingBox2D(GeometryNET.DRange3d.FromPoints(m_range.Low - vector, anchor));
	}

	/// <inheritdoc cref="IBoundingBox2D.WithMinimumDimensions" />
	public BoundingBox2D WithMinimumDimensions(double minimumXDimension, double minimumYDimension)
	{
		double xAdjustment = minimumXDimension - m_range.XSize;
		double yAdjustment = minimumYDimension - m_range.YSize;
		// Example: a 4 by 2 box with minimums 6 and 1 gives adjustments 2 and -1. The -1 is
		// clamped to 0, and ExpandedBox(1, 0) widens the box to 6. When neither axis falls short,
		// the same instance is returned.
		if (xAdjustment > 0 || yAdjustment > 0)
		{
			xAdjustment = Math.Max(xAdjustment, 0);
			yAdjustment = Math.Max(yAdjustment, 0);
			return ExpandedBox(xAdjustment / 2, yAdjustment / 2);
		}
		return this;
	}

	public bool Contains(Point2D point)
	{
		return m_range.ContainsXY(point.ToDPoint3d());
	}

	/// <inheritdoc cref="IBoundingBox2D.Touches" />
	public bool Touches(BoundingBox2D otherBox)
	{
		double intersectXMin = Math.Max(MinPoint.X, otherBox.MinPoint.X);
		double intersectYMin = Math.Max(MinPoint.Y, otherBox.MinPoint.Y);
		double intersectXMax = Math.Min(MaxPoint.X, otherBox.MaxPoint.X);
		double intersectYMax = Math.Min(MaxPoint.Y, otherBox.MaxPoint.Y);
		// The inclusive comparison means boxes that share only an edge or a corner still touch.
		return intersectXMin <= intersectXMax && intersectYMin <= intersectYMax;
	}

	/// <inheritdoc cref="IBoundingBox2D.Overlaps" />
	public bool Overlaps(BoundingBox2D otherBox)
	{
		double intersectXMin = Math.Max(MinPoint.X, otherBox.MinPoint.X);
		double intersectYMin = Math.Max(MinPoint.Y, otherBox.MinPoint.Y);
		double intersectXMax = Math.Min(MaxPoint.X, otherBox.MaxPoint.X);
		double intersectYMax = Math.Min(MaxPoint.Y, otherBox.MaxPoint.Y);
		// A strict comparison requires an intersection of positive width on both axes, so
		// (0,0)-(1,1) and (1,0)-(2,1) touch but do not overlap.
		return intersectXMin < intersectXMax && intersectYMin < intersectYMax;
	}

	/// <inheritdoc cref="IBoundingBox2D.SeparationFrom(IPoint2D)" />
	public double SeparationFrom(Point2D point)
	{
		double sepXMin = MinPoint.X - point.X;
		double sepYMin = MinPoint.Y - point.Y;
		double sepXMax = point.X - MaxPoint.X;
		double sepYMax = point.Y - MaxPoint.Y;
		double sepX = Math.Max(sepXMin, sepYMin);
		double sepY = Math.Max(sepXMax, sepYMax);
		// Returns the largest of the four signed gaps, which is positive outside the box, zero on
		// its edge and negative inside. Example: for box (0,0)-(10,10) and point (13,4) the gaps
		// are -13, -4, 3 and -6, so the result is 3.
		return Math.Max(sepX, sepY);
	}

	/// <inheritdoc cref="IBoundingBox2D.SeparationFrom(IBoundingBox2D)" />
	public double SeparationFrom(BoundingBox2D otherBox)
	{
		double sepXMin = MinPoint.X - otherBox.MaxPoint.X;
		double sepYMin = MinPoint.Y - otherBox.MaxPoint.Y;
		double sepXMax = otherBox.MinPoint.X - MaxPoint.X;
		double sepYMax = otherBox.MinPoint.Y - MaxPoint.Y;
		double sepX = Math.Max(sepXMin, sepYMin);
		double sepY = Math.Max(sepXMax, sepYMax);
		// Applies the same largest-gap rule between boxes: (0,0)-(2,2) and (5,1)-(6,3) give gaps
		// -6, -3, 3 and -1, so 3. Overlapping boxes give a negative value.
		return Math.Max(sepX, sepY);
	}

	/// <inheritdoc cref="IBoundingBox2D.Area" />
	public double Area()
	{
		// Area, Width, Height and DiagonalLength read the cached corners rather than the range.
		return (MaxPoint.X - MinPoint.X) * (MaxPoint.Y - MinPoint.Y);
	}

	/// <inheritdoc cref="IBoundingBox2D.DiagonalLength" />
	public double DiagonalLength()
	{
		// Calculate manually just because is easier than creating a LineSegment2D
		return Math.Sqrt(MathHelper.Sqr(MaxPoint.X - MinPoint.X) + MathHelper.Sqr(MaxPoint.Y - MinPoint.Y));
	}

	/// <inheritdoc cref="IBoundingBox2D.Width" />
	public double Width()
	{
		return MaxPoint.X - MinPoint.X;
	}

	/// <inheritdoc cref="IBoundingBox2D.Height" />
	public double Height()
	{
		return MaxPoint.Y - MinPoint.Y;
	}

	/// <inheritdoc cref="IBoundingBox2D.ToRectangle" />
	public Surface2D ToRectangle()
	{
		// The corners run min, (maxX, minY), max, (minX, maxY), which is counter-clockwise when X
		// points right and Y points up.
		return new PerimeterSurface2D(
				new Polyline2D(
					new[] {
 						MinPoint,
						new Point2D(MaxPoint.X, MinPoint.Y),
						MaxPoint,
						new Point2D(MinPoint.X, MaxPoint.Y) },
					PolylineCreationFlags.AddPointToClose),
				PerimeterSurface2D.DontCheckClosure);
	}
	#endregion public Methods
}
}
