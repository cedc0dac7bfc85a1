/*
 * Declares a check over a concrete section, a rebar section and a sequence of section forces. It
 * gives either one double ratio or a full ICrossSectionDesignRuleAnalysis, optionally with
 * equations.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IDesignFunction
    {
        int Criterion { get; }
        int CurveType { get; }
        double DesignRatio(IConcreteSection concreteSection, IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForce);
        ICrossSectionDesignRuleAnalysis DesignCheck(IConcreteSection concreteSection, IRebarSection rebarSection, IEnumerable<ICrossSectionForce> sectionForce, bool includeEquations);
    }
}
