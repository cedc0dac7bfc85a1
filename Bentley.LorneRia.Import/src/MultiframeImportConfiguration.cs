/*
 * Holds the import options as an immutable value: a source path, a log path and three flags, all
 * set once by the constructor and read back through getters. The service provider reads SxLogFile
 * and DetailedLog to choose where the log goes and how much it holds; a default instance has null
 * paths and false flags.
 */
namespace Bentley.LorneRia.Import
{
	public struct MultiframeImportConfiguration
	{
		public MultiframeImportConfiguration(string filePath, string logPath, bool includeLoad, bool includeProfile, bool detailedLog)
		{
			m_filePath = filePath;
			m_sxLogFile = logPath;
			m_includeLoad = includeLoad;
			m_includeProfile = includeProfile;
			m_detailedLog = detailedLog;
		}

		internal string FilePath
		{
			get { return m_filePath; }
		}

		public string SxLogFile { get { return m_sxLogFile; } }

		internal bool IncludeLoad
		{
			get { return m_includeLoad; }
		}

		internal bool IncludeProfile
		{
			get { return m_includeProfile; }
		}

		internal bool DetailedLog
		{
			get { return m_detailedLog; }
		}

		private readonly string m_filePath;
		private readonly string m_sxLogFile;
		private readonly bool m_includeLoad;
		private readonly bool m_includeProfile;
		private readonly bool m_detailedLog;
    }
}
