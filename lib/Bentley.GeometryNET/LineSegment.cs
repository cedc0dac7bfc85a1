/*
 * Provides a curve primitive made from a DSegment3d between two points; AsDSegment3d and the
 * implicit conversion read that segment back through the base class's TryGetLine.
 */
namespace Bentley.GeometryNET
{
    /// <summary>A line curve primitive between two points.</summary>
    public class LineSegment : CurvePrimitive
    {
        public LineSegment(DPoint3d startPoint, DPoint3d endPoint)
            : base(new DSegment3d(startPoint, endPoint))
        {
        }

        public DSegment3d AsDSegment3d
        {
            get
            {
                DSegment3d segment = default(DSegment3d);
                TryGetLine(ref segment);
                return segment;
            }
        }

        public static implicit operator DSegment3d(LineSegment line)
        {
            return line.AsDSegment3d;
        }
    }
}
