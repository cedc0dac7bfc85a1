namespace Bentley.Staad.Utils.Geometry.Geom3D
{
    /// <summary>
    /// A straight line segment in 3D running from a start point to an end point.
    /// </summary>
    public class Line3D
    {
        /// <summary>
        /// Constructor: creates a line between the two given points
        /// </summary>
        /// <param name="startPoint">start point</param>
        /// <param name="endPoint">end point</param>
        public Line3D(Point3D startPoint, Point3D endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }

        public Point3D StartPoint { get; set; }

        public Point3D EndPoint { get; set; }
    }
}
