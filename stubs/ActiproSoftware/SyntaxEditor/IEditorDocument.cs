// Stand-in for Actipro SyntaxEditor's IEditorDocument (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served: the document an editor shows.
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public interface IEditorDocument : ICodeDocument
    {
    }
}
