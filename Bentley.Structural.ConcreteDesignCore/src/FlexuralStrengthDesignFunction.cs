/*
 * Checks the flexural strength of a section against a biaxial interaction surface built by a
 * subclass. DesignRatio scores the worst demand-to-capacity ratio reported by the surface.
 * DesignCheck also evaluates each force with its moments opposed, hands both results, the axial
 * capacities and the force to the subclass's GetAnalysis, and merges the per-force analyses into
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
  public abstract class FlexuralStrengthDesignFunction : IDesignFunction
    {
    private readonly int m_criterion;

    private readonly int m_stressStrainCurveType;

    protected FlexuralStrengthDesignFunction(int criterion, int stressStrainCurveType)
      {
      m_criterion = criterion;
      m_stressStrainCurveType = stressStrainCurveType;
      }

    public int Criterion => m_criterion;

    public int CurveType => m_stressStrainCurveType;

    public double DesignRatio(IConcreteSection concreteSection, IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForces)
      {
      BiaxialInteraction.Surface.InteractionSurface interactionSurface = InteractionSurface(concreteSection, rebarSection);
      IList<BiaxialInteraction.Surface.ForceData> forces = BiaxialInteractionCalculations.CreateForces(concreteSection, sectionForces.ToList(), concreteSection.InteractionSurfaceCentroid(CurveType));
      var ratios = interactionSurface.CalculateRatios(forces.ToArray());
      // The largest ratio is scaled so that 1.000 maps to 0 and each 0.001 above adds one: 1.002
      // gives 2 and 0.95 gives -50. With no forces the result is negative infinity.
      double maxRatio = double.NegativeInfinity;
      for (int i = 0; i < ratios.Count(); i++)
      maxRatio = Math.Max(maxRatio, ratios[i]);
      double limitRatio = 1.000;
      double designRatio = (maxRatio - limitRatio)/0.001;
      return designRatio;
      }

    public ICrossSectionDesignRuleAnalysis DesignCheck(IConcreteSection concreteSection, IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForces, bool includeEquations)
      {
      BiaxialInteraction.Surface.InteractionSurface interactionSurface = InteractionSurface(concreteSection, rebarSection);
      List<BiaxialInteraction.Surface.ForceData> forces = BiaxialInteractionCalculations.CreateForces(concreteSection, sectionForces.ToList(), concreteSection.InteractionSurfaceCentroid(CurveType));
      // Opposing-moment forces are appended after the originals, so result i and result
      // forcesCount + i belong to the same force; this pairing holds when one opposing force is
      // created per original.
      List<BiaxialInteraction.Surface.ForceData> opposingMomentForces = BiaxialInteractionCalculations.CreateOpposingMomentForces(forces);
      forces.AddRange(opposingMomentForces);

      BiaxialInteraction.Surface.ForceResult[] forceResults = interactionSurface.Calculate(forces.ToArray());

      ICrossSectionDesignRuleAnalysis designRuleAnalysis = null;
      int forcesCount = forceResults.Count() / 2;
      for (int i = 0; i < forcesCount; i++)
        {
        var forceResult = forceResults[i];
        var opposingMomentForceResult = forceResults[forcesCount + i];
        // The surface's compressive and tensile strengths are negated into the minimum and maximum
        // axial capacities. With no forces the method returns null.
        var analysis = GetAnalysis(concreteSection, -interactionSurface.CompressiveStrength, -interactionSurface.TensileStrength, forces[i], forceResult, opposingMomentForceResult, sectionForces.ElementAt(i).Name);
        if (designRuleAnalysis == null)
          designRuleAnalysis = analysis;
        else
          designRuleAnalysis = designRuleAnalysis.WithAnalysisIncorporated(analysis);
        }

      return designRuleAnalysis;
      }

    protected abstract ICrossSectionDesignRuleAnalysis GetAnalysis(IConcreteSection concreteSection, double minAxialCapacity, double maxAxialCapacity, BiaxialInteraction.Surface.ForceData criticalForce, BiaxialInteraction.Surface.ForceResult criticalForceResult, BiaxialInteraction.Surface.ForceResult opposingMomentCriticalForceResult, string forceName);

    public abstract BiaxialInteraction.Surface.InteractionSurface InteractionSurface(IConcreteSection concreteSection, IRebarSection rebarSection);
    }
}
