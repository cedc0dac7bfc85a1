/*
 * Checks a reinforced concrete section for ductility by comparing the neutral axis depth at
 * capacity against a limit ratio of a reference depth. Each demand force becomes force data about
 * the interaction-surface centroid and goes to the subclass's interaction surface, which returns a
 * horizontally projected limit point per force. NeutralAxisDepthRatio rebuilds the plane strain at
 * that point and reads depths from the subclass's BendingInfo. DesignRatio reduces the ratios to
 * one scaled score, while DesignCheck hands each ratio to GetAnalysis and merges the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.GeometryApi1;
using BiaxialInteraction.Calculator;
using BiaxialInteraction.Surface;

namespace Bentley.Structural.ConcreteDesignCore
{
  public abstract class DuctilityDesignFunction : IDesignFunction
  {
    private readonly int m_criterion;

    private readonly int m_stressStrainCurveType;

    private readonly double m_neutralAxisDepthRatioLimit;

    private readonly bool m_useMaxRebarDepth;

    /// <summary>
    /// Extra depth allowed beyond the effective depth when the maximum rebar depth is the
    /// reference; with the default 0 the reference never exceeds the effective depth.
    /// </summary>
    private readonly double m_maxRebarDepthLimitFromTensionResultant;

    protected DuctilityDesignFunction(int criterion, int stressStrainCurveType, double neutralAxisDepthRatioLimit, bool useMaxRebarDepth = false, double maxRebarDepthLimitFromTensionResultant = 0.0)
    {
      m_criterion = criterion;
      m_stressStrainCurveType = stressStrainCurveType;
      m_neutralAxisDepthRatioLimit = neutralAxisDepthRatioLimit;
      m_useMaxRebarDepth = useMaxRebarDepth;
      m_maxRebarDepthLimitFromTensionResultant = maxRebarDepthLimitFromTensionResultant;
    }

    public int Criterion => m_criterion;

    public int CurveType => m_stressStrainCurveType;
    public double NeutralAxisDepthRatioLimit => m_neutralAxisDepthRatioLimit;

    public double DesignRatio(IConcreteSection concreteSection, IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForces)
    {
      BiaxialInteraction.Surface.InteractionSurface interactionSurface = InteractionSurface(concreteSection, rebarSection);
      IList<BiaxialInteraction.Surface.ForceData> forces = BiaxialInteractionCalculations.CreateForces(concreteSection, sectionForces.ToList(), concreteSection.InteractionSurfaceCentroid(CurveType));
      
      BiaxialInteraction.Surface.ForceResult[] forceResults = interactionSurface.Calculate(forces.ToArray());

      double maxDesignRatio = double.NegativeInfinity;
      // forces[i] and forceResults[i] are paired by position, so Calculate must return one result
      // per force in input order.
      for (int i = 0; i < forceResults.Count(); i++)
      {
        BiaxialInteraction.Surface.ForceLimit minCapacity = forceResults[i].HorizontalProjectedPoint;
        double c;
        double d;
        // The score is 0 when the ratio equals 99.5% of the limit and rises by one per 0.001 of
        // ratio: with limit 0.375 and ratio 0.38 it is (0.38 - 0.373125) / 0.001 = 6.875. The
        // largest score wins, and with no forces it stays negative infinity.
        double designRatio = (NeutralAxisDepthRatio(concreteSection, rebarSection, forces[i], minCapacity, out c, out d, m_useMaxRebarDepth) - (0.995 * NeutralAxisDepthRatioLimit)) / 0.001;
        maxDesignRatio = Math.Max(maxDesignRatio, designRatio);
      }
      return maxDesignRatio;
    }

    protected double NeutralAxisDepthRatio(IConcreteSection concreteSection, IRebarSection rebarSection, BiaxialInteraction.Surface.ForceData force, BiaxialInteraction.Surface.ForceLimit horizontalForceLimit,
      out double neutralAxisDepth, out double referenceDepth, bool useMaxRebarDepth)
    {
      neutralAxisDepth = 0.0;
      referenceDepth = 0.0;
      // A moment within the section's small-moment tolerance means no bending, so the ratio is 0
      // and both depths stay 0.
      if (DoubleExtensions.ToleranceEquals(force.Mu, 0, BiaxialInteractionCalculations.SmallMomentTolerance(concreteSection, force)))
      {
        return 0.0;
      }

      // unable to find intersection with interaction surface
      if (horizontalForceLimit == null)
      {
        neutralAxisDepth = double.PositiveInfinity;
        referenceDepth = double.PositiveInfinity;
        return double.PositiveInfinity;
      }

      IStrainDistribution straindist = horizontalForceLimit.StrainDistribution;
      // The negated compression strain limit is the strain at the pivot, and curvature is that
      // strain over the limit point's neutral axis depth; a zero depth leaves curvature at 0.
      double strain = -straindist.CompressionStrainLimit;

      double curvature = 0;
      if (straindist.NeutralAxisDepth != 0)
        curvature = -strain / straindist.NeutralAxisDepth;

      // Theta is in degrees. Rotating the shape by -angle, taking its bounding-box maximum corner
      // and rotating back gives the outermost corner in that orientation, which serves as the
      // pivot.
      double angle = (-horizontalForceLimit.Theta * Math.PI) / 180;
      IPoint2D pivot = concreteSection.SectionShape.Rotated(-angle).BoundingBox().MaxPoint.Rotated(angle);

      // The curvature is split into x and y components along the same angle.
      double curx = curvature * Math.Cos(angle);
      double cury = curvature * Math.Sin(angle);
      CrossSectionStrain sectionStrain = new CrossSectionStrain(pivot, strain, curx, cury);

      var info = this.BendingInfo(concreteSection, rebarSection, sectionStrain, CurveType);
      // With no effective depth there is nothing to divide by, so the ratio is infinite while the
      // neutral axis depth stays 0.
      if (info.EffectiveDepth == 0)
        return double.PositiveInfinity;

      neutralAxisDepth = info.NeutralAxisDepth;
      // The maximum rebar depth is capped at the effective depth plus the allowance: effective
      // depth 500, max rebar depth 560 and allowance 40 give 540.
      double maxRebarDepthFromTensionResultant = Math.Min(info.MaxRebarDepth, info.EffectiveDepth + m_maxRebarDepthLimitFromTensionResultant);
      referenceDepth = useMaxRebarDepth ? maxRebarDepthFromTensionResultant : info.EffectiveDepth;

      return info.NeutralAxisDepth / referenceDepth;
    }

    public ICrossSectionDesignRuleAnalysis DesignCheck(IConcreteSection concreteSection, IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForces, bool includeEquations)
    {
       BiaxialInteraction.Surface.InteractionSurface interactionSurface = InteractionSurface(concreteSection, rebarSection);
      IList<BiaxialInteraction.Surface.ForceData> forces = BiaxialInteractionCalculations.CreateForces(concreteSection, sectionForces.ToList(), concreteSection.InteractionSurfaceCentroid(CurveType));

      BiaxialInteraction.Surface.ForceResult[] forceResults = interactionSurface.Calculate(forces.ToArray());

      ICrossSectionDesignRuleAnalysis designRuleAnalysis = null;
      for (int i = 0; i < forceResults.Count(); i++)
      {
        BiaxialInteraction.Surface.ForceLimit minCapacity = forceResults[i].HorizontalProjectedPoint;
        double neutralAxisDepth, referenceDepth;
        double neutralAxisDepthRatio = NeutralAxisDepthRatio(concreteSection, rebarSection, forces[i], minCapacity, out neutralAxisDepth, out referenceDepth, m_useMaxRebarDepth);
        // sectionForces.ElementAt(i) assumes CreateForces keeps one entry per section force in
        // order. The reference depth is passed in GetAnalysis's effectiveDepth parameter.
        var analysis = GetAnalysis(neutralAxisDepthRatio, neutralAxisDepth, referenceDepth, NeutralAxisDepthRatioLimit, Criterion, sectionForces.ElementAt(i), includeEquations);
        // Analyses are merged pairwise; with no forces the method returns null.
        if (designRuleAnalysis == null)
          designRuleAnalysis = analysis;
        else
          designRuleAnalysis = designRuleAnalysis.WithAnalysisIncorporated(analysis);
      }

      return designRuleAnalysis;
    }
      protected abstract ICrossSectionDesignRuleAnalysis GetAnalysis(double neutralAxisDepthRatio, double neutralAxisDepth, double effectiveDepth, double neutralAxisDepthRatioLimit, int criterion, ICrossSectionForce force, bool includeEquations);

      public abstract BiaxialInteraction.Surface.InteractionSurface InteractionSurface(IConcreteSection concreteSection, IRebarSection rebarSection);

      public abstract IBendingInfo BendingInfo(IConcreteSection concreteSection, IRebarSection rebarSection, IPlaneStrain sectionStrain, int stressStrainCurveType);
  }
}
