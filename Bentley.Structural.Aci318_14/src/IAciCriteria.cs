/*
 * Wraps the list of criteria an analysis used and declares ToString explicitly.
 */
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciCriteria : ICriteria
    {
        string ToString();
        IReadOnlyList<AciCriterion> CriterionList { get; }
    }
}
