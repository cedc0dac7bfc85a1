using System.Windows.Controls;
using System.Windows.Input;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// A property field's text box that selects its text when it takes the focus.
    /// </summary>
    public class TextBoxCustom : TextBox
    {
        public void TextEditorFocus()
        {
            Focus();
            Keyboard.Focus(this);
            SelectAll();
        }
    }
}
