// Stand-in for Actipro SyntaxEditor's CompletionFilterDisplayMode
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: how a filter is
// offered in the completion list's filter bar (the modes used here).
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public enum CompletionFilterDisplayMode
    {
        None,
        AlwaysIncluded,
        AlwaysExcluded,
        AlwaysVisible,
        Content,
        Visible,
        FilterOnly,
        FilteredFilterable,
        IfMultipleFiltersApply,
        IfMultipleFiltersApplyCheckable,
        Image
    }
}
