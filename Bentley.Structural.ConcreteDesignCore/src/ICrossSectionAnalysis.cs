using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// The result cross section analysis, which may contain more than one result
    /// for different design rules 
    /// </summary>
    public interface ICrossSectionAnalysis
    {
        /// <summary>
        /// Set of all criteria that control for any design rule
        /// </summary>
        ICriteria FailingCriteria { get; }

        /// <returns>List of design rule ids available in this design container</returns>
        IReadOnlyList<int> RuleTypes { get; }

        /// <summary>
        /// Retrieves the design info for a specified design rule to
        /// retrieve design rule
        /// </summary>
        /// <param name="designRule">Identifies the code rule for which the design information is sought</param>
        /// <returns>Design for the provided design rule</returns>
        ICrossSectionDesignRuleAnalysis GetResult( int designRule );

        /// <summary>
        /// Add a design data container from a certain design rule. If the adding
        /// data has results not previously contained in this design data container,
        /// or results at different frame rations, that data will be added, if results
        /// overlap in frame ratio, the result with the higher DemandCapacity ratio will be stored
        /// </summary>
        /// <param name="designRuleAnalysis">Design data to add</param>
        /// <returns>New container with the design data incorporated</returns>
        ICrossSectionAnalysis WithDesignRuleAnalysisIncorporated( ICrossSectionDesignRuleAnalysis designRuleAnalysis );

        /// <summary>
        /// Whole-analysis counterpart of WithDesignRuleAnalysisIncorporated; like it, returns a new
        /// container rather than changing this one, so callers must keep the returned value.
        /// </summary>
        ICrossSectionAnalysis WithAnalysisIncorporated( ICrossSectionAnalysis otherAnalysis );
    }
}
