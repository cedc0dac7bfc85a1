/*
 * Edits a column's value in a WPF TextBox. The editor opens with the cell's displayed text, and a
 * commit parses that text through the subclass's TryParse. Errors appear as a tooltip opened on
 * the editor; HideError closes it, and it is reopened after scrolling so it follows the editor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Bentley.LorneRia.Constructs.Worksheet;

namespace Bentley.LorneRia.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// A column edited in a text box: the text shown is parsed back into the column's value.
    /// An error is shown as the editor's tooltip, which follows the editor when the sheet
    /// scrolls.
    /// </summary>
    public abstract class TextBoxColumn : DataColumn
    {
        protected TextBoxColumn(string name, string title, double width, string help, TextAligment alignment, bool readOnly, DataColumnValueType dataType)
            : base(name, title, width, help, alignment, readOnly, dataType, DataColumnEditorType.TextBox)
        {
        }

        protected TextBox Editor
        {
            // Null while no editing element exists or when it is not a TextBox, so each use checks
            // it.
            get { return EditingElement as TextBox; }
        }

        protected override FrameworkElement CreateEditingElement(object item)
        {
            return new TextBox { Text = item == null ? string.Empty : GetDisplayedDataValue(item) };
        }

        public override void BeginEdit(RoutedEventArgs editingEventArgs)
        {
            base.BeginEdit(editingEventArgs);
            var textInput = editingEventArgs as TextCompositionEventArgs;
            // An edit started by typing replaces the text with what was typed and puts the caret
            // after it. Any other start selects all, so the next key replaces the old value.
            if (Editor != null && textInput != null)
            {
                Editor.Text = textInput.Text;
                Editor.CaretIndex = Editor.Text.Length;
            }
            else
            {
                Editor?.SelectAll();
            }
        }

        protected override bool TryGetEditorValue(out object value)
        {
            value = null;
            return Editor != null && TryParse(Editor.Text, out value);
        }

        public override bool IsEmptyOrNullContent()
        {
            // No editor, or text of only spaces, counts as empty.
            return Editor == null || string.IsNullOrWhiteSpace(Editor.Text);
        }

        protected void ShowError(string message)
        {
            if (Editor == null)
            {
                return;
            }
            // Each call replaces the previous tooltip, and opening it at once shows the error
            // without waiting for a hover.
            var toolTip = new ToolTip { Content = message, PlacementTarget = Editor };
            Editor.ToolTip = toolTip;
            toolTip.IsOpen = true;
        }

        protected void HideError()
        {
            var toolTip = Editor?.ToolTip as ToolTip;
            if (toolTip != null)
            {
                toolTip.IsOpen = false;
                // Removing the tooltip keeps a later hover from showing the old message.
                Editor.ToolTip = null;
            }
        }

        /// <summary>
        /// Keeps an open error tooltip beside the editor after the sheet scrolled.
        /// </summary>
        public void OnEditorPositionChanged(object sender, ScrollChangedEventArgs e)
        {
            var toolTip = Editor?.ToolTip as ToolTip;
            if (toolTip != null && toolTip.IsOpen)
            {
                // Closing and reopening makes the popup place itself again against the editor's
                // new position.
                toolTip.IsOpen = false;
                toolTip.IsOpen = true;
            }
        }
    }
}
