/*
 * Bar-by-bar detailing result: longitudinal bar groups and transverse rebar zones, as built by
 * CreateIndividualRebarDesign.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciIndividualRebarDesign
    {
        IReadOnlyList<IAciIndividualRebarGroup> RebarGroups { get; }
        IReadOnlyList<IAciTransverseRebarZone> TransverseRebarZones { get; }
    }
}
