using System;
using System.Linq;

namespace Bentley.Staad.Editor.Shared.EventArgs
{
    /// <summary>
    /// Event Arguments that will be sent by thw processing module when the status message changes.
    /// </summary>
    public class PostStatusMessageEventArgs : System.EventArgs
    {
        /// <summary>
        /// The status message string.
        /// </summary>
        private readonly string m_message = string.Empty;

        /// <summary>
        /// The status message as received from the data module.
        /// </summary>
        public string Message => m_message;

        /// <summary>
        /// Constructor that accepts the string to be posted.
        /// </summary>
        /// <param name="message">The message that needs to be posted on the status bar.</param>
        public PostStatusMessageEventArgs(string message)
        {
            // A null argument overwrites the empty-string default, so Message can be null. The
            // value never changes after construction.
            m_message = message;
        }
    }
}
