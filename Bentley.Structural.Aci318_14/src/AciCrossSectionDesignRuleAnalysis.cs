/*
 * Records one design rule's results, errors, warnings and failing criteria at a section, wrapping
 * the core analysis so that callers use ACI enums while the base stores ints. The base asks
 * HasAnalysisFailure whether a result fails. NewEmptyAnalysis and EmptyCriteria give it ACI-typed
 * objects to build from.
 */
using Bentley.Structural.ConcreteDesignCore;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// The results of one design rule at one section, keyed by AciResultName. A result fails when
    /// its demand/capacity ratio is above 1 (with the standard tolerance).
    /// </summary>
    internal class AciCrossSectionDesignRuleAnalysis : CrossSectionDesignRuleAnalysis, IAciCrossSectionDesignRuleAnalysis
    {
        public AciCrossSectionDesignRuleAnalysis(AciDesignRule designRule)
            : base((int)designRule) { }

        protected override bool HasAnalysisFailure(int resultName, IAnalysisResult result)
        {
            // Because StandardProportionalTol is added, a ratio just above 1 but within the
            // tolerance still passes.
            return result.DemandCapacityRatio > 1.0 + Tolerances.StandardProportionalTol;
        }

        /// <summary>
        /// Gives the base an ACI-typed empty analysis for the rule number it passes in.
        /// </summary>
        public override CrossSectionDesignRuleAnalysis NewEmptyAnalysis(int designRule)
            => new AciCrossSectionDesignRuleAnalysis((AciDesignRule)designRule);

        public override ICriteria EmptyCriteria() => new AciCriteria();

        public void AddResult(AciResultName resultName, AciAnalysisResult result) => base.AddResult((int)resultName, result);
        public void AddError(AciError error) => base.AddError((int)error);
        public void AddWarning(AciWarning warning) => base.AddWarning((int)warning);
        public void AddFailingCriterion(AciCriterion criterion) => base.AddFailingCriterion((int)criterion);

        public new IReadOnlyList<AciResultName> AvailableResults => base.AvailableResults.Select(x => (AciResultName)x).ToList();
        /// <summary>
        /// This cast throws if the base holds failing criteria that do not implement IAciCriteria.
        /// </summary>
        public IAciCriteria Criteria => (IAciCriteria)FailingCriteria;
        public new IReadOnlyList<AciWarning> Warnings => base.Warnings.ToList().CastToAciWarning();
        public new IReadOnlyList<AciError> Errors => base.Errors.ToList().CastToAciError();
        public new AciDesignRule DesignRule => (AciDesignRule)base.DesignRule;

        public AciCrossSectionDesignRuleAnalysis WithAnalysisIncorporated(AciCrossSectionDesignRuleAnalysis otherAnalysis)
            => (AciCrossSectionDesignRuleAnalysis)base.WithAnalysisIncorporated(otherAnalysis);

        public bool ContainsResult(AciResultName resultName) => base.ContainsResult((int)resultName);

        /// <summary>
        /// The ACI envelope is cast to the core's Envelope before the lookup, and the result is
        /// cast back to the ACI type.
        /// </summary>
        public AciAnalysisResult GetAnalysisResult(AciResultName resultName, Envelope envelope)
            => (AciAnalysisResult)base.GetAnalysisResult((int)resultName, (ConcreteDesignCore.Envelope)envelope);
        IAciAnalysisResult IAciCrossSectionDesignRuleAnalysis.GetAnalysisResult(AciResultName resultName, Envelope envelope)
            => GetAnalysisResult(resultName, envelope);
    }
}
