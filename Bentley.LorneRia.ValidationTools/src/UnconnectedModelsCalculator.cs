/*
 * Groups members, line modifiers and surfaces with valid geometry into merged UnconnectedModel
 * clusters and maps each element to the cluster holding it. Members and lines enter as segments
 * between their two nodes, surfaces as their polygon, and UnconnectedModel.TryAdd decides whether
 * two clusters join. Both public properties compute on first read and cache the result, so later
 * changes to the input sequences are not seen.
 */
using Bentley.GeometryNET;
using Bentley.LorneRia.Services.ModelData;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.LorneRia.ValidationTools
{
    public class UnconnectedModelsCalculator
    {
        /// <summary>
        /// Any of the three sequences may be null; CreateInitialModels skips a null one instead of
        /// failing.
        /// </summary>
        private readonly IEnumerable<Member> m_members;
        private readonly IEnumerable<Surface> m_surfaces;
        private readonly IEnumerable<LineModifier> m_lines;

        private List<UnconnectedModel> m_unconnectedModels;
        private Dictionary<object, IUnconnectedModel> m_modelsMap;

        private List<UnconnectedModel> CreateInitialModels()
        {
            var result = new List<UnconnectedModel>();
            if (m_members != null)
            {
                foreach (var member in m_members)
                {
                    // Elements failing HasValidGeometry never become models, so they are absent
                    // from both results and from the map.
                    if (member.HasValidGeometry())
                    {
                        result.Add(new UnconnectedModel(member,
                            new DSegment3d(member.N1.Point3D, member.N2.Point3D), false));
                    }
                }
            }

            if (m_lines != null)
            {
                foreach (var line in m_lines)
                {
                    if (line.HasValidGeometry())
                    {
                        result.Add(new UnconnectedModel(line,
                            new DSegment3d(line.Node1.Point3D, line.Node2.Point3D), true));
                    }
                }
            }

            if (m_surfaces != null)
            {
                foreach (var surface in m_surfaces)
                {
                    if (surface.HasValidGeometry())
                    {
                        result.Add(new UnconnectedModel(surface, surface.Polygon));
                    }
                }
            }

            return result;
        }

        private void UpdateUnconnectedModels()
        {
            if (m_unconnectedModels != null)
                return;
            var unconnectedModels = CreateInitialModels();
            bool someChanged;
            // Merging repeats until a full pass merges nothing, because model i can grow enough to
            // absorb one it missed. Example: with A, C, B in that order where only A–B and B–C can
            // join, pass one tries C against A and fails, then merges B. Pass two merges C into
            // the grown A, and pass three changes nothing and ends the loop.
            do
            {
                someChanged = false;
                for (int i = 0; i < unconnectedModels.Count; ++i)
                {
                    if (unconnectedModels[i] != null)
                    {
                        for (int j = 0; j < unconnectedModels.Count; ++j)
                        {
                            if (i != j && unconnectedModels[j] != null)
                            {
                                if (unconnectedModels[i].TryAdd(unconnectedModels[j]))
                                {
                                    // An absorbed model is nulled rather than removed so indices
                                    // stay valid inside the nested loops; nulls are filtered out
                                    // once merging stops.
                                    unconnectedModels[j] = null;
                                    someChanged = true;
                                }
                            }
                        }
                    }
                }
            } while (someChanged);
            m_unconnectedModels = unconnectedModels.Where(x => x != null).ToList();
        }

        private void UpdateModelsMap()
        {
            if (m_modelsMap != null)
                return;
            // Dictionary.Add throws on a repeated key, so this relies on no element appearing in
            // two models.
            m_modelsMap = new Dictionary<object, IUnconnectedModel>();
            foreach (var model in UnconnectedModels)
            {
                foreach (var element in model)
                {
                    m_modelsMap.Add(element, model);
                }
            }
        }

        public UnconnectedModelsCalculator(IEnumerable<Member> members, IEnumerable<Surface> surfaces, IEnumerable<LineModifier> lines)
        {
            m_members = members;
            m_surfaces = surfaces;
            m_lines = lines;
        }

        public IReadOnlyList<IUnconnectedModel> UnconnectedModels
        {
            get
            {
                UpdateUnconnectedModels();
                return m_unconnectedModels;
            }
        }

        public IReadOnlyDictionary<object, IUnconnectedModel> ElementsModelMap
        {
            get
            {
                UpdateModelsMap();
                return m_modelsMap;
            }
        }
    }
}
