/*
 * Immutable event data carrying an integer ID and a help-file string for the newly selected
 * property field.
 */
using System;

namespace Bentley.LorneRia.DesktopControls.PropertyTree
{
    public class SelectedPropertyFieldChangedEventArgs : EventArgs
    {
        private readonly int m_ID;
        private readonly string m_helpFile;

        public SelectedPropertyFieldChangedEventArgs(int ID, string helpFile)
        {
            m_ID = ID;
            m_helpFile = helpFile;
        }

        public int ID
        {
            get { return m_ID; }
        }

        public string HelpFile
        {
            get { return m_helpFile; }
        }
    }
}
