/*
 * Adds a reference line between two nodes unless a line in the collection already joins that pair,
 * in either order, and keeps a node-set index of the lines in step with each add.
 */
using Bentley.LorneRia.Services.ModelData;

namespace Bentley.LorneRia.Services.Geometry
{
    /// <summary>
    /// Adds reference lines to a collection only between nodes no line joins yet.
    /// </summary>
    public class UniqueLineModifiersCreator
    {
        private readonly LineModifiers m_lines;
        private readonly NodeSetIndex<LineModifier> m_index;

        public UniqueLineModifiersCreator(LineModifiers lines)
        {
            m_lines = lines;
            // Built once from the lines present now, so a line added to the collection later by
            // other code is not indexed and will not be found.
            m_index = new NodeSetIndex<LineModifier>(lines, l => new[] { l.Node1, l.Node2 });
        }

        public bool TryAdd(Node node1, Node node2, out LineModifier line)
        {
            var nodes = new[] { node1, node2 };
            if (m_index.TryGet(nodes, out line))
            {
                return false;
            }
            line = m_lines.Add();
            line.Node1 = node1;
            line.Node2 = node2;
            m_index.Add(nodes, line);
            return true;
        }
    }
}
