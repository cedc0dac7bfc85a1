/*
 * Event data carrying a new content width for the data editor, held as a read-only double.
 */
using System;

namespace Bentley.LorneRia.DesktopControls.PropertyDataEditor
{
    public class DataEditorContentWidthChanging : EventArgs
    {
        readonly double m_value;

        public DataEditorContentWidthChanging(double value)
        {
            m_value = value;
        }

        public double Value { get { return m_value; } }
    }
}
