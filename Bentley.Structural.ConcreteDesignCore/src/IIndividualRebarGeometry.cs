/*
 * Per-bar geometry: a 2D location, start and end ratios, and an integer hook type at each end.
 */
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IIndividualRebarGeometry
    {
        int EndHookType { get; }
        double EndRatio { get; }
        IPoint2D Location { get; }
        int StartHookType { get; }
        double StartRatio { get; }
    }
}
