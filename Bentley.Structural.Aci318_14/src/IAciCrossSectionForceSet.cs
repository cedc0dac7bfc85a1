/*
 * Named group of section forces tagged with the design rules that apply to it.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciCrossSectionForceSet
    {
        string Name { get; }
        IReadOnlyList<IAciCrossSectionForce> SectionForces { get; }
        IReadOnlyList<AciDesignRule> DesignRules { get; }
    }
}
