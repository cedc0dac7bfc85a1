/*
 * Span-level analysis: cross-section analyses with span ratios, error and warning codes, the
 * failing ICriteria, and a merge that returns an ISpanAnalysis.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ISpanAnalysis
    {
        IReadOnlyList<ICrossSectionAnalysis> SectionAnalyses { get;}
        IReadOnlyList<double> SpanRatios { get;}
        IReadOnlyList<int> Errors { get;}
        IReadOnlyList<int> Warnings { get;}
        ICriteria FailingCriteria { get; }
        ISpanAnalysis WithAnalysisIncorporated(ISpanAnalysis otherAnalysis);

    }
}
