using Bentley.Structural.GeometryApi1;
namespace Bentley.Structural.Geometry
{
  /// <summary>
  /// Definition of ICurveIntersectionDetails2D, and its base implementation.
  /// </summary>
  public class CurveIntersectionDetails2D : ICurveIntersectionDetails2D
  {
    #region Fields
    /// <summary>
    /// Each constructor sets exactly one of m_intersectionPoint and m_intersectionCurve. IsPoint,
    /// IsCurve and Intersection all depend on which one is non-null, so a null first argument
    /// leaves both flags false.
    /// </summary>
    Point2D m_intersectionPoint;
    Curve2D m_intersectionCurve; // colinear, coincdient or tangent curve that intersects with the other curve.
    Curve2D m_curveA;
    Curve2D m_curveB;
    /// <summary>
    /// For a point intersection, the start and end fractions on each curve hold the same value.
    /// </summary>
    double m_startFractionA;
    double m_endFractionA;
    double m_startFractionB;
    double m_endFractionB;
    #endregion Fields

    #region Interface implementation

    /// <summary>
    /// The explicit interface members forward to the typed public properties, so both views always
    /// report the same values.
    /// </summary>
    IGeometric2D ICurveIntersectionDetails2D.Intersection => Intersection;

    IPoint2D ICurveIntersectionDetails2D.IntersectionPoint => IntersectionPoint;

    ICurve2D ICurveIntersectionDetails2D.IntersectionCurve => IntersectionCurve;

    bool ICurveIntersectionDetails2D.IsPoint => IsPoint;

    bool ICurveIntersectionDetails2D.IsCurve => IsCurve;

    ICurve2D ICurveIntersectionDetails2D.CurveA => CurveA;

    ICurve2D ICurveIntersectionDetails2D.CurveB => CurveB;

    double ICurveIntersectionDetails2D.StartFractionA => StartFractionA;

    double ICurveIntersectionDetails2D.EndFractionA => EndFractionA;

    double ICurveIntersectionDetails2D.StartFractionB => StartFractionB;

    double ICurveIntersectionDetails2D.EndFractionB => EndFractionB;
    #endregion Interface implementation

    #region Constructors
    /// <summary>
    /// Constructor for a point intersection.
    /// </summary>
    /// <param name="point">The intersection point.</param>
    /// <param name="curveA">The first curve in the intersection.</param>
    /// <param name="fractionA">The fraction along the first curve, where the point lies.</param>
    /// <param name="curveB">The second curve in the intersection.</param>
    /// <param name="fractionB">The fraction along the second curve, where the point lies.</param>
    public CurveIntersectionDetails2D(Point2D point, Curve2D curveA, double fractionA, Curve2D curveB, double fractionB)
    {
      // m_intersectionCurve stays null here, which makes IsPoint true and IsCurve false.
      m_intersectionPoint = point;
      m_curveA = curveA;
      m_startFractionA = fractionA;
      m_endFractionA = fractionA;

      m_curveB = curveB;
      m_startFractionB = fractionB;
      m_endFractionB = fractionB;
    }

    /// <summary>
    /// Constructor for a curve intersection.
    /// </summary>
    /// <param name="curve">The intersection curve.</param>
    /// <param name="curveA">The first curve in the intersection.</param>
    /// <param name="startFractionA">The fraction along the first curve, where the curve begins.</param>
    /// <param name="endFractionA">The fraction along the first curve, where the curve ends.</param>
    /// <param name="curveB">The second curve in the intersection.</param>
    /// <param name="startFractionB">The fraction along the second curve, where the curve begins.</param>
    /// <param name="endFractionB">The fraction along the second curve, where the curve ends.</param>
    public CurveIntersectionDetails2D(Curve2D curve, Curve2D curveA, double startFractionA, double endFractionA, Curve2D curveB, double startFractionB, double endFractionB)
    {
      // m_intersectionPoint stays null here. The fractions are stored as given, and start is not
      // required to be below end.
      m_intersectionCurve = curve;
      m_curveA = curveA;
      m_startFractionA = startFractionA;
      m_endFractionA = endFractionA;

      m_curveB = curveB;
      m_startFractionB = startFractionB;
      m_endFractionB = endFractionB;
    }
    #endregion Constructors
    #region Properties

    /// <summary>
    /// If the curves intersect at a point, that point. If the curves are colinear or conincident or tangent over a length, the intersection curve.
    /// </summary>
    public Geometric2D Intersection => m_intersectionPoint ?? (Geometric2D)m_intersectionCurve;

    /// <summary>
    /// If the curves intersect at a point, that point: otherwise null.
    /// </summary>
    public Point2D IntersectionPoint => m_intersectionPoint;

    /// <summary>
    /// If the curves are colinear or coincident / tangent over a length, an intersection curve. Otherwise null.
    /// </summary>
    public Curve2D IntersectionCurve => m_intersectionCurve;

    /// <summary>
    /// s true, if curves intersect at a point / are tangent at this point; Otherwise false.
    /// </summary>
    public bool IsPoint => m_intersectionPoint != null;

    /// <summary>
    /// True, if curves are coincident / colinear / tangent over a length; Otherwise false.
    /// </summary>
    public bool IsCurve => m_intersectionCurve != null;

    /// <summary>
    /// The 1st of the two intersected curves.
    /// </summary>
    public Curve2D CurveA => m_curveA;

    /// <summary>
    /// The 2nd of the two intersected curves.
    /// </summary>
    public Curve2D CurveB => m_curveB;

    /// <summary>
    /// Fraction of the start of the incoming intersection curve on the 1st intersected curve.
    /// </summary>
    public double StartFractionA => m_startFractionA;

    /// <summary>
    /// Fraction of the  end of the incoming intersection curve on the 1st intersected curve.
    /// </summary>
    public double EndFractionA => m_endFractionA;

    /// <summary>
    /// Fraction of the start of the incoming intersection curve on the 2nd intersected curve.
    /// </summary>
    public double StartFractionB => m_startFractionB;

    /// <summary>
    /// Fraction of the  end of the incoming intersection curve on the 2nd intersected curve.
    /// </summary>
    public double EndFractionB => m_endFractionB;
    #endregion
  }
}
