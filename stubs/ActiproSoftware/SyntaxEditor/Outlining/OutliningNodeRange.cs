// Stand-in for Actipro SyntaxEditor's outlining node range
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining), which is not served: one foldable region.
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining
{
    public class OutliningNodeRange
    {
        public OutliningNodeRange(TextRange textRange, IOutliningNodeDefinition definition)
        {
            TextRange = textRange;
            Definition = definition;
        }

        public TextRange TextRange { get; }

        public IOutliningNodeDefinition Definition { get; }
    }
}
