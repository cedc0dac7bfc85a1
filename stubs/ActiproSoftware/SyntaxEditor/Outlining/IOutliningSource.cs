// Stand-in for Actipro SyntaxEditor's IOutliningSource
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining), which is not served: the foldable regions.
using System.Collections.Generic;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining
{
    public interface IOutliningSource
    {
        IEnumerable<OutliningNodeRange> GetNodeRanges();
    }
}
