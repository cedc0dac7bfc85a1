// Stand-in for Actipro SyntaxEditor's IContentProvider
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: the description
// shown beside a completion item.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface IContentProvider
    {
        object GetContent();
    }
}
