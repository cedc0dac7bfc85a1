/*
 * A span segment, listing span ratios and the concrete sections in it.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ISpanSegment
    {
        IReadOnlyList<double> SpanRatios { get; }
        IReadOnlyList<IConcreteSection> Sections { get; }
    }
}
