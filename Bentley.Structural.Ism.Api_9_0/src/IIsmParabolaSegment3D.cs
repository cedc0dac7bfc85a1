/*
 * A 3D parabola segment, a curve adding no members itself.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmParabolaSegment3D : IIsmCurve3D
    {
    }
}
