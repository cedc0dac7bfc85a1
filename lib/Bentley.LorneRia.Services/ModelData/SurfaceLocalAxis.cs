using System.Collections.Generic;
using Bentley.Structural.Geometry;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The local axes of surfaces, worked out once per surface: X along the first edge, Z normal to
    /// the surface, turned about Z by the surface's rotation, origin at the first node.
    /// </summary>
    public class SurfaceLocalAxis
    {
        private readonly Dictionary<Surface, IAxis> m_axes = new Dictionary<Surface, IAxis>();

        /// <summary>
        /// The axes of surface; throws when it has no plane.
        /// </summary>
        public IAxis this[Surface surface]
        {
            get
            {
                var axis = ItemOrDefault(surface);
                if (axis == null)
                {
                    throw new System.ArgumentException(string.Format("Surface {0} has no plane.", surface?.ID));
                }
                return axis;
            }
        }

        /// <summary>
        /// The axes of surface, or null when it has none (no surface, or nodes that span no plane).
        /// </summary>
        public IAxis ItemOrDefault(Surface surface)
        {
            if (surface == null)
            {
                return null;
            }
            if (!m_axes.TryGetValue(surface, out var axis))
            {
                if (!surface.HasValidGeometry() || !OrthogonalAxis.TryFromPolygonAndRotationAboutZ(surface.Points, surface.RotationAngle, out axis))
                {
                    return null;
                }
                m_axes.Add(surface, axis);
            }
            return axis;
        }
    }
}
