using System;

namespace Bentley.Structural.Ism.Api_9_0
{
    /// <summary>
    /// Bars (ties, links) repeated at a spacing across a layout path.
    /// </summary>
    public interface IIsmPerpendicularRebar : IIsmRebar
    {
        IIsmCurve3D LayoutPath { get; set; }

        Nullable<Double> Spacing { get; set; }

        Nullable<Double> StartHookDirection { get; set; }

        Nullable<Double> EndHookDirection { get; set; }

        /// <summary>
        /// Sets the local S and T axes of the bar shape.
        /// </summary>
        void SetSAxisTAxis(IIsmPoint3D sAxis, IIsmPoint3D tAxis);
    }
}
