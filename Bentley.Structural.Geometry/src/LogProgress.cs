using System.Text;
using System.IO;

namespace Bentley.Structural.Geometry
{
	/// <summary>
	/// Static state shared by all callers. CreateLog must run before SaveLog, and until it runs
	/// every Add is ignored.
	/// </summary>
	public static class LogProgress
	{
		static string m_logPathFile;
		const string BEGIN = "BEGIN ";
		const string END = "END ";
		static string m_lastText;
		static int m_level;
		static StringBuilder m_builder;

		/// <summary>
		/// Creates log.
		/// </summary>
		public static void CreateLog(string logPathFolder)
		{
			//Set the path and file name for the log file:
			m_logPathFile = logPathFolder;
			m_builder = new StringBuilder();
			m_lastText = string.Empty;
			m_level = 0;
		}

		/// <summary>
		/// Adds the line.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="isBegin">The is begin.</param>
		/// <param name="prefix">The prefix.</param>
		static void AddLine(string text, bool? isBegin, string prefix)
		{
			if (string.IsNullOrEmpty(m_logPathFile))
				return;

			// An END without a matching BEGIN would make the level negative, and new string with a
			// negative count throws, so the level is held at zero.
			if (m_level < 0)
				m_level = 0;

			var tabs = new string('\t', m_level);

			//If the path file is null or empty exit the function (no log has been started):
			if (string.IsNullOrEmpty(m_logPathFile))
				return;

			// The check uses the bare text, before tabs and prefix are added, so a repeat is
			// dropped even when its prefix differs.
			if (text.Equals(m_lastText))
				return;

			m_lastText = text;
			//Create the text to add to the file:
			WriteTextOnFile(tabs + prefix + text);
		}

		/// <summary>
		/// Writes the text on file.
		/// </summary>
		/// <param name="text">The text.</param>
		static void WriteTextOnFile(string text)
		{
			m_builder.AppendLine(text);
		}

		/// <summary>
		/// Adds the specified text.
		/// </summary>
		/// <param name="text">The text.</param>
		public static void Add(string text, bool? isBegin)
		{
			// The level rises after the BEGIN line and falls before the END line, so both lines of
			// a pair share one indent.
			if (isBegin == true)
			{
				AddLine(text, isBegin, BEGIN);
				m_level++;
			}
			else if (isBegin == false)
			{
				m_level--;
				AddLine(text, isBegin, END);
			}
			else
				AddLine(text, isBegin, string.Empty);
		}

		public static void Add(string text)
		{
			Add(text, null);
		}

		/// <summary>
		/// Saves the log.
		/// </summary>
		public static void SaveLog()
		{
			//Var declaration:
			using (var writer = new StreamWriter(m_logPathFile, append: true))
			{
				// The builder is not cleared, so each call appends everything gathered since
				// CreateLog.
				writer.Write(m_builder.ToString());

				writer.Dispose();
				writer.Close();
			}
		}
	}
}
