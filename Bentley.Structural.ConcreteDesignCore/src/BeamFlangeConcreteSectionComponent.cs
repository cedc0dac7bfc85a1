/*
 * Builds a rectangular flange attached to one side of a beam web. The flange's outline is worked
 * out once, before the base constructor runs, and uses the web's shape and concrete. CalcShape
 * finds where the flange's mid-thickness elevation crosses the web centerline, which WebCenterline
 * draws between the midpoints of the web's two horizontal edges. It then extends a rectangle of
 * the given thickness left or right from that point and subtracts the web, so the flange does not
 * overlap it.
 */
using BiaxialInteraction.Calculator;
using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
  public abstract class BeamFlangeConcreteSectionComponent : ConcreteSectionComponent
  {
    public enum Side
    {
      Left = 0,
      Right = 1
    };

    private readonly double m_topElevation;
    private readonly double m_thickness;
    private readonly double m_flangeLength;
    private readonly Side m_side;

    public BeamFlangeConcreteSectionComponent(
      IConcreteSectionComponent webComponent, 
      double topElevation, 
      double thickness, 
      double flangeLength,
      Side side)
      : base(
        CalcShape(webComponent.Shape, topElevation, thickness, flangeLength, side),
        webComponent.Concrete,
        false,
        false,
        false)
    {
      m_topElevation = topElevation;
      m_thickness = thickness;
      m_flangeLength = flangeLength;
      m_side = side;
    }

    private static IShape2D CalcShape(
      IShape2D webShape,
      double topElevation,
      double thickness,
      double flangeLength,
      Side side)
    {
      // create line to intersect the web outline
      double yCentroid = topElevation - thickness / 2.0;
      IBoundingBox2D webBB = webShape.BoundingBox();
      var cutLine = Create.LineSegment2D(webBB.MinPoint.X - webBB.DiagonalLength(), yCentroid, webBB.MaxPoint.X + webBB.DiagonalLength(), yCentroid);

      // The cast yields null when the intersection is not a single point, for example when the
      // mid-thickness elevation is above or below the centerline. Example: top 600 and thickness
      // 150 give a cut at y = 525.
      var intPoint = WebCenterline(webShape).Intersection(cutLine) as IPoint2D;
      if (intPoint == null)
        throw new Exception("flange elevation does not intersect web centerline");

      // create flange rectangle
      IVector2D modelX = Create.Vector2D(1, 0);
      // A left flange runs toward negative X, and a right flange toward positive X.
      var modelXMult = side == Side.Left ? -1 : 1;
      IVector2D modelY = Create.Vector2D(0, 1);
      IPoint2D flangeEnd = intPoint.Translated(modelX.Times(flangeLength * modelXMult));
      // The four corners go from the centerline point to the far end at the top, then back along
      // the bottom. Example: point (0, 525), length 1000, thickness 150, right side gives x
      // 0..1000 and y 450..600.
      var flangeRect = Create.Polygon2D(new[]
        {
          intPoint.Translated(modelY.Times(thickness / 2)),
          flangeEnd.Translated(modelY.Times(thickness / 2)),
          flangeEnd.Translated(modelY.Times(-thickness / 2)),
          intPoint.Translated(modelY.Times(-thickness / 2))
        });

      return flangeRect.Subtract(webShape);
    }

    private static ILineSegment2D WebCenterline(IShape2D webShape)
    {
      IVector2D xDir = Create.Vector2D(1, 0);
      // Only the first surface's outer perimeter is used, flattened at a tighter 0.1 mm tolerance.
      IPolyline2D webPolyline = webShape.Surface(0).Perimeter.ToPolyline(0.1 * CoreUnits.Millimeter);
      var points = new List<IPoint2D>();
      for (int i = 0; i < webPolyline.SegmentCount; ++i)
      {
        ILineSegment2D webSeg = webPolyline.Segment(i);
        // Edges within 0.0001 of parallel to X count as horizontal. Each one adds its midpoint,
        // and a web needs exactly two such edges.
        if (Math.Abs(webSeg.UnitVector().DotProduct(xDir)).ToleranceEquals(1, 0.0001))
          points.Add(webSeg.PointAtFraction(0.5));
      }
      if (points.Count() != 2)
        throw new Exception("Wrong number of points in BeamFlangeConcreteSectionComponent.WebCenterLine()");
      return Create.LineSegment2D(points[0], points[1]);
    }

    #region Properties

    private double TopElevation
    {
      get { return m_topElevation; }
    }

    /// <summary>
    /// Uses the same mid-thickness formula that CalcShape uses to place the flange.
    /// </summary>
    private double CentroidElevation
    {
      get { return m_topElevation - m_thickness / 2; }
    }

    private double Thickness
    {
      get { return m_thickness; }
    }

    private double FlangeLength
    {
      get { return m_flangeLength; }
    }

    private Side Position
    {
      get { return m_side; }
    }

    #endregion Properties

  }
}
