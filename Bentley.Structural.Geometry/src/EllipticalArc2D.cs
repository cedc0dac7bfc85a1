using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using BGNET = Bentley.GeometryNET;

namespace Bentley.Structural.Geometry
{
  /// <summary>
  /// Plain elliptical arc and circle arc.
  /// </summary>
  public class EllipticalArc2D : Curve2D<EllipticalArc2D>, IEllipticalArc2D
  {
    #region Interface implementation

    IPoint2D IEllipticalArc2D.Center => Center;

    IVector2D IEllipticalArc2D.Vector0 => Vector0;

    IVector2D IEllipticalArc2D.Vector90 => Vector90;

    double IEllipticalArc2D.StartAngle => StartAngle;

    double IEllipticalArc2D.SweepAngle => SweepAngle;
    double IEllipticalArc2D.Radius0() => Radius0();

    double IEllipticalArc2D.Radius90() => Radius90();

    IVector2D IEllipticalArc2D.UnitVector0() => UnitVector0();

    IVector2D IEllipticalArc2D.UnitVector90() => UnitVector90();

    bool IEllipticalArc2D.IsCircular() => IsCircular();

    double IEllipticalArc2D.AverageRadius() => AverageRadius();

    IEllipticalArc2D IEllipticalArc2D.Translated(IVector2D distance) => Translated(SC.Cast(distance));

    IEllipticalArc2D IEllipticalArc2D.RotatedAbout(IPoint2D center, double angle) => RotatedAbout(SC.Cast(center), angle);

    IEllipticalArc2D IEllipticalArc2D.Rotated(double angle) => Rotated(angle);

    IEllipticalArc2D IEllipticalArc2D.MirroredAboutYAxis() => MirroredAboutYAxis();

    IEllipticalArc2D IEllipticalArc2D.Scaled(double scaleFactor) => Scaled(scaleFactor);

    IEllipticalArc2D IEllipticalArc2D.Reversed() => Reversed();

    IEllipticalArc2D IEllipticalArc2D.Portion(double startFraction, double endFraction) => Portion(startFraction, endFraction);
    #endregion Interface implementation

    #region Fields
    /// <summary>
    /// m_ellipse is the single source of geometry. The cached fields may hold the exact objects a
    /// constructor received, keeping -0.0 components; otherwise they are filled lazily from
    /// m_ellipse.
    /// </summary>
    private BGNET.DEllipse3d m_ellipse;
    private Point2D          m_cachedCenter;
    private Vector2D         m_cachedVector0;
    private Vector2D         m_cachedVector90;
    #endregion Fields
    #region Constructors
    /// <summary>
    /// Initialize an elliptical arc.
    /// </summary>
    /// <param name="center">Center of the ellipse.</param>
    /// <param name="vector0">Semi-axis vector at start angle.</param>
    /// <param name="vector90">Semi-axis vector at start angle plus 90 degrees.</param>
    /// <param name="startAngle">Start angle.</param>
    /// <param name="sweepAngle">Sweep angle. This is positive for counter-clockwise rotation.</param>
    /// <remarks>
    /// For elliptical arcs whose angular range is no more than +/- 180 degrees, consistency is maintained where possible: the
    /// sweep angle sign can be determined from the cross product of vector0 and vector90.
    /// </remarks>
    public EllipticalArc2D(Point2D center, Vector2D vector0, Vector2D vector90, double startAngle, double sweepAngle)
    {
      // Angles are set before cleaning because CleanEllipse may negate them together with
      // Vector90.
      m_ellipse = new BGNET.DEllipse3d(center.ToDPoint3d(), vector0.ToDVector3d(), vector90.ToDVector3d());
      m_ellipse.StartAngle = BGNET.Angle.FromRadians(startAngle);
      m_ellipse.SweepAngle = BGNET.Angle.FromRadians(sweepAngle);
      
      // CleanEllipse only ever changes Vector90 and the angles, so vector0 and center can always
      // be cached as passed. When Vector90 was flipped, its cache stays null and the getter
      // rebuilds it from the cleaned ellipse.
      if (CleanEllipse(ref m_ellipse))
      {
        // If the vector is modified and the modification is only sign, restore the original (including possibly -0 values).
        if (m_ellipse.Vector90 == vector90.ToDVector3d())
          m_cachedVector90 = vector90;
        // (Note that the above test exactly checks number equality and will often fail to restore numbers.)
        // This issue is unavoidable.
      }
      else
      {
        m_cachedVector90 = vector90;
      }
      m_cachedVector0 = vector0;
      m_cachedCenter = center;
      FinishConstruction();
    }

