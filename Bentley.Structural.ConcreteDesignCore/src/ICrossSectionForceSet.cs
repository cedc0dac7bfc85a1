/*
 * Groups section forces in a read-only list and reports, for an integer design rule, whether the
 * set uses it.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ICrossSectionForceSet
    {
        IReadOnlyList<ICrossSectionForce> SectionForces { get; }
        bool UsesDesignRule(int designRule);
    }
}
