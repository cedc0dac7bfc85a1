// Stand-in for Actipro SyntaxEditor's completion filter collection
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: a session's
// filters by key.
using System.Collections.ObjectModel;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public class CompletionFilterCollection : KeyedCollection<string, ICompletionFilter>
    {
        protected override string GetKeyForItem(ICompletionFilter item)
        {
            return item.Key;
        }
    }
}
