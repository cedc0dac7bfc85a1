/*
 * Declares the design contract for a cross-section. It holds a list of IRebarDesignSpec entries,
 * maps a spec to its integer index, and gives design-group indexes for ReinforcedRanges. It also
 * builds an IRebarSection from two criterion codes and TempCrossSectionDesignSpecData.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ICrossSectionDesignSpec
    {
        int IndexForRebarDesignSpec(IRebarDesignSpec designSpec);
        IReadOnlyList<IRebarDesignSpec> RebarDesignSpecs();
        List<int> DesignGroupIndexes(ReinforcedRanges reinforcedGeometricRanges);
        IRebarSection CreateDesignableRebarSection(int criterionDevTension, int criterionRaw, TempCrossSectionDesignSpecData designData);


    }
}
