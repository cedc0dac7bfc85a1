/*
 * Works out bending depths for a concrete section under a given plane strain. The constructor does
 * all the work in one pass: it reads the strain extremes and neutral axis, and it picks a
 * reference corner of the section's bounding box from the signs of the two curvatures. It then
 * walks every longitudinal bar to collect tension area, force and a force-weighted centroid, along
 * with the deepest bar positions. The results are read-only afterwards. WorkingEffectiveDepth then
 * picks, for the X or Y axis, an effective depth capped by the section extent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BiaxialInteraction.Calculator;
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
  public class BendingInfo : IBendingInfo
  {
    private readonly double m_rebarTensionAs;
    private readonly double m_rebarTensionForce;
    private readonly IPoint2D m_rebarTensionLocation;

    private readonly double m_effectiveDepth;
    private readonly double m_effectiveDepthX;
    private readonly double m_effectiveDepthY;

    private readonly double m_maxSectionDepth;
    private readonly double m_maxSectionDepthX;
    private readonly double m_maxSectionDepthY;

    private readonly double m_maxRebarDepth;
    private readonly double m_maxRebarDepthX;
    private readonly double m_maxRebarDepthY;

    private readonly double m_neutralAxisDepth;
    private readonly double m_minStrain;
    private readonly double m_maxStrain;

    public BendingInfo(
      IConcreteSection concreteSection,
      IRebarSection rebarSection,
      IPlaneStrain sectionStrain,
      int sscType)
    {
      // Without equilibrium or a section shape, every value is zero and the tension location stays
      // null.
      if (!sectionStrain.HasEquilibrium || concreteSection.SectionShape == null)
      {
        m_rebarTensionAs = 0.0;
        m_rebarTensionForce = 0.0;

        m_effectiveDepth = 0.0;
        m_effectiveDepthX = 0.0;
        m_effectiveDepthY = 0.0;

        m_maxSectionDepth = 0.0;
        m_maxSectionDepthX = 0.0;
        m_maxSectionDepthY = 0.0;

        m_maxRebarDepth = 0.0;
        m_maxRebarDepthX = 0.0;
        m_maxRebarDepthY = 0.0;

        m_neutralAxisDepth = 0.0;
        m_minStrain = 0.0;
        m_maxStrain = 0.0;
        return;
      }

      double? minStrainPointY, maxStrainPointY;
      sectionStrain.CalcMinMaxStrain(concreteSection.SectionShape, out m_minStrain, out m_maxStrain, out minStrainPointY, out maxStrainPointY);
      m_neutralAxisDepth = 0.0;
      if (minStrainPointY != null)
        m_neutralAxisDepth = -minStrainPointY.Value;

      ILineSegment2D na = sectionStrain.NeutralAxis(concreteSection.SectionShape);

      double rebarTensionAs = 0.0;
      double rebarTensionForce = 0.0;
      double sumX = 0.0;
      double sumY = 0.0;
      double maxRebarDepth = 0.0;
      double maxRebarDepthX = 0.0;
      double maxRebarDepthY = 0.0;

      IBoundingBox2D sectionBB = concreteSection.SectionShape.BoundingBox();
      IPoint2D refPoint;
      // The reference is the bounding-box corner chosen by the curvature signs. It is the top-left
      // corner for (+,+), top-right for (+,-), bottom-left for (-,+) and bottom-right for (-,-).
      if (sectionStrain.CurvatureAboutXAxis >= 0.0)
      {
        if (sectionStrain.CurvatureAboutYAxis >= 0.0)
          refPoint = Create.Point2D(sectionBB.MinPoint.X, sectionBB.MaxPoint.Y);
        else
          refPoint = sectionBB.MaxPoint;
      }
      else
      {
        if (sectionStrain.CurvatureAboutYAxis >= 0.0)
          refPoint = sectionBB.MinPoint;
        else
          refPoint = Create.Point2D(sectionBB.MaxPoint.X, sectionBB.MinPoint.Y);
      }

      foreach (IRebarSectionComponent comp in rebarSection.LongitudinalBars)
      {
        IReadOnlyList<IPoint2D> rebarLocation = comp.BarLocations();
        IStressStrainCurve steelStrStrCurve = comp.RebarType.Material.GetStressStrainCurve(sscType);
        for (int i = 0; i < rebarLocation.Count; ++i)
        {
          double area = comp.AsAtLocation(i, DevelopmentType.Tension);
          // Bars with no tension development area are skipped entirely, even for the depth
          // tracking below.
          if (area <= 0)
            continue;

          IPoint2D location = rebarLocation[i];
          double strain = sectionStrain.Strain(location);
          double stress = steelStrStrCurve.Stress(strain);

          if (sectionStrain.HasCurvature)
          {
            // Every bar, in compression or tension, counts toward the maximum depth. Its distance
            // from the neutral axis is added to or taken from the neutral-axis depth according to
            // its strain sign.
            double nSign = strain > 0.0 ? 1.0 : -1.0;
            maxRebarDepth = Math.Max(maxRebarDepth, m_neutralAxisDepth + nSign * na.DistanceUnbounded(location));
            maxRebarDepthX = Math.Max(maxRebarDepthX, Math.Abs(refPoint.X - location.X));
            maxRebarDepthY = Math.Max(maxRebarDepthY, Math.Abs(refPoint.Y - location.Y));
          }

          // Only positive strain counts as tension here.
          if (strain <= 0.0)
            continue;

          rebarTensionAs += area;
          rebarTensionForce += area * stress;
          sumX += area * stress * location.X;
          sumY += area * stress * location.Y;
        }
      }

      if (rebarTensionForce > 0.0)
      {
        // The force-weighted centroid is sum(A·σ·x)/sum(A·σ). Example: 200 at y=50 and 100 at
        // y=110, both at stress 400, give (4,000,000+4,400,000)/120,000 = 70.
        m_rebarTensionLocation = Create.Point2D(sumX / rebarTensionForce, sumY / rebarTensionForce);
        m_effectiveDepthX = Math.Abs(refPoint.X - m_rebarTensionLocation.X);
        m_effectiveDepthY = Math.Abs(refPoint.Y - m_rebarTensionLocation.Y);
        if (sectionStrain.HasCurvature)
          m_effectiveDepth = m_neutralAxisDepth + na.DistanceUnbounded(m_rebarTensionLocation);
        else
          m_effectiveDepth = refPoint.Distance(m_rebarTensionLocation);
      }
      else
      {
        // With no tension force there is no centroid, so the location is set to infinity and the
        // depths fall back to the deepest bars.
        m_rebarTensionLocation = Create.Point2D(Double.PositiveInfinity, Double.PositiveInfinity);
        m_effectiveDepthX = maxRebarDepthX;
        m_effectiveDepthY = maxRebarDepthY;
        m_effectiveDepth = maxRebarDepth;
      }

      IShape2D rotated = concreteSection.SectionShape;
      double rotation = 0.0;
      if (sectionStrain.HasCurvature)
        rotation = -na.Vector().Angle();
      IBoundingBox2D rotatedBB = rotated.Rotated(rotation).BoundingBox();

      m_rebarTensionAs = rebarTensionAs;
      m_rebarTensionForce = rebarTensionForce;

      m_maxRebarDepth = maxRebarDepth;
      m_maxRebarDepthX = maxRebarDepthX;
      m_maxRebarDepthY = maxRebarDepthY;

      m_maxSectionDepth = rotatedBB.MaxPoint.Y - rotatedBB.MinPoint.Y;
      m_maxSectionDepthX = sectionBB.MaxPoint.X - sectionBB.MinPoint.X;
      m_maxSectionDepthY = sectionBB.MaxPoint.Y - sectionBB.MinPoint.Y;
    }

    #region IBendingInfo members

    public void WorkingEffectiveDepth(bool axisY, out double effectiveDepth, out double maxDepth)
    {
      // The section counts as purely compressed only when the tension area is exactly zero.
      var purelyCompressed = m_rebarTensionAs == 0;

      // The chosen depth is capped by the section's extent along the requested axis, which is also
      // returned as maxDepth.
      if (axisY)
      {
        if (purelyCompressed)
          effectiveDepth = Math.Min(m_maxRebarDepthY, m_maxSectionDepthY);
        else
          effectiveDepth = Math.Min(m_effectiveDepthY, m_maxSectionDepthY);
        maxDepth = MaxSectionDepthY;
      }
      else
      {
        if (purelyCompressed)
          effectiveDepth = Math.Min(m_maxRebarDepthX, m_maxSectionDepthX);
        else
          effectiveDepth = Math.Min(m_effectiveDepthX, m_maxSectionDepthX);
        maxDepth = m_maxSectionDepthX;
      }
    }
    #endregion IBendingInfo members

    public double RebarTensionAs
    {
      get { return m_rebarTensionAs; }
    }

    public double RebarTensionForce
    {
      get { return m_rebarTensionForce; }
    }

    public IPoint2D RebarTensionLocation
    {
      get { return m_rebarTensionLocation; }
    }

    public double MaxSectionDepth
    {
      get { return m_maxSectionDepth; }
    }

    public double MaxSectionDepthX
    {
      get { return m_maxSectionDepthX; }
    }

    public double MaxSectionDepthY
    {
      get { return m_maxSectionDepthY; }
    }

    public double MaxRebarDepth
    {
      get { return m_maxRebarDepth; }
    }

    public double MaxRebarDepthX
    {
      get { return m_maxRebarDepthX; }
    }

    public double MaxRebarDepthY
    {
      get { return m_maxRebarDepthY; }
    }

    public double NeutralAxisDepth
    {
      get { return m_neutralAxisDepth; }
    }

    public double EffectiveDepth
    {
      get { return m_effectiveDepth; }
    }

    public double EffectiveDepthX
    {
      get { return m_effectiveDepthX; }
    }

    public double EffectiveDepthY
    {
      get { return m_effectiveDepthY; }
    }
  }
}
