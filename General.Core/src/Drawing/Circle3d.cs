using Bentley.GeometryNET;

namespace General.Core.Drawing
{
    /// <summary>
    /// Circle 3d
    /// </summary>
    public class Circle3d
    {

        /// <summary>
        /// Gets the center.
        /// </summary>
        /// <value>
        /// The center.
        /// </value>
        public DPoint3d Center { get; private set; }
        /// <summary>
        /// Gets the normal to the circle.
        /// </summary>
        /// <value>
        /// The normal.
        /// </value>
        public DVector3d Normal { get; private set; }
        /// <summary>
        /// Gets the circle radius.
        /// </summary>
        /// <value>
        /// The radius.
        /// </value>
        public double Radius { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="Circle3d"/> class.
        /// </summary>
        /// <param name="center">The center.</param>
        /// <param name="normal">The normal.</param>
        /// <param name="radius">The radius.</param>
        public Circle3d(DPoint3d center, DVector3d normal, double radius)
        {
            // Values are stored as given. The constructor neither normalises the normal nor checks
            // the radius.
            Center = center;
            Normal = normal;
            Radius = radius;
        }
    }
}
