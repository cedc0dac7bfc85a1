using Bentley.Structural.BiaxialInteraction.ConcreteData.ConcreteDesignEngine.Cache;
using Bentley.Structural.BiaxialInteraction.ConcreteData.ConcreteDesignEngine.InteractionSurfaceBuilder;
using Bentley.Structural.BiaxialInteraction.ConcreteData.ConcreteDesignEngine.PMBuilder;
using Bentley.Structural.BiaxialInteraction.ConcreteData.ConcreteDesignEngine.ReinforcementLayout.PCMReinforcementDesign;
using Bentley.Structural.BiaxialInteraction.LayoutEngine.SectionProperties;
using Bentley.Structural.ConcreteDesignCore.ConcreteMemberDesign;
using Bentley.Structural.ConcreteDesignCore.Spans;

namespace Bentley.Structural.ConcreteDesignCore
{
  public static class BiaxialInteractionConstants
  {
    /// <summary>
    /// Declared static readonly rather than const, so referencing assemblies read it at run time
    /// instead of copying the value in at compile time.
    /// </summary>
    public static readonly int cNumThetaAngles = 12;
  }
}
