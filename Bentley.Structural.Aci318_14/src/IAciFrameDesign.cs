/*
 * Rebar design over a frame, held as span designs, with warnings, errors and rebar flags. It can
 * be scaled, and it can be combined with another frame design in two distinct ways.
 */
using System.Collections.Generic;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciFrameDesign : IFrameDesign
    {
        IReadOnlyList<IAciSpanDesign> SpanDesigns { get; }
        IReadOnlyList<AciWarning> Warnings { get; }
        IReadOnlyList<AciError> Errors { get; }
        bool HasLongitudinalRebar { get; }
        bool HasTransverseRebar { get; }
        IAciFrameDesign WithDesignIncorporated(IAciFrameDesign otherDesign);
        IAciFrameDesign WithDesignAdded(IAciFrameDesign otherDesign);
        IAciFrameDesign Scaled(double scaleFactor);
    }
}
