/*
 * Keeps log entries in a list and mirrors them as text in a buffer that is rewritten whole to a
 * file under the temporary folder after every addition. Nothing reaches disk until LogFileName is
 * set. Setting it appends a header and writes the full buffer, including entries added earlier.
 * Clear empties only the list; the text buffer and the file keep everything.
 */
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace General.Core
{
	public class MessageLogPackage
	{
		readonly List<MessageLog> m_messages = new List<MessageLog>();

		/// <summary>
		/// Holds the entire log text; every write replaces the file with this whole buffer, so each
		/// write costs more as the log grows.
		/// </summary>
		readonly StringBuilder m_messagesToDisk = new StringBuilder();

		private string m_logFileName = string.Empty;

		#region Public methods

		public void Add(MessageLogType messageType, string[] messages)
		{
            foreach (string message in messages)
            {
                m_messages.Add(new MessageLog(messageType, message));

                // Each message is appended and saved on its own, so the file is rewritten once per
                // message.
                Save(messageType.ToString(), message);
            }
		}

		public void Add(MessageLogType messageType, string message)
		{
			m_messages.Add(new MessageLog(messageType, message));

			Save(messageType.ToString(), message);
		}
		
		public void Add(MessageLogType messageType, string message, string[] detail)
		{
			m_messages.Add(new MessageLog(messageType, message, detail));

			Save(messageType.ToString(), message, detail);
		}

        public void Add(MessageLogType messageType, string message, string detail)
        {
            m_messages.Add(new MessageLog(messageType, message, new[]{detail}));

            Save(messageType.ToString(), message, new[] { detail });
        }

        /// <summary>
        /// The exception message becomes the entry text and detail is kept only in memory. The file
        /// receives the message, source and stack trace but not detail.
        /// </summary>
        public void Add(Exception e, string detail)
		{
            m_messages.Add(new MessageLog(MessageLogType.Error, e.Message, new[] { detail }));

            Save(e);
		}

		#endregion

		public void Clear()
		{
			m_messages.Clear();
		}

		public string LogFileName
		{
			get { return m_logFileName; }
			set { SetLogFileName(value); }
		}

		public MessageLog[] Messages
		{
			get { return m_messages.ToArray(); }
		}

		private void SetLogFileName(string value)
		{
            // Path.Combine places the name under the temporary folder, but a rooted value replaces
            // that folder. Each assignment appends another header to the same buffer.
            m_logFileName = Path.Combine(Path.GetTempPath(), value);

			InitalizeMessagesToDisk();
		}

		private void InitalizeMessagesToDisk()
		{
		    string separator = new string('-', 60);

			m_messagesToDisk.Append(separator).AppendLine();
            m_messagesToDisk.Append(Path.GetFileName(m_logFileName)).AppendLine();
			m_messagesToDisk.Append(string.Format("{0}:  {1}", "Date", DateTime.Now.ToString())).AppendLine();
			m_messagesToDisk.Append(separator).AppendLine();

			Save();
		}

		private void Save()
		{
			// Before a file name is set the buffer still grows, so later writing to disk loses
			// nothing.
			if (m_logFileName == string.Empty)
				return;

			File.WriteAllText(m_logFileName, m_messagesToDisk.ToString());
		}

		private void Save(string type, string message)
		{
			m_messagesToDisk.Append(string.Format("{0}:  {1}", type, message)).AppendLine();

			Save();
		}

		private void Save(string type, string message, string[] detail)
		{
			m_messagesToDisk.Append(string.Format("{0}:  {1}", type, message)).AppendLine();
			
			// Detail lines are indented by two spaces beneath their message line.
			foreach (var item in detail)
				m_messagesToDisk.Append(string.Format("  {0}", item)).AppendLine();

			Save();
		}

		private void Save(Exception e)
		{
            m_messagesToDisk.Append(string.Format("{0}:", "System.Exception")).AppendLine();
            m_messagesToDisk.Append(string.Format("{0}: {1}", "Message", e.Message)).AppendLine();
            m_messagesToDisk.Append(string.Format("{0}: {1}", "Source", e.Source)).AppendLine();
            m_messagesToDisk.Append(string.Format("{0}: {1}", "StackTrace", e.StackTrace)).AppendLine();

			Save();
		}
	}
}
