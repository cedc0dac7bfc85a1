namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    /// <summary>
    /// Structure that contains log messages to be dispatched. 
    /// </summary>
    public struct MessagePackage
    {
        /// <summary>
        /// The array is held by reference, so later changes by the caller show through Messages. A
        /// default-constructed package has Messages null.
        /// </summary>
        private readonly LogMessage[] m_messages;
        #region Constructors
        /// <summary>
        /// Constructs new message package containing a single message
        /// </summary>
        /// <param name="message">Log message</param>
        public MessagePackage(LogMessage message)
            : this(new LogMessage[] { message })
        {

        }

        /// <summary>Constructs new message package containing the given messages</summary>
        /// <param name="messages">Log messages</param>
        public MessagePackage(LogMessage[] messages)
        {
            m_messages = messages;
        }
        #endregion

        #region Properties
        /// <summary>Obtains the messages of the package</summary>
        public LogMessage[] Messages
        { get { return m_messages; } }

        #endregion
    }
}
