using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// <para>A span analysis produces cross section analyses at locations along the span with the forces.</para>
    /// <para>The cross section analysis contains all the design checks for that location/force that can be made prior to the design.</para>
    /// <para> This data is the input to the span design, Section/PCACol/engine calculates the rebar to satisfy at the very least the cross section analysis design checks. </para>
    /// </summary>
    public interface IAciSpanAnalysis : ISpanAnalysis
    {
        /// <summary>
        /// Cross section analysis results.
        /// </summary>
        IReadOnlyList<IAciCrossSectionAnalysis> SectionAnalyses { get; }

        /// <summary>
        /// Span geometric ratios, see also IAciConcreteSection.SpanRatio.
        /// </summary>
        IReadOnlyList<double> SpanRatios { get; }

        /// <summary>
        /// Criteria that was selected for this span, using this criteria's runtime configuration the design of this span is performed.
        /// </summary>
        IAciCriteria Criteria { get; }

        /// <summary>
        /// A list of warnings found during analysis.
        /// </summary>
        IReadOnlyList<AciWarning> Warnings { get; }
        /// <summary>
        /// A list of errors found during analysis.
        /// </summary>
        IReadOnlyList<AciError> Errors { get; }
    }
}
