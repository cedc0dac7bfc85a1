// Stand-in for Actipro SyntaxEditor's ICompletionFilter
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: a named test of
// completion items.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface ICompletionFilter
    {
        string Key { get; }

        CompletionFilterResult Filter(ICompletionSession session, ICompletionItem item);
    }
}
