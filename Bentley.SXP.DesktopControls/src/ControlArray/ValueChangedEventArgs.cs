using System;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// An editor's value was written to its linker.
    /// </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(object newValue)
        {
            NewValue = newValue;
        }

        public object NewValue { get; private set; }
    }
}
