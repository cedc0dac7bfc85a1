/*
 * A span holds its ISpanData, its segments, its concrete sections and a list of section span
 * ratios.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ISpan
    {
        ISpanData SpanData { get;  }
        IReadOnlyList<ISpanSegment> Segments { get; }
        IReadOnlyList<IConcreteSection> ConcreteSections { get; }
        IReadOnlyList<double> SectionSpanRatios { get; }
    }
}
