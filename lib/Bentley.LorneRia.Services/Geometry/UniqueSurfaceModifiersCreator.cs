using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// Adds regions to a collection only over node sets no element of it stands on yet.
    /// </summary>
    public class UniqueSurfaceModifiersCreator
    {
        private readonly SurfaceModifiers m_elements;
        private readonly NodeSetIndex<SurfaceModifier> m_index;

        public UniqueSurfaceModifiersCreator(SurfaceModifiers elements)
        {
            m_elements = elements;
            m_index = new NodeSetIndex<SurfaceModifier>(elements, e => e.Nodes);
        }

        /// <summary>
        /// Adds an element over nodes and gives it; false, with the element already there, when one
        /// stands on the same nodes.
        /// </summary>
        public bool TryAdd(IReadOnlyList<Node> nodes, out SurfaceModifier element)
        {
            if (m_index.TryGet(nodes, out element))
            {
                return false;
            }
            element = m_elements.Add();
            element.Nodes = nodes.ToList();
            m_index.Add(nodes, element);
            return true;
        }
    }
}
