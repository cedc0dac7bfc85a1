/*
 * Declares a designer with two entry points. Analyze takes a frame, existing rebar and frame
 * forces and returns an IFrameAnalysis. Design also takes fixed rebar, a working design, a spec
 * and TempFrameDesignSpecData, and returns an IFrameDesign.
 */
using System.Collections.Generic;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IFrameDesigner
    {
        IFrameAnalysis Analyze(IFrame frame, IFrameDesign rebar, IList<IFrameForce> frameForces, bool includeEquations);
        int Criterion { get; }
        IFrameDesign Design(IFrame frame, IFrameDesign fixedRebar, IFrameDesign workingDesign, IList<IFrameForce> frameForces, IFrameDesignSpec designSpec, TempFrameDesignSpecData designData);
        int DesignPass { get; }
        int DesignRule { get; }

    }
}
