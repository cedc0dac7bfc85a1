namespace Bentley.Structural.Ism.Api_9_0
{
    // IsmAxesOrientation3D
    /// <summary>
    /// Interface for three-dimensional axes orientation.
    /// </summary>
    public interface IIsmAxesOrientation3D : IIsmGeometric3D, IIsmGeometric
    {
        #region Axis properties
        /// <summary>
        /// Gets the r axis a unit vector in this axes orientation's coordinate system.
        /// </summary>
        IIsmPoint3D RAxis { get; }

        /// <summary>
        /// Gets the s axis unit vector in this axes orientation's coordinate system.
        /// </summary>
        IIsmPoint3D SAxis { get; }

        /// <summary>
        /// Gets the t axis unit vector in this axes orientation's coordinate system.
        /// </summary>
        IIsmPoint3D TAxis { get; }
        #endregion Axis properties

        #region Utility methods

        /// <summary>
        /// Converts the global vector to a vector in this axes orientation's coordinate system.
        /// </summary>
        /// <param name="globalVector">Global vector to convert.</param>
        /// <returns>Local vector in this axes orientation's coordinate system.</returns>
        IIsmPoint3D ToLocalVector(IIsmPoint3D globalVector);

        /// <summary>
        /// Converts the local vector (in this axes orientation's coordinate system) to a global vector.
        /// </summary>
        /// <param name="localVector">Local vector to convert.</param>
        /// <returns>Global vector.</returns>
        IIsmPoint3D ToGlobalVector(IIsmPoint3D localVector);

        /// <summary>
        /// Converts the axes with global unit vectors to axes with unit vectors that are expressed in the specified coordinate system's coordinate system.
        /// </summary>
        /// <param name="coordinateSystem">Coordinate system to use.</param>
        /// <returns>Axes orientation with unit vectors expressed in the desired coordinate system.</returns>
        IIsmAxesOrientation3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        /// <summary>
        ///  Converts the axes with unit vectors expressed in the specified coordinate system's coordinate system to axes with global unit vectors.
        /// </summary>
        /// <param name="coordinateSystem">Coordinate system to use.</param>
        /// <returns>Axes orientation with unit vectors expressed in the global coordinate system.</returns>
        IIsmAxesOrientation3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        /// <summary>
        /// Determines whether the unit vectors of the specified axes orientation are within the specified tolerance of this axes orientation.
        /// </summary>
        /// <param name="other">Axes orientation to compare to this axes orientation.</param>
        /// <param name="vectorTolerance">Tolerance when comparing axes factors.</param>
        /// <returns>True if the axes orientations are equal within tolerance; otherwise false.</returns>
        bool Equals(IIsmAxesOrientation3D other, double vectorTolerance);

        #endregion Utility methods
    }
    // IsmAxesOrientation3D
}
