/*
 * Perpendicular rebar with a nullable depth and width.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmLappedTopRectangleTieRebar : IIsmPerpendicularRebar
    {
        double? Depth { get; set; }
        double? Width { get; set; }
    }
}
