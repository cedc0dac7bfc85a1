using Bentley.GeometryNET;

namespace Bentley.Structural.Geometry
{
    /// <summary>
    /// A local orthogonal frame: origin, unit axes and the conversions between world and local.
    /// </summary>
    public interface IAxis
    {
        DPoint3d Origin { get; }
        DVector3d UnitX { get; }
        DVector3d UnitY { get; }
        DVector3d UnitZ { get; }
        DTransform3d Transform { get; }
        DPoint3d WorldToLocal(DPoint3d point);
        DPoint3d LocalToWorld(DPoint3d point);
        DVector3d WorldToLocal(DVector3d vector);
        DVector3d LocalToWorld(DVector3d vector);
    }
}
