/*
 * Frame analysis results hold ISpanAnalysis entries, integer error and warning codes, and an
 * ICriteria. A merge member returns an IFrameAnalysis that includes another analysis.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IFrameAnalysis
    {
        IReadOnlyList<ISpanAnalysis> SpanAnalyses { get; }
        IReadOnlyList<int> Errors { get; }
        IReadOnlyList<int> Warnings { get; }
        ICriteria Criteria { get; }
        IFrameAnalysis WithAnalysisIncorporated(IFrameAnalysis otherAnalysis);
    }
}
