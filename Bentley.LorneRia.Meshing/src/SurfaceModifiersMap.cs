/*
 * Assigns surface modifiers to the mesh shells whose centers fall inside them, and ranks each
 * shell's modifiers. The map is built lazily on the first TryGetValue call. For each mapped
 * surface that has modifiers, each shell's averaged point is moved into the surface's local axis
 * and tested against each modifier's outline polygon in that plane. Shells with at least one hit
 * are keyed to a list sorted by SurfaceModifierComparer, so the first entry is the
 * highest-priority modifier.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.Geometry;
using Bentley.LorneRia.Services.Meshing;
using Bentley.LorneRia.Services.ModelData;

using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.Meshing
{
    public class SurfaceModifierComparer : IComparer<SurfaceModifier>
    {
        /// <summary>
        /// Higher Priority sorts first. On equal priority the larger ID comes first: for IDs 7 and
        /// 3, y.ID - x.ID is 3 - 7 = -4 when x is 7, so 7 precedes 3.
        /// </summary>
        public int Compare(SurfaceModifier x, SurfaceModifier y)
        {
            if (x.Priority > y.Priority)
            {
                return -1;
            }
            else if (x.Priority < y.Priority)
            {
                return 1;
            }
            else
            {
                return y.ID - x.ID;
            }
        }
    }

    public class SurfaceModifiersMap
    {
        private readonly Surfaces m_surfaces;
        private readonly SurfaceModifiers m_surfaceModifiers;
        private readonly SurfacesMap m_surfacesMap;

        private Dictionary<Surface, List<SurfaceModifier>> m_map;

        /// <summary>
        /// Builds the map only once, because m_map is non-null afterwards. When there are no
        /// modifiers the map stays empty, so every lookup returns false.
        /// </summary>
        private void Update()
        {
            if (m_map != null)
            {
                return;
            }

            m_map = new Dictionary<Surface, List<SurfaceModifier>>();
            if (m_surfaceModifiers == null)
            {
                return;
            }

            var localAxis = new SurfaceLocalAxis();
            foreach (var surfaceMap in m_surfacesMap)
            {
                var surface = m_surfaces[surfaceMap.Surface];
                var modifiers = m_surfaceModifiers.ModifiersAttachedTo(surface);
                if (modifiers.Any())
                {
                    var axis = localAxis[surface];
                    foreach (var shell in surfaceMap.Shells)
                    {
                        var center = DPoint3d.Zero;
                        foreach (var point in shell.Points)
                        {
                            center += point;
                        }
                        // The point sum is scaled by one over the node count to give the center,
                        // then moved into local coordinates so the XY polygon test works in the
                        // surface's plane.
                        center = axis.WorldToLocal((1 / (double)shell.Nodes.Count) * center);
                        foreach (var modifier in modifiers)
                        {
                            var polygon = modifier.AsPolygonXY(axis);
                            // Only centers classified as strictly In count, so a center lying on a
                            // polygon boundary is not attached to that modifier.
                            if (polygon.PointInOnOutXY(center) == CurveVector.InOutClassification.In)
                            {
                                if (!m_map.TryGetValue(shell, out List<SurfaceModifier> modifierList))
                                {
                                    modifierList = new List<SurfaceModifier>();
                                    m_map.Add(shell, modifierList);
                                }
                                modifierList.Add(modifier);
                            }
                        }
                    }
                }
            }

            foreach (var pair in m_map)
            {
                pair.Value.Sort(new SurfaceModifierComparer());
            }
        }

        public SurfaceModifiersMap(Surfaces surfaces, SurfaceModifiers surfaceModifiers, SurfacesMap surfacesMap)
        {
            m_surfaces = surfaces;
            m_surfaceModifiers = surfaceModifiers;
            m_surfacesMap = surfacesMap;
        }

        public bool TryGetValue(Surface key, out List<SurfaceModifier> modifiers)
        {
            Update();
            return m_map.TryGetValue(key, out modifiers);
        }

        /// <summary>
        /// Returns the top-ranked modifier, the first in the sorted list. Lists are created only
        /// when a modifier is added to them, so index 0 always exists.
        /// </summary>
        public bool TryGetValue(Surface key, out SurfaceModifier modifier)
        {
            Update();
            if (m_map.TryGetValue(key, out List<SurfaceModifier> modifiers))
            {
                modifier = modifiers[0];
                return true;
            }
            else
            {
                modifier = null;
                return false;
            }
        }
    }
}
