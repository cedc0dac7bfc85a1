/*
 * Analysis under one design rule, read by result name and envelope; AvailableResults lists the
 * result names it holds, along with its own criteria, warnings and errors.
 */
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciCrossSectionDesignRuleAnalysis : ICrossSectionDesignRuleAnalysis
    {
        IReadOnlyList<AciResultName> AvailableResults { get; }
        IAciCriteria Criteria { get; }
        IReadOnlyList<AciWarning> Warnings { get; }
        IReadOnlyList<AciError> Errors { get; }
        IAciAnalysisResult GetAnalysisResult(AciResultName resultName, Envelope envelope);
    }
}