    /// <summary>
    /// Initialize a circle arc
    /// </summary>
    /// <param name="center">Center of the circle.</param>
    /// <param name="radius">Radius of the circle.</param>
    /// <param name="startAngle">Start angle.</param>
    /// <param name="sweepAngle">Sweep angle. This is positive for counter-clockwise rotation.</param>
    public EllipticalArc2D(Point2D center, double radius, double startAngle, double sweepAngle)
    {
      // CleanEllipse still runs here to range-check and clamp the sweep and to normalize the start
      // angle.
      m_ellipse = BGNET.DEllipse3d.FromCenterRadiusXY(center.ToDPoint3d(), radius);
      m_ellipse.StartAngle = BGNET.Angle.FromRadians(startAngle);
      m_ellipse.SweepAngle = BGNET.Angle.FromRadians(sweepAngle);

      CleanEllipse(ref m_ellipse);
      m_cachedCenter = center;
      FinishConstruction();
    }

    /// <summary>
    /// Initialize a circle arc
    /// </summary>
    /// <param name="centerX">Center X of the circle.</param>
    /// <param name="centerY">Center Y of the circle.</param>
    /// <param name="radius">Radius of the circle.</param>
    /// <param name="startAngle">Start angle.</param>
    /// <param name="sweepAngle">Sweep angle. This is positive for counter-clockwise rotation.</param>
    public EllipticalArc2D(double centerX, double centerY, double radius, double startAngle, double sweepAngle) :
      this(new Point2D(centerX, centerY), radius, startAngle, sweepAngle)
    {
    }

    /// <summary>
    /// Initialize an elliptical arc.
    /// </summary>
    /// <param name="ellipse">Ellipse geometry.</param>
    /// <remarks>
    /// Required precondition: ellipse must be circular or oblate.
    /// Required precondition: The vector0 is perpendicular to vector90.
    /// </remarks>
    public EllipticalArc2D(BGNET.DEllipse3d ellipse)
    {
      // Every constructor ends with CleanEllipse and FinishConstruction, so the stored ellipse
      // always meets CleanEllipse's postconditions.
      m_ellipse = ellipse;
      CleanEllipse(ref m_ellipse);
      FinishConstruction();
    }

    /// <summary>
    /// Create a new EllipticalArc2D from xml string.
    /// </summary>
    /// <param name="reader">Extensible markup language (XML) test with the attributes of node type and namespace information.</param>
    /// <returns>An elliptical arc 2d that was created from xml string.</returns>
    public static new EllipticalArc2D New(XmlReader reader)
    {
      // Attributes are read before ReadStartElement moves the reader off the element. The
      // invariant culture matches the formatting used in ToXml.
      CheckAtElementType(reader, nameof(EllipticalArc2D));
      double startAngle = double.Parse(reader["start"], CultureInfo.InvariantCulture);
      double sweepAngle = double.Parse(reader["sweep"], CultureInfo.InvariantCulture);

      // Children are read in the order ToXml writes them: center, vector0, vector90.
      reader.ReadStartElement();
      Point2D point = Point2D.New(reader);

      Vector2D vector0 = Vector2D.New(reader);

      Vector2D vector90 = Vector2D.New(reader);
      reader.ReadEndElement();

      // Going through the public constructor re-applies the normal and angle cleaning to data read
      // from XML.
      return new EllipticalArc2D(point, vector0, vector90, startAngle, sweepAngle);
    }
    #endregion Constructors
    #region Private methods
    void FinishConstruction()
    {
      CacheManager.ManageCaches(this);
    }
    #endregion Private methods
    #region Public methods

    /// <summary>
    /// Return true if other instance has the same values in all fields.
    /// </summary>
    /// <param name="other">Other object to compare.</param>
    /// <returns>True if other instance has the same values in all fields.</returns>
    public override bool Equals(object other)
    {
      // Zero tolerances make the center and vector checks exact; the angle prefilter still uses
      // its fixed tolerance.
      return Equals(other as EllipticalArc2D, 0.0, 0.0);
    }

    /// <summary>
    /// Calculates the hash for the arc.
    /// </summary>
    /// <returns>The hash of the arc.</returns>
    public override int GetHashCode()
    {
      // unchecked lets the multiply-add wrap on overflow instead of throwing in a checked build.
      unchecked
      {
        int hash = 11;
        hash = hash * 17 + m_ellipse.Center.X.GetHashCode();
        hash = hash * 17 + m_ellipse.Center.Y.GetHashCode();
        hash = hash * 17 + m_ellipse.Vector0.X.GetHashCode();
        hash = hash * 17 + m_ellipse.Vector0.Y.GetHashCode();
        hash = hash * 17 + m_ellipse.Vector90.X.GetHashCode();
        hash = hash * 17 + m_ellipse.Vector90.Y.GetHashCode();
        hash = hash * 17 + m_ellipse.StartAngle.GetHashCode();
        hash = hash * 17 + m_ellipse.SweepAngle.GetHashCode();
        return hash;
      }
    }

