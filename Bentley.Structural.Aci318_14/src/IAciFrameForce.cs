/*
 * Named frame force made of span forces, with a consistency flag and an IsIdentical comparison
 * against another frame force.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciFrameForce
    {
        string Name { get; }
        IReadOnlyList<IAciSpanForce> SpanForces { get; }
        Boolean AreConsistentForces { get; }
        Boolean IsIdentical(IAciFrameForce otherFrameForce);
    }
}
