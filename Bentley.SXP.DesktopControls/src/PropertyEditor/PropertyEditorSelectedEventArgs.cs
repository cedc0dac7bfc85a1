using System;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    /// <summary>
    /// The property selected in a property editor: its id and its help page.
    /// </summary>
    public class PropertyEditorSelectedEventArgs : EventArgs
    {
        public PropertyEditorSelectedEventArgs(string html, int id)
        {
            HTML = html;
            ID = id;
        }

        public string HTML { get; private set; }

        public int ID { get; private set; }
    }
}