    /// <summary>
    /// Check that this elliptical arc is same as I with tolerance.
    /// </summary>
    /// <param name="other">another elliptical arc to compare</param>
    /// <param name="proportionalTolerance">tolerance on ratio of error to actual magnitude.</param>
    /// <param name="absoluteTolerance">tolerance on absolute error.</param>
    /// <returns>True if the arc is within given tolerance. False if not.</returns>
    public override bool Equals(Geometric other, double proportionalTolerance, double absoluteTolerance)
    {
      EllipticalArc2D other1 = other as EllipticalArc2D;
      if (other1 == null)
        return false;

      // This is a coarse prefilter only. The decisive check compares the start and end offset
      // vectors below.
      const double AngularEqualityTolerance = 0.1;
      if (!MathHelper.AngleEquals(StartAngle, other1.StartAngle, AngularEqualityTolerance))
        return false;

      if (!MathHelper.AngleEquals(SweepAngle, other1.SweepAngle, AngularEqualityTolerance))
        return false;

      if ((Center.Equals(other1.Center, proportionalTolerance, absoluteTolerance)) &&
          (Vector0.Equals(other1.Vector0, proportionalTolerance, absoluteTolerance)) &&
          (Vector90.Equals(other1.Vector90, proportionalTolerance, absoluteTolerance)))
      {
        // The two arcs are on the same ellipse. Compare directly to compare consistently in the case where the angles are near 180 degrees.
        Vector2D startVector = this.StartPoint.Minus(this.Center);
        Vector2D startVector1 = other1.StartPoint.Minus(other1.Center);
        Vector2D endVector = this.EndPoint.Minus(this.Center);
        Vector2D endVector1 = other1.EndPoint.Minus(other1.Center);
        return startVector.Equals(startVector1, proportionalTolerance, absoluteTolerance) && endVector.Equals(endVector1, proportionalTolerance, absoluteTolerance);
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Create XML string with a specific significant figures.
    /// </summary>
    /// <param name="significantFigures">number of digits to print.</param>
    /// <returns>A string of XML representation of this elliptical arc.</returns>
    public override string ToXml(int significantFigures)
    {
      // Clamped to 1..16 digits; for example, 0 becomes "G1" and 20 becomes "G16".
      int sigFigs = Math.Max(1, Math.Min(16, significantFigures));
      string formatString = "G" + sigFigs.ToString(CultureInfo.InvariantCulture);

      StringBuilder b = new StringBuilder();
      // Attribute names and child order must match what New reads.
      b.Append("<EllipticalArc2D ");
      b.Append(string.Format("start=\"{0}\" ", StartAngle.ToString(formatString, CultureInfo.InvariantCulture)));
      b.Append(string.Format("sweep=\"{0}\" ", SweepAngle.ToString(formatString, CultureInfo.InvariantCulture)));
      b.Append(">");
      b.Append(Center.ToXml(significantFigures));
      b.Append(Vector0.ToXml(significantFigures));
      b.Append(Vector90.ToXml(significantFigures));
      b.Append("</EllipticalArc2D>");
      return b.ToString();
    }
    #endregion Public methods
    #region Protected methods
    /// <summary>
    /// Return a bounding box.
    /// </summary>
    /// <returns>Bounding box of this arc.</returns>
    public override BoundingBox2D BoundingBox()
    {
      return new BoundingBox2D(BGNET.DRange3d.FromEllipse(m_ellipse));
    }

    /// <summary>
    /// Returns a transformed arc.
    /// </summary>
    /// <param name="transform">Transform matrix to apply.</param>
    /// <returns>A newly transformed arc.</returns>
    protected override Geometric2D InternalTransformed(BGNET.DTransform3d transform)
    {
      BGNET.DEllipse3d newEllipse = m_ellipse;
      // A mirroring transform gives a negative normal. CleanEllipseNormal then flips Vector90 and
      // negates the angles, so the arc keeps the same points with a +Z normal.
      newEllipse.Center = transform * newEllipse.Center;
      newEllipse.Vector0 = transform * newEllipse.Vector0;
      newEllipse.Vector90 = transform * newEllipse.Vector90;
      // Correct the start angle and sweep angle, if necessary.
      CleanEllipseNormal(ref newEllipse);
      return new EllipticalArc2D(newEllipse);
    }

    /// <summary>
    /// Returns a translated arc.
    /// </summary>
    /// <param name="distance">The translation vector.</param>
    /// <returns>A newly translated arc.</returns>
    protected override Geometric2D InternalTranslated(Vector2D distance)
    {
      BGNET.DEllipse3d newEllipse = m_ellipse;
      // Translation leaves the vectors and angles unchanged, so no cleaning is needed beyond what
      // the constructor does.
      newEllipse.Center = newEllipse.Center + distance.ToDVector3d();
      return new EllipticalArc2D(newEllipse);
    }

    /// <summary>
    /// Returns a scaled arc.
    /// </summary>
    /// <param name="scaleFactor">Scale factor to apply.</param>
    /// <returns>A newly scaled arc.</returns>
    protected override Geometric2D InternalScaled(double scaleFactor)
    {
      BGNET.DEllipse3d newEllipse = m_ellipse;
      // Scaling is about the origin. A negative factor negates both vectors, and their cross
      // product scales by the factor squared, so the normal stays +Z; for example, factor -2 gives
      // a normal 4 times larger.
      newEllipse.Center = newEllipse.Center * scaleFactor;
      newEllipse.Vector0 = newEllipse.Vector0 * scaleFactor;
      newEllipse.Vector90 = newEllipse.Vector90 * scaleFactor;
      return new EllipticalArc2D(newEllipse);
    }

    /// <summary>
    /// Create CurvePrimitive to use when need an instance of Bentley.GeometryNET.DrawHelper or to represent arc in another way.
    /// </summary>
    /// <returns>A ArcPrimitive created from bentley geometryNET.</returns>
    protected override BGNET.CurvePrimitive BuildCurvePrimitive()
    {
      return BGConverter.ToBGCurvePrimitive(this);
    }

    /// <summary>
    /// Return the start point of this arc.
    /// </summary>
    /// <returns>A start point of this arc.</returns>
    protected override Point2D BuildStartPoint()
    {
      return PointAtAngle(StartAngle);
    }

    /// <summary>
    /// Return the end point of this arc.
    /// </summary>
    /// <returns>An end point of this arc.</returns>
    protected override Point2D BuildEndPoint()
    {
      return PointAtAngle(StartAngle + SweepAngle);
    }
    #endregion Protected methods
    #region Public properties
    /// <summary>
    /// Return the type of curve.
    /// </summary>
    public override Curve2DType CurveType => Curve2DType.EllipticalArc;

    /// <summary>
    /// Return true if the arc is already closed.
    /// </summary>
    /// <param name="proportionalTolerance">tolerance on ratio of error to actual magnitude.</param>
    /// <param name="absoluteTolerance">tolerance on absolute error.</param>
    /// <returns>True if the arc is closed.</returns>
    public override bool IsClosed(double proportionalTolerance, double absoluteTolerance)
    {
      // Detect a sweep angle of exactly or close to (= or +- 2PI) and that the start and end points are basically on top of each other.
      const double sweepTolerance = Math.PI / 10.0;

      // Both tests must hold. The sweep must be within PI/10 of a full turn: 6.0 rad passes, 5.9
      // does not. The end points must also coincide within tolerance.
      return (Math.Abs(Math.Abs(SweepAngle) - MathHelper.TwoPi) < sweepTolerance)
        && StartPoint.Equals(EndPoint, proportionalTolerance, absoluteTolerance);
    }

    /// <summary>
    /// Return the length of the arc.
    /// </summary>
    /// <returns>Length of the arc.</returns>
    public override double Length()
    {
      return m_ellipse.ArcLength();
    }

    /// <summary>
    /// Returns a reversed arc.
    /// </summary>
    /// <returns>Newly reversed arc.</returns>
    protected override Curve2D InternalReversed()
    {
      BGNET.DEllipse3d newEllipse = m_ellipse;
      newEllipse.ReverseInPlace();
      return new EllipticalArc2D(newEllipse);
    }

    /// <summary>
    /// Returns a portion of the arc.
    /// </summary>
    /// <param name="startFraction">A start fraction of the arc to get the portion of it.</param>
    /// <param name="endFraction">An end fraction of the arc to get the portion of it.</param>
    /// <returns>A newly created arc.</returns>
    protected override Curve2D InternalPortion(double startFraction, double endFraction)
    {
      // Fractions are mapped through ellipse angles. An endFraction below startFraction gives a
      // negative sweep, so the portion runs opposite to this arc. The constructor then normalizes
      // the result.
      double startAngle = m_ellipse.AngleAtFraction(startFraction).Radians;
      double sweepAngle = m_ellipse.AngleAtFraction(endFraction).Radians - startAngle;
      BGNET.DEllipse3d newEllipse = m_ellipse;
      newEllipse.StartAngle = BGNET.Angle.FromRadians(startAngle);
      newEllipse.SweepAngle = BGNET.Angle.FromRadians(sweepAngle);
      return new EllipticalArc2D(newEllipse);
    }

    internal override BGNET.DPoint3d InternalClosestPoint(BGNET.DPoint3d point, bool boundedAtStart, bool boundedAtEnd, out double fraction)
    {
      // The library call takes a single bounding flag, so it clips only when both ends are
      // bounded. With one bounded end it works unbounded, and the fraction is corrected below.
      bool bounded = boundedAtStart && boundedAtEnd;

      BGNET.DPoint3d closest;
      m_ellipse.ClosestFractionAndPointXY(point, bounded, out fraction, out closest);

      const double TwoPi = Math.PI * 2.0;
      double sweepAngle = System.Math.Abs(this.SweepAngle);
      // Worked example: sweep PI/2 and fraction -0.5, which is 45 degrees before the start.
      // sweepAngle2 = PI/4 and sweepAngle3 = 2PI - PI/4 - PI/2 = 5PI/4, so fraction = 1 + 2.5 =
      // 3.5. That is the same point, reached by continuing past the unbounded end.
      if (boundedAtStart && fraction < 0.0)
      {
        // The fraction is outside the arc. Calculate a fraction for the alternative, where the swept angle is around 360deg minus sweepAngle.
        double sweepAngle2 = -fraction * sweepAngle;
        double sweepAngle3 = TwoPi - sweepAngle2 - sweepAngle;
        fraction = 1.0 + sweepAngle3 / sweepAngle;
      }
      else if (boundedAtEnd && fraction > 1.0)
      {
        // The fraction is outside the arc. Calculate a fraction for the alternative, where the swept angle is around 360deg minus sweepAngle.
        double sweepAngle2 = (fraction - 1.0) * sweepAngle;
        double sweepAngle3 = TwoPi - sweepAngle2 - sweepAngle;
        fraction = -sweepAngle3 / sweepAngle;
      }
      // The closest point itself is not recomputed; only the fraction is re-expressed.
      return closest;
    }

    /// <summary>
    /// Returns a polyline that is clipped out from the arc.
    /// </summary>
    /// <param name="maxError">A maximum error to consider that a polyline is clipped out from the arc.</param>
    /// <returns>A clipped out polyline from the arc.</returns>
    /// <remarks>
    /// Requirement: maxError must be non-negative.
    /// <para>
    /// Ensures: the returned shape is approximately the same as the original shape within the specified error.
    /// </para>
    /// </remarks>
    public override Polyline2D ToPolyline(double maxError)
    {
      if (maxError <= 0.0)
      {
        ExceptionHelper.ThrowArgumentInvalid(nameof(maxError),
        "MaxError must be non-negative.");
      }

      // Each segment spans at most PI/32, so a full circle always gets at least 64 segments,
      // however large maxError is.
      const double arcTolerance = Math.PI / 32.0; // maximum angle per polyline segment.

      // Find the max length of the ellipse semi-axis vectors;  because a polyline needs to construct a curve
      // that is not smaller than the ellipse semi-axis vectors which are usually smaller than or the same length with another.
      double radius0 = Vector0.Magnitude();
      double radius90 = Vector90.Magnitude();
      // The larger semi-axis is the conservative choice, because chord height grows with radius.
      double majorRadius = Math.Max(radius0, radius90);

      // Triangles with same vertex from a chord of the arc could have a height from circle to ellipse if an ellipse radius is longer than another, describe as
      // the introduction of https://en.wikipedia.org/wiki/Circular_segment with having (1- maxError / majorRadius) proportion.
      // The below cosine defines an angle between the vector along the arc and the tangent vector at the same point.
      double cosAngle = 1.0 - maxError / majorRadius;
      // This default applies when maxError reaches majorRadius (cosAngle <= 0), including a
      // zero-size arc where maxError / 0 is infinity. The error limit is then ignored and PI/32
      // governs.
      double cross = MathHelper.Pi; // 180.0 * Math.PI / 180.0
      if (cosAngle > 0.0)
      {
        // This is the chord angle a whose sagitta equals maxError: r(1 - cos(a/2)) = maxError. For
        // example, majorRadius 1000 and maxError 0.1 give cosAngle 0.9999 and cross about 0.0283
        // rad, which beats PI/32 (about 0.0982).
        cross = 2.0 * Math.Acos(cosAngle);
      }

      double angleTolerance = Math.Min(arcTolerance, cross);

      // The +1 guarantees at least one division, even for a zero sweep. Continuing the example, a
      // 1 rad sweep gives floor(35.36) + 1 = 36 divisions. With maxError 0.01 and radius 1, PI/32
      // governs and gives floor(10.19) + 1 = 11.
      int divisions = (int)Math.Floor(Math.Abs(this.SweepAngle / angleTolerance)) + 1;
      return this.GeneratePolyline(divisions);
    }
    #endregion Public properties

    #region Additional stuffs

    /// <summary>
    /// Unit tangent of this arc at its end.
    /// </summary>
    /// <remarks>
    /// This value is the unit tangent at the End point. This value is the negation of the unit tangent
    /// if this arc were to be reversed. 
    /// </remarks>
    public override Vector2D EndUnitTangent
    {
      get { return DirectionAtAngle(StartAngle + SweepAngle); }
    }

    /// <summary>
    /// Unit tangent of this arc at its start.
    /// </summary>
    /// <remarks>
    /// This value is the unit tangent at the Start point.
    /// </remarks>
    public override Vector2D StartUnitTangent
    {
      get { return DirectionAtAngle(StartAngle); }
    }

    /// <summary>
    /// Determine the properties of a point on this arc at given fraction.
    /// </summary>
    /// <param name="fraction">A fraction of the arc to determine the point on it.</param>
    /// <returns>A CurvePointDetails2D that was determined at given fraction.</returns>
    public override CurvePointDetails2D PointDetailsAtFraction(double fraction)
    {
      BGNET.DVector3d tangent;
      BGNET.DPoint3d point = m_ellipse.PointAtFraction(fraction, out tangent);
      tangent.TryNormalizeInPlace();
      return new CurvePointDetails2D(point, fraction, tangent, this);
    }

    /// <summary>
    /// Determine a point of this arc at given fraction.
    /// </summary>
    /// <param name="fraction">A fraction of the arc to determine the point on it.</param>
    /// <returns>A point on this arc.</returns>
    public override Point2D PointAtFraction(double fraction)
    {
      // Exact end fractions return the cached end points, so results at the ends match StartPoint
      // and EndPoint exactly.
      if (fraction == 0.0)
        return StartPoint;
      if (fraction == 1.0)
        return EndPoint;
      return new Point2D(m_ellipse.PointAtFraction(fraction));
    }

    /// <summary>
    /// Return intersection points between a segment and this arc.
    /// </summary>
    /// <param name="segment">Any arbitrary segment</param>
    /// <returns>Null if there is no intersection. If intersect, returns all points as a list.</returns>
    public override List<Point2D> IntersectionPoints(LineSegment2D segment)
    {
      // The first flag bounds the arc and the second bounds the segment. Both are bounded, so only
      // points lying on both pieces are reported.
      bool boundedAtStart = true;
      bool boundedAtEnd = true;
      List<double> angles = new List<double>(2);
      List<BGNET.DPoint3d> arcPointsAtAngles = new List<BGNET.DPoint3d>(2);
      List<double> fractions = new List<double>(2);
      List<BGNET.DPoint3d> linePointsAtFractions = new List<BGNET.DPoint3d>(2);
      // Null is returned, never an empty list, both on library failure and when no points are
      // found. Only arc-side points are kept; the angles and segment fractions are discarded.
      if (!BGNET.DEllipse3d.IntersectXY(m_ellipse, boundedAtStart, segment.ToDSegment3d(), boundedAtEnd,
        angles, arcPointsAtAngles,
        fractions, linePointsAtFractions))
        return null;

      if (arcPointsAtAngles.Count == 0)
        return null;

      List<Point2D> intersectionPoints = new List<Point2D>(arcPointsAtAngles.Count);
      foreach (BGNET.DPoint3d pointA in arcPointsAtAngles)
        intersectionPoints.Add(new Point2D(pointA));
      return intersectionPoints;
    }

    /// <summary>
    /// Returns a center point of this arc.
    /// </summary>
    public Point2D Center
    {
      get
      {
        // Lazy cache: CompareExchange keeps the first stored instance, so concurrent callers all
        // get the same object. A value supplied by a constructor is returned unchanged.
        if (m_cachedCenter != null)
          return m_cachedCenter;
        Point2D tmp = new Point2D(m_ellipse.Center);
        System.Threading.Interlocked.CompareExchange(ref m_cachedCenter, tmp, null);
        return m_cachedCenter;
      }
    }

    /// <summary>
    /// Returns a vector 0th degree direction from the center.
    /// </summary>
    public Vector2D Vector0
    {
      get
      {
        if (m_cachedVector0 != null)
          return m_cachedVector0;
        Vector2D tmp = new Vector2D(m_ellipse.Vector0);
        System.Threading.Interlocked.CompareExchange(ref m_cachedVector0, tmp, null);
        return m_cachedVector0;
      }
    }

    /// <summary>
    /// Returns a vector vector90 direction from the center.
    /// </summary>
    public Vector2D Vector90
    {
      get
      {
        // This is null after a constructor flipped Vector90, so it is rebuilt from the cleaned
        // ellipse.
        if (m_cachedVector90 != null)
          return m_cachedVector90;
        Vector2D tmp = new Vector2D(m_ellipse.Vector90);
        System.Threading.Interlocked.CompareExchange(ref m_cachedVector90, tmp, null);
        return m_cachedVector90;
      }
    }

    /// <summary>
    /// Returns a starting angle of this arc.
    /// </summary>
    public double StartAngle => m_ellipse.StartAngle.Radians;

    /// <summary>
    /// Returns a angle from this arc.
    /// </summary>
    public double SweepAngle => m_ellipse.SweepAngle.Radians;

    #endregion Additional stuffs
    #region Additional methods

    /// <summary>
    /// Returns the magnitude of Vector0.
    /// </summary>
    /// <returns>The magnitude of Vector0.</returns>
    public double Radius0()
    {
      return m_ellipse.Vector0.Magnitude;
    }

    /// <summary>
    /// Returns the magnitude of Vector90.
    /// </summary>
    /// <returns>The magnitude of Vector90.</returns>
    public double Radius90()
    {
      return m_ellipse.Vector90.Magnitude;
    }

    /// <summary>
    /// Returns a unit vector0 of this arc.
    /// </summary>
    /// <returns>Unitized vector0.</returns>
    public Vector2D UnitVector0()
    {
      return Vector0.UnitVector();
    }

    /// <summary>
    /// Returns a unit vector90 of this arc.
    /// </summary>
    /// <returns>Unitized vector90.</returns>
    public Vector2D UnitVector90()
    {
      return Vector90.UnitVector();
    }

    /// <summary>
    /// Returns true of the vectors 0 and 90 are of equal length.
    /// </summary>
    /// <returns>True if the vectors 0 and 90 have the same magnitude.</returns>
    public bool IsCircular()
    {
      return m_ellipse.IsCircular();
    }

    /// <summary>
    /// The average of the magnitudes of the two axis vectors of this elliptical arc.
    /// </summary>
    /// <returns>The average of the magnitudes of the two axis vectors.</returns>
    public double AverageRadius()
    {
      return 0.5 * (m_ellipse.Vector0.Magnitude + m_ellipse.Vector90.Magnitude);
    }

    /// <summary>
    /// Returns a polyline with given number of divisions that is drawn from this arc.
    /// </summary>
    /// <param name="divisions">A number of divisions of the arc to create a polyline.</param>
    /// <returns>A polyline that was generated.</returns>
    public Polyline2D GeneratePolyline(int divisions)
    {
      // divisions must be at least 1; with 0, the only fraction computed is 0/0, which is NaN.
      int numPoints = divisions + 1;
      Point2D[] points = new Point2D[numPoints];
      for (int i = 0; i < numPoints; i++)
      {
        double fraction = (double)i / (double)divisions;
        points[i] = PointAtFraction(fraction);
      }

      // Note that there are often small differences at full 360 degree multiples.
      // Any such roundoffs are fixed up here:
      if (SweepAngle == MathHelper.TwoPi)
        points[numPoints - 1] = points[0];

      return new Polyline2D(points, PolylineCreationFlags.None);
    }

    /// <summary>
    /// Converts an elliptical arc into an ellipse.
    /// </summary>
    /// <returns>An ellipse that was converted from an elliptical arc.</returns>
    public BGNET.DEllipse3d ToDEllipse3d()
    {
      return m_ellipse;
    }

    /// <summary>
    /// Create a portion of the elliptical arc.
    /// </summary>
    /// <param name="startFraction">position on arc where to start the portion. 0 means start of the arc. 1 means end of the arc.</param>
    /// <param name="endFraction">position on arc where to end the portion. 0 means start of the arc. 1 means end of the arc.</param>
    /// <returns>Returns an EllipticalArc2D that is a portion of the arc.</returns>
    public new EllipticalArc2D Portion(double startFraction, double endFraction)
    {
      return (EllipticalArc2D)InternalPortion(startFraction, endFraction);
    }

    /// <summary>
    /// Returns a point at a given angle of this arc.
    /// </summary>
    /// <param name="angle">An angle to determine its coordinates.</param>
    /// <returns>A point at a given angle of this arc.</returns>
    Point2D PointAtAngle(double angle)
    {
      return new Point2D(m_ellipse.PointAtAngle(BGNET.Angle.FromRadians(angle)));
    }

    /// <summary>
    /// Returns a direction at a given angle of this arc.
    /// </summary>
    /// <param name="angle">An angle to determine its direction angle.</param>
    /// <returns>A direction at a given angle of this arc.</returns>
    Vector2D DirectionAtAngle(double angle)
    {
      BGNET.DVector3d vector;
      m_ellipse.PointAtAngle(BGNET.Angle.FromRadians(angle), out vector);
      vector.NormalizeInPlace();
      return new Vector2D(vector);
    }

    /// <summary>
    /// Tests and updates the annular structure of the ellipse. The postconditions are:
    /// - the normal (cross product of vector0 and vector90) is in the direction of the Z axis.
    /// - the sweep angle has a magnitude no larger than a full revolution, i.e. +/-360 degrees
    /// - the start angle and the sweep angle have the same sign
    /// </summary>
    /// <param name="ellipse">Ellipse to clean.</param>
    /// <returns></returns>
    private static bool CleanEllipse(ref BGNET.DEllipse3d ellipse)
    {
      // The normal is cleaned first because a flip negates the angles. The angle pass then runs
      // even when no flip happened.
      bool normalChanged = CleanEllipseNormal(ref ellipse);
      bool angleChanged = CleanEllipseAngles(ref ellipse);
      // Only the center's Z is checked here; CleanEllipseNormal has already required a normal with
      // zero X and Y.
      if (ellipse.Center.Z != 0.0)
        ExceptionHelper.ThrowInternalError("ellipse that is not centered in x-y plane");

      return normalChanged || angleChanged;
    }

    /// <summary>
    /// Tests and updates the normal of the ellipse. The postconditions are:
    /// - the normal (cross product of vector0 and vector90) is in the direction of the Z axis (or "zero")
    /// </summary>
    /// <param name="ellipse">Ellipse to clean.</param>
    /// <returns></returns>
    private static bool CleanEllipseNormal(ref BGNET.DEllipse3d ellipse)
    {
      var normal = ellipse.RawNormal;
      // These are exact zero tests, so any X or Y component in the normal, however tiny, throws.
      if ((normal.X != 0.0) || (normal.Y != 0.0))
        ExceptionHelper.ThrowInternalError("ellipse that is not parallel to x-y plane");
      if (ellipse.RawNormal.Z > 0.0)
        return false; // The normal is already positive z. Preserve the vector0 and vector90, which might include -0.0 values.

      // Negating Vector90 and both angles traces the same points: C + V0 cos(-t) + (-V90) sin(-t)
      // = C + V0 cos t + V90 sin t. A zero normal also takes this path and reports a change.
      ellipse.Vector90 = ellipse.Vector90 * -1.0;
      ellipse.StartAngle = -ellipse.StartAngle;
      ellipse.SweepAngle = -ellipse.SweepAngle;
      // Negation can leave the start angle negative, so it is renormalized.
      CleanEllipseAngles(ref ellipse);
      return true;
    }

    /// <summary>
    /// Tests and updates the angles of the ellipse. The postconditions are:
    /// - the sweep angle has a magnitude no larger than a full revolution, i.e. +/-360 degrees
    /// </summary>
    /// <param name="ellipse">Ellipse to clean.</param>
    /// <returns></returns>
    private static bool CleanEllipseAngles(ref BGNET.DEllipse3d ellipse)
    {
      double startAngle = ellipse.StartAngle.Radians;
      double sweepAngle = ellipse.SweepAngle.Radians;

      const double MaxAngleMagnitude = 6.346017160251382; // 2PI plus one percent
      // Sweeps up to one percent past a full turn are accepted and clamped to +/-2PI below; for
      // example, 6.3 becomes 2PI, while 6.35 throws.
      if (System.Math.Abs(sweepAngle) > MaxAngleMagnitude)
        ExceptionHelper.ThrowArgumentInvalid(nameof(sweepAngle), "The angle must be between -2PI and 2PI (inclusive).");

      //// After that, limit sweep angle to no more than a full revolution.  Normalize the start angle.
      sweepAngle = Math.Min(sweepAngle, MathHelper.TwoPi);
      sweepAngle = Math.Max(sweepAngle, -MathHelper.TwoPi);
      startAngle = MathHelper.NormalizeAngle(startAngle); // (Returns 2PI if startAngle is initially -0.0)

      // The comparison is made after clamping, so an in-range sweep with an already normal start
      // angle reports no change.
      bool modified = (startAngle != ellipse.StartAngle.Radians) || (sweepAngle != ellipse.SweepAngle.Radians);

      ellipse.StartAngle = BGNET.Angle.FromRadians(startAngle);
      ellipse.SweepAngle = BGNET.Angle.FromRadians(sweepAngle);
      return modified;
    }
    #endregion Additional methods
  }
}
