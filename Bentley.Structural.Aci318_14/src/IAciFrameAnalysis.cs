/*
 * Frame-level analysis: one analysis per span, plus the criteria used and frame-level warnings and
 * errors.
 */
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciFrameAnalysis : IFrameAnalysis
    {
        IReadOnlyList<IAciSpanAnalysis> SpanAnalyses { get; }
        IAciCriteria Criteria { get; }
        IReadOnlyList<AciWarning> Warnings { get; }
        IReadOnlyList<AciError> Errors { get; }
    }
}
