// Stand-in for Actipro SyntaxEditor's CommonImageKind
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: the icons a
// completion item can show (the ones used here).
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public enum CommonImageKind
    {
        AutoComplete,
        File,
        KeyValue,
        Literal,
        TextMacro
    }
}
