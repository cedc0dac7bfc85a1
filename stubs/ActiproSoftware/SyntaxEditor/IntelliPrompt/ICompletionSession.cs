// Stand-in for Actipro SyntaxEditor's ICompletionSession
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt), which is not served: a completion
// list opened in an editor view.
using System.Collections.Generic;
using System.ComponentModel;
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt
{
    public interface ICompletionSession : IIntelliPromptSession
    {
        IList<ICompletionItem> Items { get; }

        CompletionFilterCollection Filters { get; }

        ICollection<char> AllowedCharacters { get; }

        bool CanCommitWithoutPopup { get; set; }

        /// <summary>
        /// The range the typed text replaces.
        /// </summary>
        TextRange Range { get; }

        CompletionSelection Selection { get; }

        event System.EventHandler<CancelEventArgs> Committing;

        event System.EventHandler<CancelEventArgs> Closed;

        void Open(IEditorView view, TextRange range);

        /// <summary>
        /// Sorts the items by their text.
        /// </summary>
        void SortItems();
    }
}
