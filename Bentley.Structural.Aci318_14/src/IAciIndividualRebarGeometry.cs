/*
 * One bar: its location in the section, its start and end ratios, and the hook type at each end.
 */
using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.Aci318_14
{
    public interface IAciIndividualRebarGeometry
    {
        HookType EndHookType { get; }
        double EndRatio { get; }
        IPoint2D Location { get; }
        HookType StartHookType { get; }
        double StartRatio { get; }
    }
}
