// Stand-in for Actipro SyntaxEditor's IPrintSettings (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served: the printing options an editor hands to a file type's printing.
using System.Windows;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public interface IPrintSettings
    {
        Size PageSize { get; }
    }
}
