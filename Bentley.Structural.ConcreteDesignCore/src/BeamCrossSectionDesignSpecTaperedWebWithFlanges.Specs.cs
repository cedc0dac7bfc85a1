using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.ConcreteDesignCore
{
  /// <summary>
  /// The rest of the flanged-beam spec: a code module derives the top, bottom and side specs from
  /// the section and builds the rebar section from them; specs are looked up in the order of
  /// RebarDesignSpecs.
  /// </summary>
  public abstract partial class BeamCrossSectionDesignSpecTaperedWebWithFlanges
  {
    protected abstract void CalcDesignSpecs(
      BeamConcreteSectionTaperedWebWithFlanges concreteSection,
      out List<IRebarDesignSpec> topSpecs,
      out List<IRebarDesignSpec> bottomSpecs,
      out IRebarDesignSpec leftSpec,
      out IRebarDesignSpec rightSpec);

    public abstract IRebarSection CreateDesignableRebarSection(int criterionDevTension, int criterionRaw, TempCrossSectionDesignSpecData designData);

    public int IndexForRebarDesignSpec(IRebarDesignSpec designSpec)
    {
      return RebarDesignSpecs().ToList().IndexOf(designSpec);
    }

    /// <summary>
    /// Each design group used by the given ranges once, ascending.
    /// </summary>
    public List<int> DesignGroupIndexes(ReinforcedRanges reinforcedGeometricRanges)
    {
      return RebarDesignSpecs().Where(reinforcedGeometricRanges.UsesDesignSpec).Select(spec => spec.DesignGroup).Distinct().OrderBy(group => group).ToList();
    }
  }
}
