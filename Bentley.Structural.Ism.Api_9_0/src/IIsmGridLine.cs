/*
 * Grid line sub-object with a read-only curve, kind and owning grid, plus a nullable major flag
 * and nullable bubble flags and offsets at each end.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmGridLine : IIsmSubObject
    {
        IIsmCurve3D Curve { get; }
        bool? EndBubble { get; set; }
        IIsmGrid Grid { get; }
        IsmGridLineKind GridLineKind { get; }
        bool? StartBubble { get; set; }
        bool? IsMajor { get; set; }
        double? StartBubbleOffset { get; set; }
        double? EndBubbleOffset { get; set; }
    }
}
