// Stand-in for Actipro SyntaxEditor's IOutliner (ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining),
// which is not served: a language service giving the foldable regions of a snapshot.
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining
{
    public interface IOutliner
    {
        /// <summary>
        /// Null when the snapshot has no regions yet (not parsed).
        /// </summary>
        IOutliningSource GetOutliningSource(ITextSnapshot snapshot);
    }
}
