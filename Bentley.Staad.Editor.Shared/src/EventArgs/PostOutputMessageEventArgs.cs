using System;
using System.Linq;

namespace Bentley.Staad.Editor.Shared.EventArgs
{
    /// <summary>
    /// Event arguments that will be sent by the data processing module to indicate an output message
    /// that needs to be posted in the output window UI.
    /// </summary>
    public class PostOutputMessageEventArgs : System.EventArgs
    {
        /// <summary>
        /// The enumeration of the various output methods
        /// </summary>
        public enum OutputMethodTypes
        {
            /// <summary>
            /// Method to indicate to the output window to append the incoming message to the end 
            /// of the currently existing messages in the buffer
            /// </summary>
            Append,

            /// <summary>
            /// Method to indicate to the output window to concatenate the current message to the
            /// end of the existing message in the buffer.At present this method of message persistance
            /// is not used anywhere.
            /// </summary>
            Concatenate,

            /// <summary>
            /// Method to indicate to the output window to overwrite the currently existing message
            /// in the buffer with the new one.
            /// At present this method of message persistance is not used anywhere.
            /// </summary>
            Overwrite
        }

        /// <summary>
        /// The ouput method that will be used for this particular message.
        /// </summary>
        private readonly OutputMethodTypes m_outMethod;

        /// <summary>
        /// The output message as received from the data module.
        /// </summary>
        private readonly string m_message = string.Empty;

        /// <summary>
        /// The output message as received from the data module.
        /// </summary>
        public string Message => m_message;

        /// <summary>
        /// The method that will be used to post the output
        /// </summary>
        public OutputMethodTypes OutputMethod => m_outMethod;

        /// <summary>
        /// Constructor that accepts the string to be posted as well as the method
        /// that will be used to post the message.
        /// </summary>
        /// <param name="message">The message that needs to be posted in the output window.</param>
        /// <param name="outMethod">The method that needs to be used to post this message.</param>
        public PostOutputMessageEventArgs(string message, OutputMethodTypes outMethod)
        {
            // The message is stored as given. A null argument replaces the empty-string default,
            // so handlers cannot assume Message is non-null.
            m_message = message;
            m_outMethod = outMethod;
        }

        /// <summary>
        /// Constructor that accepts the string to be posted as well as sets the default output method
        /// to append the message.
        /// </summary>
        /// <param name="message">The message that needs to be posted.</param>
        public PostOutputMessageEventArgs(string message)
        {
            m_message = message;
            // Append is the default. Concatenate and Overwrite can only be chosen through the
            // two-argument constructor.
            m_outMethod = OutputMethodTypes.Append;
        }
    }
}
