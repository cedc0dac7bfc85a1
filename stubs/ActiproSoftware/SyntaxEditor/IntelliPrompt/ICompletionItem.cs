// Stand-in for Actipro SyntaxEditor's ICompletionItem
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: one entry of a
// completion list and the text it inserts.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface ICompletionItem
    {
        string Text { get; }

        object Tag { get; set; }

        string AutoCompletePreText { get; set; }

        string AutoCompletePostText { get; set; }

        IContentProvider DescriptionProvider { get; set; }
    }
}
