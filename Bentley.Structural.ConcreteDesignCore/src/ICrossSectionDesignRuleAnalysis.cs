using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    /// <summary>
    /// Governing results of the analysis at one frame ratio for a certain cross section
    /// </summary>
    public interface ICrossSectionDesignRuleAnalysis
    {
        /// <summary>
        /// The results that have been computed
        /// </summary>
        IReadOnlyList<int> AvailableResults { get; }

        /// <summary>
        /// Retrieve the governing analysis result for a result type and
        /// a (max or min) envelope
        /// </summary>
        /// <param name="resultName">The analysis results</param>
        /// <param name="envelope">The envelope (max or min)</param>
        /// <returns>The results container for this result and envelope</returns>
        IAnalysisResult GetAnalysisResult( int resultName, Envelope envelope );

        /// <summary>
        /// Combine the results of this and another analysis, resulting in a new result
        /// container
        /// </summary>
        /// <param name="otherAnalysis">The analysis to combine with this one</param>
        ICrossSectionDesignRuleAnalysis WithAnalysisIncorporated( ICrossSectionDesignRuleAnalysis otherAnalysis );

        /// <summary>
        /// All criteria that have controlling demand/capacity ratios
        /// </summary>
        ICriteria FailingCriteria { get; }

        /// <summary>
        /// Errors encountered during analysis
        /// </summary>
        IReadOnlyList<int> Errors { get; }

        /// <summary>
        /// Warning enecountered during analysis
        /// </summary>
        IReadOnlyList<int> Warnings { get; }

        /// <returns>The design rule the analysis was produced with</returns>
        int DesignRule { get; }
    }
}
