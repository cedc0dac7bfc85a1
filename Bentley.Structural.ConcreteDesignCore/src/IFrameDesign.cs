/*
 * Frame design results hold ISpanDesign entries and integer error and warning codes. Two members
 * combine another design and return an IFrameDesign.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IFrameDesign
    {
        IReadOnlyList<ISpanDesign> SpanDesigns { get; }
        IReadOnlyList<int> Errors { get; }
        IReadOnlyList<int> Warnings { get; }
        IFrameDesign WithDesignIncorporated(IFrameDesign otherDesign);
        IFrameDesign WithDesignAdded(IFrameDesign otherDesign);


    }
}
