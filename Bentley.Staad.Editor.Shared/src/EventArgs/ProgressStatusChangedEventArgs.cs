using System;
using System.Linq;

namespace Bentley.Staad.Editor.Shared.EventArgs
{
    /// <summary>
    /// Event arguments that are sent by the data module to update the progress bar and the status message.
    /// This class serves as structure to hold the information as displayed on the status bar.
    /// </summary>
    public class ProgressStatusChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// The progress report
        /// </summary>
        private readonly int m_progressPercentage;

        /// <summary>
        /// The status message string.
        /// </summary>
        private readonly string m_statusMessage = string.Empty;

        /// <summary>
        /// The progress percentage as received from the data module.
        /// </summary>
        public int ProgressPercentage => m_progressPercentage;

        /// <summary>
        /// The status message as received from the data module.
        /// </summary>
        public string StatusMessage => m_statusMessage;

        /// <summary>
        /// Constructor that accepts the progress and the string to be posted.
        /// </summary>
        /// <param name="progressPercentage">The progress percentage.</param>
        /// <param name="statusMessage">The string that should be posted.</param>
        public ProgressStatusChangedEventArgs(int progressPercentage, string statusMessage)
        {
            // The percentage is stored without clamping, so values below 0 or above 100 reach
            // handlers unchanged. A null message replaces the empty-string default.
            m_statusMessage = statusMessage;
            m_progressPercentage = progressPercentage;
        }
    }
}
