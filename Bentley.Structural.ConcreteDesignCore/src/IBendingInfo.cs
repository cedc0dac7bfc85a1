using Bentley.Structural.GeometryApi1;

namespace Bentley.Structural.ConcreteDesignCore
{
    public interface IBendingInfo
    {
        // these are returned to the caller quite frequently with no cost - might be
        // better to have virtual functions that actually compute these from the
        // other data
        double MaxRebarDepth { get; }
        /// <summary>
        /// Depths come as an overall value plus X and Y variants for the two section axes; keep all
        /// three consistent.
        /// </summary>
        double MaxRebarDepthX { get; }
        double MaxRebarDepthY { get; }

        double NeutralAxisDepth { get; }

        double RebarTensionAs { get; }
        double RebarTensionForce { get; }
        IPoint2D RebarTensionLocation { get; }

        double EffectiveDepth { get; }
        double EffectiveDepthX { get; }
        double EffectiveDepthY { get; }

        double MaxSectionDepth { get; }
        double MaxSectionDepthX { get; }
        double MaxSectionDepthY { get; }
    }
}
