/*
 * Span-level design: section designs with span ratios, error and warning codes, rebar presence
 * flags, and lookup of a section design at a span ratio.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ISpanDesign
    {
        IReadOnlyList<double> SpanRatios { get; }
        IReadOnlyList<ICrossSectionDesign> SectionDesigns { get;}
        IReadOnlyList<int> Errors { get;}
        IReadOnlyList<int> Warnings { get;}
        bool HasLongitudinalRebar { get; }
        bool HasTransverseRebar { get; }
        ICrossSectionDesign SectionDesignAtSpanRatio(double spanRatio);


    }
}
