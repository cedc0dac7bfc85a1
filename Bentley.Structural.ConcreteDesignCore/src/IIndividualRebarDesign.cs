/*
 * Describes placed rebar as IIndividualRebarGroup entries plus a list of transverse zones. A zone
 * can be looked up by frame ratio and an integer favor direction.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IIndividualRebarDesign
    {
        IReadOnlyList<IIndividualRebarGroup> RebarGroups { get; }
        ITransverseRebarZone TransverseZoneAtFrameRatio(double frameRatio, int favorDirection);
        IReadOnlyList<ITransverseRebarZone> TransverseRebarZones { get; }
    }
}
