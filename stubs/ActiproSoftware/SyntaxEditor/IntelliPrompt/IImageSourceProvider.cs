// Stand-in for Actipro SyntaxEditor's IImageSourceProvider
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: the icon of a
// completion item.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface IImageSourceProvider
    {
    }
}
