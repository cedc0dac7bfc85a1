// Stand-in for Actipro SyntaxEditor's completion selection
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: the item chosen
// in an open completion list.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public class CompletionSelection
    {
        public ICompletionItem Item { get; set; }
    }
}
