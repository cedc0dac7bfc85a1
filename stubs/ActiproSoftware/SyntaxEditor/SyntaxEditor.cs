// Stand-in for Actipro SyntaxEditor's SyntaxEditor control (ActiproSoftware.Windows.Controls.SyntaxEditor),
// which is not served. A plain class, not a WPF control, so the file types' text code runs under Mono.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public class SyntaxEditor
    {
    }
}
