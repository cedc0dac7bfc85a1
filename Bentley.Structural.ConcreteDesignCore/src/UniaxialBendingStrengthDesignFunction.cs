/*
 * Checks strength for bending about one axis with axial load. DesignRatio flattens the subclass's
 * interaction surface into a moment-versus-axial polygon and measures each demand point against it
 * along a ray from the polygon's centroid. DesignCheck instead projects each demand, and the
 * capacity points at its axial load, onto the bending direction. It passes the smallest and
 * largest projected capacities to GetAnalysis and merges the per-force analyses.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using MathExtensions.XYZ;
using Bentley.Structural.GeometryApi1;
using BiaxialInteraction.Surface;

namespace Bentley.Structural.ConcreteDesignCore
{
  public abstract class UniaxialBendingStrengthDesignFunction : IDesignFunction
    {
    private readonly int m_criterion;

    private readonly int m_stressStrainCurveType;

    private readonly double m_bendingAngle;

    protected UniaxialBendingStrengthDesignFunction(int criterion, int stressStrainCurveType, double bendingAngle)
      {
      m_criterion = criterion;
      m_stressStrainCurveType = stressStrainCurveType;
      m_bendingAngle = bendingAngle;
      }

    public int Criterion => m_criterion;

    public int CurveType => m_stressStrainCurveType;

    public double BendingAngle => m_bendingAngle;

    public double DesignRatio(IConcreteSection concreteSection, IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForces)
      {
      BiaxialInteraction.Surface.InteractionSurface interactionSurface = InteractionSurface(concreteSection, rebarSection);


      BiaxialInteraction.Surface.ForceLimit[,] surface = interactionSurface.Surface;
      int thetaLen = interactionSurface.ThetaLength;
      int strainLen = interactionSurface.StrainLength;
      BiaxialInteraction.Surface.ForceLimit[] points = new BiaxialInteraction.Surface.ForceLimit[thetaLen * strainLen];
      // A bending angle within 0.01 of 0 or 180 selects Mxx as the moment axis; any other angle
      // selects Myy.
      int defaultBendingAngle = (DoubleExtensions.ToleranceEquals(m_bendingAngle, 0.0, 0.01) || DoubleExtensions.ToleranceEquals(m_bendingAngle, 180.0, 0.01)) ? 1 : 0;
      int compPointCount = 0;
      // Each point of the theta-by-strain grid is copied into one flat array, with the chosen
      // moment in x and the axial force in z.
      for (int i1 = 0; i1 < thetaLen; i1++)
        {
        for (int i2 = 0; i2 < strainLen; i2++)
          {
          BiaxialInteraction.Surface.ForceLimit limit = surface[i1, i2];
          xyz forcexyz;
          if (defaultBendingAngle == 1)
            {
            forcexyz = new xyz(limit.Mxx, 0.0, limit.P);
            }
          else
            {
            forcexyz = new xyz(limit.Myy, 0.0, limit.P);
            }
          points[compPointCount++] = new BiaxialInteraction.Surface.ForceLimit(forcexyz, limit.StrainDistribution, limit.Depth, limit.DepthToRebar, limit.Theta, limit.ReductionFactor);
          }
        }
      // The points are ordered by OrderedForcesPlanarX before they become polygon vertices, with
      // the moment read back as Mxx.
      points = interactionSurface.OrderedForcesPlanarX(points);

      List<IPoint2D> compPoints = new List<IPoint2D>();
      List<xyz> compxyzPoints = new List<xyz>(points.Length);

      foreach (BiaxialInteraction.Surface.ForceLimit point in points)
        {
        compPoints.Add(Create.Point2D(point.Mxx, point.P));
        compxyzPoints.Add(new xyz(point.Mxx, point.P));
        }
      points = null;

      ISurface2D compShape2D = Create.Polygon2D(compPoints.ToArray());
      // If no polygon can be formed, the ratio is positive infinity.
      if (compShape2D == null)
        {
        return double.PositiveInfinity;
        }

      xyz gCenterxyz = MathXYZ.GravityCenter(compxyzPoints.ToArray());
      IPoint2D gCenter2D = Create.Point2D(gCenterxyz.x, gCenterxyz.y);

      IList<BiaxialInteraction.Surface.ForceData> forces = BiaxialInteractionCalculations.CreateForces(concreteSection, sectionForces.ToList(), concreteSection.InteractionSurfaceCentroid(CurveType));
      double tensionRatio = double.NegativeInfinity;

      foreach (ForceData force in forces)
        {
        IPoint2D dsPoint = defaultBendingAngle == 1 ? Create.Point2D(force.Mxx, force.P) : Create.Point2D(force.Myy, force.P);
        ILineSegment2D DSLine = Create.LineSegment2D(gCenter2D, dsPoint);

        // The ray from the centroid through the demand is lengthened by the bounding-box diagonal
        // so it reaches past the polygon: a demand 50 away with a diagonal of 400 gives portion 1
        // + 400/50 = 9, a segment 450 long.
        double exLength = DSLine.Length();
        double portionLength = 1.0;
        if (exLength > 0)
          portionLength = portionLength + compShape2D.BoundingBox().DiagonalLength() / exLength;

        DSLine = DSLine.Portion(0.0, portionLength);
        var endPoints = compShape2D.IntersectionCurves(DSLine);

        // The length of the first intersection piece serves as the capacity distance along the
        // ray; with no intersection it stays 0.
        double intersectPointLength = 0.0;
        if (endPoints != null && endPoints.Count > 0)
          intersectPointLength = endPoints[0].Length();

        double dsLength = gCenter2D.Distance(dsPoint);
        // The ratio is demand distance over capacity distance, snapped to 1 within 0.0001: a
        // demand 120 away against a boundary 100 away gives 1.2. No intersection leaves it
        // infinite, and a demand at the centroid gives 0.
        double auxTensionRatio = double.PositiveInfinity;
        if (intersectPointLength > 0.0)
          {
          if (DoubleExtensions.ToleranceEquals(dsLength, intersectPointLength, 0.0001))
            auxTensionRatio = 1.0;
          else
            auxTensionRatio = dsLength / intersectPointLength;
          }
        if (dsLength <= 0.0)
          auxTensionRatio = 0.0;

        if (auxTensionRatio > tensionRatio)
          tensionRatio = auxTensionRatio;
        }

      double limitRatio = 1.000;
      // An infinite ratio is returned unscaled; otherwise 1.2 becomes (1.2 - 1) / 0.001 = 200.
      // With no forces, the result is still negative infinity.
      if (double.IsPositiveInfinity(tensionRatio))
        {
        return tensionRatio;
        }
      else
        {
        double designRatio = (tensionRatio - limitRatio) / 0.001;
        return designRatio;
        }
      }

      public ICrossSectionDesignRuleAnalysis DesignCheck(IConcreteSection concreteSection, IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForces, bool includeEquations)
      {
      BiaxialInteraction.Surface.InteractionSurface interactionSurface = InteractionSurface(concreteSection, rebarSection);
      List<ForceData> forces = BiaxialInteractionCalculations.CreateForces(concreteSection, sectionForces.ToList(), concreteSection.InteractionSurfaceCentroid(CurveType));

      ICrossSectionDesignRuleAnalysis designRuleAnalysis = null;
      int valCount = forces.Count();
      for (int i = 0; i < valCount; i++)
        {
        ForceData force = forces[i];
        // The demand is the negated sum of Mxx weighted by the cosine and Myy by the sine of the
        // bending angle; each capacity point below is projected the same way.
        double flexureDemand = -force.Mxx * Math.Cos(m_bendingAngle) + -force.Myy * Math.Sin(m_bendingAngle);

        BiaxialInteraction.Surface.ForceLimit[] limits = interactionSurface.MxxMyyPoints(force.P);

        double minFlexuralCapacity = double.PositiveInfinity;
        double maxFlexuralCapacity = double.NegativeInfinity;

        ICrossSectionDesignRuleAnalysis analysis;
        // An axial force outside the surface's tensile-to-compressive range, or no capacity points
        // at that axial force, gives zero capacity both ways.
        if ((force.P > interactionSurface.CompressiveStrength) || (force.P < interactionSurface.TensileStrength) || (limits.Count() == 0))
          {
          minFlexuralCapacity = 0.0;
          maxFlexuralCapacity = 0.0;
          }
        else
          {
          foreach (BiaxialInteraction.Surface.ForceLimit limit in limits)
            {
            double flexureCapacity = -limit.Mxx * Math.Cos(m_bendingAngle) + -limit.Myy * Math.Sin(m_bendingAngle);
            minFlexuralCapacity = Math.Min(minFlexuralCapacity, flexureCapacity);
            maxFlexuralCapacity = Math.Max(maxFlexuralCapacity, flexureCapacity);
            }
          }

        // Axial capacities and demand are negated before GetAnalysis. With no forces the method
        // returns null.
        analysis = GetAnalysis(concreteSection, -interactionSurface.CompressiveStrength, -interactionSurface.TensileStrength, -force.P, minFlexuralCapacity, maxFlexuralCapacity, flexureDemand, sectionForces.ElementAt(i).Name);

        if (designRuleAnalysis == null)
          designRuleAnalysis = analysis;
        else
          designRuleAnalysis = designRuleAnalysis.WithAnalysisIncorporated(analysis);
        }

      return designRuleAnalysis;
      }

    protected abstract ICrossSectionDesignRuleAnalysis GetAnalysis(IConcreteSection concreteSection, double minAxialCapacity, double maxAxialCapacity, double axialDemand, double minFlexuralCapacity, double maxFlexuralCapacity, double flexuralDemand, string forceName);

    public abstract BiaxialInteraction.Surface.InteractionSurface InteractionSurface(IConcreteSection concreteSection, IRebarSection rebarSection);
    }
}
