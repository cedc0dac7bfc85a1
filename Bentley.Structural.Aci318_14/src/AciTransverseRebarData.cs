/*
 * Builds Aci transverse rebar data either from a transverse rebar zone or from a rebar section,
 * together with a bar position. Both arguments reach the core base through SC.Cast.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal class AciTransverseRebarData : TransverseRebarData, IAciTransverseRebarData
    {
        public AciTransverseRebarData(IAciTransverseRebarZone rebarZone, BarPosition barPosition)
            : base(SC.Cast(rebarZone), SC.Cast(barPosition)) { }

        public AciTransverseRebarData(IAciRebarSection rebarSection, BarPosition barPosition)
            : base(SC.Cast(rebarSection), SC.Cast(barPosition)) { }
    }
}
