// Stand-in for Actipro SyntaxEditor's RangeOutliningSourceBase
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation), which is not served: the
// regions of one snapshot, added by the language's parser, in start order.
using System.Collections.Generic;
using System.Linq;
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation
{
    public abstract class RangeOutliningSourceBase : IOutliningSource
    {
        private readonly List<OutliningNodeRange> m_nodes = new List<OutliningNodeRange>();

        protected RangeOutliningSourceBase(ITextSnapshot snapshot)
        {
            Snapshot = snapshot;
        }

        public ITextSnapshot Snapshot { get; }

        protected void AddNode(TextRange textRange, IOutliningNodeDefinition definition)
        {
            m_nodes.Add(new OutliningNodeRange(textRange, definition));
        }

        public IEnumerable<OutliningNodeRange> GetNodeRanges()
        {
            return m_nodes.OrderBy(node => node.TextRange.StartOffset).ToList();
        }
    }
}
