using Bentley.Structural.ConcreteDesignCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Interface to the non-specific AciSpan data
    /// </summary>
    public interface IAciSpan : ISpan
    {
        /// <summary>
        /// ACI specific span data. The units are in inches.
        /// </summary>
        IAciSpanData SpanData { get; }

        /// <summary>
        /// Span geometric ratios, see also IAciConcreteSection.SpanRatio.
        /// </summary>
        IReadOnlyList<double> SectionSpanRatios { get; }

        /// <summary>
        /// A sequence of cross sections describing the span when the span ratio is in the half open range [start, end). The output from PCACol or IrregularColumn is used to form the device to a set of sections.
        /// </summary>
        IReadOnlyList<IAciConcreteSection> ConcreteSections { get; }
    }

}
