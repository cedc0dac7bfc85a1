/*
 * Reads and writes a record's comment only through the linker, with a fixed width of 12; a missing
 * record or linker reads as no comment and opens no editor. ShowEditor opens a multi-line TextBox
 * in a pop-up placed relative to owner and writes the text back when the pop-up closes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// The comments column: a narrow column marking the records that have a comment; the comment
    /// is edited in a pop-up opened over the sheet.
    /// </summary>
    public class CommentsColumn
    {
        public const double WIDTH = 12;
        private readonly IDynamicPropertyLinker<string> m_linker;

        public CommentsColumn(string name, IDynamicPropertyLinker<string> linker)
        {
            Name = name;
            m_linker = linker;
        }

        public string Name { get; private set; }

        public double Width
        {
            get { return WIDTH; }
        }

        public string GetComment(object item)
        {
            return item == null || m_linker == null ? null : m_linker.GetValue(item);
        }

        public bool HasComment(object item)
        {
            return !string.IsNullOrEmpty(GetComment(item));
        }

        public void ShowEditor(FrameworkElement owner, object item, Point position)
        {
            if (item == null || m_linker == null)
            {
                return;
            }
            var editor = new TextBox { Text = GetComment(item) ?? string.Empty, AcceptsReturn = true, MinWidth = 160, MinHeight = 60 };
            // With StaysOpen false, a click outside closes the pop-up, and closing is what commits
            // the text.
            var popup = new Popup { Child = editor, PlacementTarget = owner, Placement = PlacementMode.Relative, HorizontalOffset = position.X, VerticalOffset = position.Y, StaysOpen = false };
            // Writes on every close, even when the text is unchanged; an empty box stores an empty
            // string, which HasComment treats as no comment.
            popup.Closed += (sender, e) => m_linker.SetValue(item, editor.Text);
            popup.IsOpen = true;
            editor.Focus();
        }
    }
}
