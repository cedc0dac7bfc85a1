/*
 * Geometry in three dimensions; adds no members to IIsmGeometric.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    public interface IIsmGeometric3D : IIsmGeometric
    {
    }
}
