/*
 * A plane in 3D, a surface adding no members itself.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmPlane3D : IIsmSurface3D
    {
    }
}
