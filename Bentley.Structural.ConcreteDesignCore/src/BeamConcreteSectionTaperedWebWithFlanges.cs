/*
 * Builds a flanged beam section from one quadrilateral web and any number of flange components,
 * and measures the web's depth and its narrowest and widest widths. The constructor hands the web
 * and flanges to the base section as one component list, then keeps the flanges and the web and
 * derives the web dimensions from the web's outline. CalcWebDimensions rejects any web outline
 * that is not a single hole-free four-sided polygon with exactly two horizontal edges. The two
 * non-horizontal edges may slope, so the web can taper from top to bottom.
 */
using Bentley.Structural.GeometryApi1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{ 
  public abstract class BeamConcreteSectionTaperedWebWithFlanges : ConcreteSection
  {
    /// <summary>
    /// Set once in the constructor by CalcWebDimensions from the web outline, and never changed
    /// afterwards.
    /// </summary>
    private readonly double m_webTopElevation;
    private readonly double m_webDepth;
    private readonly double m_webWidthMin;
    private readonly double m_webWidthMax;

    private readonly IConcreteSectionComponent m_webComponent;
    private readonly IEnumerable<BeamFlangeConcreteSectionComponent> m_flanges = new List<BeamFlangeConcreteSectionComponent>();

    /// <summary>
    /// The base constructor runs before this body and gets the components from ComponentList. The
    /// side torsion cover is passed twice, followed by the top and bottom covers.
    /// </summary>
    public BeamConcreteSectionTaperedWebWithFlanges(
      IConcreteSectionComponent webComponent,
      IEnumerable<BeamFlangeConcreteSectionComponent> flanges,
      double topTorsionCover,
      double bottomTorsionCover,
      double sideTorsionCover,
      ISpanData spanData,
      ISpanSegmentData spanSegmentData,
      BiaxialInteraction.Calculator.IStrainDistributionSteps strainDistribution,
      IEnumerable<int> interactionSurfaceCacheTypes,
      IEnumerable<int> elasticSolverCacheTypes)
      : base(
        ComponentList(webComponent, flanges),
        sideTorsionCover,
        sideTorsionCover,
        topTorsionCover,
        bottomTorsionCover,
        spanData,
        spanSegmentData,
        ShapeType.Flanged,
        strainDistribution,
        interactionSurfaceCacheTypes,
        elasticSolverCacheTypes)
    {
      // ToList takes a snapshot, so later changes to the caller's sequence do not reach this
      // section; a null sequence makes ToList throw.
      m_flanges = flanges.ToList();
      CalcWebDimensions(webComponent, out m_webTopElevation, out m_webDepth, out m_webWidthMin, out m_webWidthMax);
      m_webComponent = webComponent;

      CheckData();
    }

    /// <summary>
    /// The web goes first, followed by the flanges in their given order. A null web or a null
    /// flange sequence is left out instead of throwing.
    /// </summary>
    private static List<IConcreteSectionComponent> ComponentList(
      IConcreteSectionComponent webComponent,
      IEnumerable<BeamFlangeConcreteSectionComponent> flanges)
    {
      var retVal = new List<IConcreteSectionComponent>();
      if (webComponent != null)
        retVal.Add(webComponent);
      if (flanges != null)
        retVal.AddRange(flanges);
      return retVal;
    }

    private static void CalcWebDimensions(
      IConcreteSectionComponent webComponent,
      out double webTopElevation,
      out double webDepth,
      out double webWidthMin,
      out double webWidthMax)
    {
      IShape2D shape = webComponent.Shape;
      if (shape.SurfaceCount != 1)
        throw new Exception("simplified beam flanged section web must contain exactly one surface");
      ISurface2D surface = shape.Surface(0);
      if (surface.HoleCount > 0)
        throw new Exception("simplified beam flanged section web cannot contain holes");
      // The perimeter is flattened with a 1 mm tolerance, so any curved edge becomes several
      // segments and fails the four-segment check.
      IPolyline2D polygonal = surface.Perimeter.ToPolyline(1 * CoreUnits.Millimeter);
      if (polygonal.SegmentCount != 4)
        throw new Exception("only quadrilaterals supported in simplified beam flanged section");
      IVector2D xVector = Create.Vector2D(1, 0);
      var horizontalSegs = new List<ILineSegment2D>();
      var verticalSegs = new List<ILineSegment2D>();
      for (int i = 0; i < polygonal.SegmentCount; ++i)
      {
        ILineSegment2D segment = polygonal.Segment(i);
        // An edge counts as horizontal when its unit direction is parallel to X within 0.0001, in
        // either direction. Every other edge, sloped or vertical, goes into verticalSegs.
        if (Math.Abs(segment.UnitVector().DotProduct(xVector)).ToleranceEquals(1, 0.0001))
          horizontalSegs.Add(segment);
        else
          verticalSegs.Add(segment);
      }
      if (horizontalSegs.Count != 2)
        throw new Exception("simplified beam flanged section web shape top and bottom must be horizontal");
      // Each horizontal edge has one Y, so its start point gives its elevation. The higher edge
      // gives the web's top, and the difference between the two edges gives its depth.
      var maxElev = Math.Max(horizontalSegs[0].StartPoint.Y, horizontalSegs[1].StartPoint.Y);
      var minElev = Math.Min(horizontalSegs[0].StartPoint.Y, horizontalSegs[1].StartPoint.Y);
      webTopElevation = maxElev;
      webDepth = maxElev - minElev;
      IBoundingBox2D leftBb = verticalSegs[0].BoundingBox();
      IBoundingBox2D rightBb = verticalSegs[1].BoundingBox();
      // Comparing opposite bounding-box extremes of the two side edges gives the bottom and top
      // widths, whichever side is listed first. Example: sides at x 100..150 and x -150..-100 give
      // |100-(-100)| = 200 and |150-(-150)| = 300. The same pair comes out if the sides are
      // swapped.
      var widthOption1 = Math.Abs(leftBb.MinPoint.X - rightBb.MaxPoint.X);
      var widthOption2 = Math.Abs(leftBb.MaxPoint.X - rightBb.MinPoint.X);
      webWidthMin = Math.Min(widthOption1, widthOption2);
      webWidthMax = Math.Max(widthOption1, widthOption2);
    }

    private void CheckData()
    {
    }

    protected IConcreteSectionComponent WebComponent
    {
      get { return m_webComponent; }
    }

    protected IEnumerable<BeamFlangeConcreteSectionComponent> FlangesComponent
    {
      get { return m_flanges; }
    }

    #region Section Geometry

    public IShape2D WebShape()
    {
      return m_webComponent.Shape;
    }

    public double WebWidthMin
    {
      get { return m_webWidthMin; }
    }

    public double WebWidthMax
    {
      get { return m_webWidthMax; }
    }

    #endregion Section Geometry

  }
}
