/*
 * Gives a surface the plane through its first three points, which plate grouping compares to find
 * coplanar plates.
 */
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Services.Geometry;

namespace Bentley.LorneRia.Services.HealingTools
{
    public static class HealingExtensions
    {
        public static Plane3d GetPlane(this Surface surface) => new Plane3d(surface.Points[0], surface.Points[1], surface.Points[2]);
    }
}
