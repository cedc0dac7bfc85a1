/*
 * Frame exposed as the list of spans passed to CreateFrame.
 */
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciFrame : IFrame
    {
        IReadOnlyList<IAciSpan> Spans { get; }
    }
}
