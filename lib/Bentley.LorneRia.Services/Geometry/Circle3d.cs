using Bentley.GeometryNET;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// A circle in space: its centre, the normal of its plane and its radius.
    /// </summary>
    public class Circle3d
    {
        public Circle3d(DPoint3d center, DVector3d normal, double radius)
        {
            Center = center;
            Normal = normal;
            Radius = radius;
        }

        public DPoint3d Center { get; }

        public DVector3d Normal { get; }

        public double Radius { get; }
    }
}
