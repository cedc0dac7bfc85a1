using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// The elements of a collection found by the set of their nodes (whatever the order or
    /// direction), so a creator adds an element only where none stands on the same nodes.
    /// </summary>
    internal class NodeSetIndex<T> where T : class
    {
        private readonly Dictionary<string, T> m_elements = new Dictionary<string, T>();

        public NodeSetIndex(IEnumerable<T> elements, Func<T, IEnumerable<Node>> nodesOf)
        {
            foreach (var element in elements)
            {
                var nodes = nodesOf(element).ToList();
                if (nodes.All(n => n != null) && nodes.Count > 0)
                {
                    m_elements[Key(nodes)] = element;
                }
            }
        }

        public bool TryGet(IEnumerable<Node> nodes, out T element)
        {
            return m_elements.TryGetValue(Key(nodes), out element);
        }

        public void Add(IEnumerable<Node> nodes, T element)
        {
            m_elements[Key(nodes)] = element;
        }

        private static string Key(IEnumerable<Node> nodes)
        {
            return string.Join(",", nodes.Select(n => n.Guid).Distinct().OrderBy(g => g));
        }
    }
}
