/*
 * A frame is exposed only as its read-only list of ISpan objects.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IFrame
    {
        IReadOnlyList<ISpan> Spans { get; }
    }
}
