using System;

namespace Bentley.LorneRia.DesktopControls
{
    /// <summary>
    /// An editor's text that its validation refused, with the message to show.
    /// </summary>
    public class EditorValidationException : Exception
    {
        public EditorValidationException(string message)
            : base(message)
        {
        }
    }
}
