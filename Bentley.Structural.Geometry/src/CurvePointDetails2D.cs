using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Geometry
{
  /// <summary>
  /// Implements ICurvePointDetails2D.
  /// </summary>
  public class CurvePointDetails2D : ICurvePointDetails2D
  {
    #region Fields
    /// <summary>
    /// Values are stored as given. The first constructor does no normalization, so callers must
    /// pass a tangent that is already unit length.
    /// </summary>
    private Point2D m_point;
    private Vector2D m_UnitTangent;
    private double m_fraction;
    private Curve2D m_curve;
    #endregion Fields

    #region Interface implementation

    IPoint2D ICurvePointDetails2D.Point => Point;

    IVector2D ICurvePointDetails2D.UnitTangent => UnitTangent;

    double ICurvePointDetails2D.Fraction => Fraction;

    ICurve2D ICurvePointDetails2D.Curve => Curve;
    #endregion Interface implementation
    #region Constructors
    public CurvePointDetails2D(Point2D point, double fraction, Vector2D unitTangent, Curve2D curve)
    {
      m_point = point;
      m_fraction = fraction;
      m_UnitTangent = unitTangent;
      m_curve = curve;
    }

    /// <summary>
    /// The curve is dereferenced here, so it must be non-null. The tangent is wrapped without
    /// normalizing; EllipticalArc2D normalizes it before calling.
    /// </summary>
    public CurvePointDetails2D(Bentley.GeometryNET.DPoint3d point, double fraction, Bentley.GeometryNET.DVector3d unitTangent, Curve2D curve)
    {
      m_point = curve.CachedPoint(fraction, point);
      m_fraction = fraction;
      m_UnitTangent = new Vector2D(unitTangent);
      m_curve = curve;
    }
    #endregion Constructors
    #region Properties
    /// <summary>
    /// Point on a curve at the search location.
    /// </summary>
    public Point2D Point => m_point;

    /// <summary>
    /// Unit tangent vector on a curve at the search location.
    /// </summary>
    public Vector2D UnitTangent => m_UnitTangent;

    /// <summary>
    /// Fraction of the point on a curve at the search location.
    /// </summary>
    public double Fraction => m_fraction;

    /// <summary>
    /// The curve the point is on.
    /// </summary>
    public Curve2D Curve => m_curve;
    #endregion Properties
  }
}
