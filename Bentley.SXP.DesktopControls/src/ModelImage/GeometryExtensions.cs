namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    using Bentley.GeometryNET;
    using System.Windows;

    /// <summary>
    /// Collection of extension methods for geometries.
    /// </summary>
    public static class GeometryExtensions
    {
        /// <summary>
        /// Converts a 2D vector from WPF to Element Geometry structure.
        /// </summary>
        /// <param name="vector">Value to be converted.</param>
        /// <returns>Structure as used in Element Geometry library, <see cref="DVector2d"/>.</returns>
        public static DVector2d ToDVector2d(this Vector vector)
        {
            // X and Y are copied unchanged, with no scaling or normalising. A zero vector stays
            // zero.
            return new DVector2d(vector.X, vector.Y);
        }
    }
}
