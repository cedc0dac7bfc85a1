/*
 * Frame forces are held as ISpanForce entries, with a comparison against another frame force.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IFrameForce
    {
        IReadOnlyList<ISpanForce> SpanForces { get; }
        bool IsIdentical(IFrameForce otherFrameForce);
    }
}
