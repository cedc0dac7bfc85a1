// Stand-in for Actipro SyntaxEditor's CompletionSession
// (ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation), which is not served:
// keeps the items and filters it was given; opening it in a view puts it among the editor's open
// sessions, where the host finds it (there is no popup).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ActiproSoftware.Text;

namespace ActiproSoftware.Windows.Controls.SyntaxEditor.IntelliPrompt.Implementation
{
    public class CompletionSession : ICompletionSession
    {
        public IList<ICompletionItem> Items { get; } = new List<ICompletionItem>();

        public CompletionFilterCollection Filters { get; } = new CompletionFilterCollection();

        public ICollection<char> AllowedCharacters { get; } = new List<char>();

        public bool CanCommitWithoutPopup { get; set; } = true;

        public bool IsOpen { get; private set; }

        public IEditorView View { get; private set; }

        public TextRange Range { get; private set; }

        public CompletionSelection Selection { get; } = new CompletionSelection();

        public event EventHandler<CancelEventArgs> Committing;

        public event EventHandler<CancelEventArgs> Closed;

        /// <summary>
        /// Opens on the word at the caret.
        /// </summary>
        public void Open(IEditorView view)
        {
            int caret = view.Selection.CaretOffset;
            var reader = view.CurrentSnapshot.GetReader(caret);
            while (!reader.IsAtSnapshotLineStart && !char.IsWhiteSpace(reader.PeekCharacterReverse()))
            {
                reader.ReadCharacterReverse();
            }

            Open(view, new TextRange(reader.Offset, caret));
        }

        public void Open(IEditorView view, TextRange range)
        {
            View = view;
            Range = range;
            IsOpen = true;
            Selection.Item = Items.FirstOrDefault();
            view.SyntaxEditor.IntelliPrompt.Sessions.Add(this);
        }

        public void SortItems()
        {
            var sorted = Items.OrderBy(item => item.Text, StringComparer.OrdinalIgnoreCase).ToList();
            Items.Clear();
            foreach (var item in sorted)
            {
                Items.Add(item);
            }
        }

        public void Close()
        {
            if (!IsOpen)
            {
                return;
            }

            IsOpen = false;
            View.SyntaxEditor.IntelliPrompt.Sessions.Remove(this);
            Closed?.Invoke(this, new CancelEventArgs());
        }
    }
}
