using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// Adds panels to a collection only over node sets no element of it stands on yet.
    /// </summary>
    public class UniqueAreasCreator
    {
        private readonly Areas m_elements;
        private readonly NodeSetIndex<Area> m_index;

        public UniqueAreasCreator(Areas elements)
        {
            m_elements = elements;
            m_index = new NodeSetIndex<Area>(elements, e => e.Nodes);
        }

        /// <summary>
        /// Adds an element over nodes and gives it; false, with the element already there, when one
        /// stands on the same nodes.
        /// </summary>
        public bool TryAdd(IReadOnlyList<Node> nodes, out Area element)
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
