// Stand-in for Actipro SyntaxEditor's CompletionFilterResult
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: what a filter
// says of an item. Include and Visible keep it, Exclude and Hidden drop it, Default leaves it to the
// other filters.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public enum CompletionFilterResult
    {
        Default,
        Include,
        Exclude,
        Visible = Include,
        Hidden = Exclude
    }
}
