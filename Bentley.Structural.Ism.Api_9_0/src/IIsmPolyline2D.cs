/*
 * A two-dimensional polyline, a curve adding no members itself.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmPolyline2D : IIsmCurve2D
    {
    }
}
