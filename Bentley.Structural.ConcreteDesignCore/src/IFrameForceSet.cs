/*
 * Holds a read-only list of frame forces and reports whether an integer design rule applies.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IFrameForceSet
    {
        IReadOnlyList<IFrameForce> FrameForces { get; }
        bool UsesDesignRule(int designRule);
    }
}
