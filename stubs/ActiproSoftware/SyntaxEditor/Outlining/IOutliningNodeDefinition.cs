// Stand-in for Actipro SyntaxEditor's IOutliningNodeDefinition
// (ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining), which is not served: the kind of a region
// and what the editor shows when it is folded.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining
{
    public interface IOutliningNodeDefinition
    {
        string Key { get; }

        object DefaultCollapsedContent { get; }

        bool IsDefaultCollapsed { get; }
    }
}
