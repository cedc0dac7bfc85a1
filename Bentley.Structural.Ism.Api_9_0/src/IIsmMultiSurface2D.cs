/*
 * A two-dimensional multi-surface, adding no members to IIsmGeometric2D.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmMultiSurface2D : IIsmGeometric2D
    {
    }
}
