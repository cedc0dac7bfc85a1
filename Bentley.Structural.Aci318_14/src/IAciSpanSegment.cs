using System;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Defines the transverse sections along the span. At least two transverse segment are required to produce a force convention for d-region.
    /// </summary>
    public interface IAciSpanSegment
    {
        /// <summary>
        ///Span geometric ratios, see also IAciConcreteSection.SpanRatio.
        /// </summary>
        IReadOnlyList<double> SpanRatios { get; }
        /// <summary>
        /// Cross sections along the span that represent that sectuon geometry at the given SpanRatio.
        /// The ratios can indicate the same section geometry to define penetrations
        /// </summary>
        IReadOnlyList<IAciConcreteSection> Sections { get; }
    }
}
