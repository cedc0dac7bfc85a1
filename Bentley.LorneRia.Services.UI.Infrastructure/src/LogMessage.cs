/*
 * Message entry with a type, main text and optional detail lines; an action link and a timestamp
 * string can be attached after construction.
 */
using System;
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.Services.UI.Infrastructure
{
	public class LogMessage
	{
		private readonly string m_mainText;
		private readonly string[] m_detailsTexts;
		private readonly LogMessageType m_messageType;
		private IMethodLinker m_action = null;
		private bool m_isActionEnabled = false; 
		private string m_timeStamp;

		public LogMessage(LogMessageType messageType, string mainText, string[] detailTextsList)
		{
			m_messageType = messageType;
			m_mainText = mainText;
			m_detailsTexts = detailTextsList;
		}

		/// <summary>
		/// Details stays null for messages built with this overload.
		/// </summary>
		public LogMessage(LogMessageType messageType, string mainText)
			: this(messageType, mainText, null)
		{
		}

		public string MainText => m_mainText;

		public string[] Details => m_detailsTexts;

		public LogMessageType MessageType => m_messageType;

		/// <summary>
		/// Marks the action enabled even when action is null, so IsActionEnabled only says that
		/// this method was called.
		/// </summary>
		public void AssignAction(IMethodLinker action)
		{
			m_action = action;
			m_isActionEnabled = true;
		}

		public IMethodLinker Action => m_action;

		public string TimeStamp => m_timeStamp;

		public bool IsActionEnabled => m_isActionEnabled;

		public void AddTimeStamp(string time)
		{
			m_timeStamp = time;
		}
	}
}
