/*
 * Immutable value for one log entry: its type, main text and optional detail lines.
 */
namespace General.Core
{
    public struct MessageLog
	{
		private readonly string m_text;
        /// <summary>
        /// null when built with the two-argument constructor; the array reference is stored and
        /// returned as given.
        /// </summary>
        private readonly string[] m_detailText;
		private readonly MessageLogType m_type;

		public MessageLog(MessageLogType type, string text, string[] detailText)
		{
			m_type = type;
			m_text = text;
			m_detailText = detailText;
		}

        public MessageLog(MessageLogType messageType, string mainText)
            : this(messageType, mainText, null)
        {
        }

		public string Text
		{
			get { return m_text; }
		}

        public string[] Detail
        {
            get { return m_detailText; }
        }

		public MessageLogType Type
		{
			get { return m_type; }
		}
	}
}
