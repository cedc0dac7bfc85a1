using System;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// Asks before an editor's value is written; IsValid false keeps the old value.
    /// </summary>
    public class PreviewValueChangeEventArgs : EventArgs
    {
        public PreviewValueChangeEventArgs(object newValue)
        {
            NewValue = newValue;
            IsValid = true;
        }

        public object NewValue { get; private set; }

        public bool IsValid { get; set; }
    }
}
