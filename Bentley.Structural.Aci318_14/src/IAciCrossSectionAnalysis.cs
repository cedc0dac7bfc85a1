/*
 * Section analysis split by design rule: RuleTypes lists the rules, DesignRuleAnalysis fetches one
 * rule's analysis and DesignRuleAnalyses returns all of them, with section-level warnings and
 * errors.
 */
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciCrossSectionAnalysis : ICrossSectionAnalysis
    {
        IAciCrossSectionDesignRuleAnalysis DesignRuleAnalysis(AciDesignRule designRule);
        IReadOnlyList<AciDesignRule> RuleTypes { get; }
        IAciCriteria Criteria { get; }
        IReadOnlyList<AciWarning> Warnings { get; }
        IReadOnlyList<AciError> Errors { get; }

        IReadOnlyList<IAciCrossSectionDesignRuleAnalysis> DesignRuleAnalyses();
    }
}
