/*
 * Forces along a span, held as section forces with span ratios, with lookup at a ratio and a
 * comparison with another span force.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface ISpanForce
    {
        IReadOnlyList<ICrossSectionForce> SectionForces { get; }
        IReadOnlyList<double> SpanRatios { get; }
        ICrossSectionForce SectionForceAtSpanRatio(double spanRatio);
        bool IsIdentical(ISpanForce otherSpanForce);
    }
}
