using System;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Bars that run along a layout path.
    /// </summary>
    public interface IIsmParallelRebar : IIsmRebar
    {
        IIsmCurve3D LayoutPath { get; set; }

        /// <summary>
        /// The direction of the bar group's local T axis.
        /// </summary>
        IIsmPoint3D TAxis { get; set; }
    }
}
