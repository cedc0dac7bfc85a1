/*
 * Named frame forces tagged with the design rules that apply to them.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciFrameForceSet
    {
        string Name { get; }
        IReadOnlyList<IAciFrameForce> FrameForces { get; }
        IReadOnlyList<AciDesignRule> DesignRules { get; }
    }
}
