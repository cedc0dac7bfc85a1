using Bentley.GeometryNET;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// The infinite line through a segment.
    /// </summary>
    public class Line3dGeometry
    {
        public Line3dGeometry(DSegment3d segment)
        {
            Segment = segment;
        }

        public DSegment3d Segment { get; }

        /// <summary>
        /// The distance of point from the line (from the start point when the segment has no
        /// length).
        /// </summary>
        public double Distance(DPoint3d point)
        {
            var direction = Segment.EndPoint - Segment.StartPoint;
            var length = direction.Magnitude;
            var offset = point - Segment.StartPoint;
            return length == 0 ? offset.Magnitude : direction.CrossProduct(offset).Magnitude / length;
        }

        /// <summary>
        /// True when both ends of other lie within tolerance of this line.
        /// </summary>
        public bool IsOnTheSameLine(Line3dGeometry other, double tolerance)
        {
            return Distance(other.Segment.StartPoint) <= tolerance && Distance(other.Segment.EndPoint) <= tolerance;
        }
    }
}
