using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_9_0
{
    // IsmBsplineCurve3D
    /// <summary>
    /// Interface for a three-dimensional BSpline curve.
    /// </summary>
    public interface IIsmBsplineCurve3D : IIsmGeometric3D, IIsmCurve3D, IIsmGeometric
    {
        #region BSpline properties
        /// <summary>
        /// Gets the control points that are used to define the BSpline curve.
        /// </summary>
        IList<IIsmPoint3D> ControlPoints { get; }

        /// <summary>
        /// Gets the vector of weights corresponding to the control points.
        /// </summary>
        IList<double> Weights { get; }

        /// <summary>
        /// Gets the knots of the BSpline curve.
        /// </summary>
        IList<double> Knots { get; }

        /// <summary>
        /// Gets the order of the c0 continuous curve.
        /// </summary>
        int Order { get; }

        /// <summary>
        /// Gets the closed state for the curve.
        /// </summary>
        bool Closed { get; }

        #endregion BSpline properties

        #region Utility methods
        /// <summary>
        /// Creates a new curve with the shape of this curve, but translated into a new location.
        /// </summary>
        /// <param name="distance">Distance vector that the control points are translated.</param>
        /// <returns>New translated curve.</returns>
        IIsmBsplineCurve3D Offset(IIsmPoint3D distance);

        /// <summary>
        /// Creates a new curve with the shape of this curve, but scaled by the specified scale factor.
        /// </summary>
        /// <param name="scaleFactor">Factor used to scale the shape for</param>
        /// <returns>New scaled curve.</returns>
        IIsmBsplineCurve3D Scaled(double scaleFactor);

        /// <summary>
        /// Creates a new curve with the reversed shape of this curve.
        /// </summary>
        /// <returns>New reversed curve.</returns>
        IIsmBsplineCurve3D Reversed();

        /// <summary>
        /// Creates a new curve with the same shape as this curve, but with all points expressed in the specified coordinate system's coordinate system.
        /// </summary>
        /// <param name="coordinateSystem">Coordinate system to use.</param>
        /// <returns>Curve with same shape as this curve, but with all points expressed in the specified coordinate system's coordinate system.</returns>
        IIsmBsplineCurve3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        /// <summary>
        /// Creates a new curve with the same shape as this curve, but with all points expressed in the global coordinate system.
        /// </summary>
        /// <param name="coordinateSystem">Coordinate system to use.</param>
        /// <returns>Curve with same shape as this curve, but with all points expressed in the global coordinate system.</returns>
        IIsmBsplineCurve3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
        #endregion Utility methods
    }
    // IsmBsplineCurve3D
}
