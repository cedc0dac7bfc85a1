using System;
using System.IO;

namespace Bentley.SProStaad.SteelDesign.Common.Helpers
{
    /// <summary>
    /// LogFileWriter Helper class for writing log messages
    /// </summary>
    public class LogFileWriter : IDisposable
    {
        public void Dispose()
        {
            CloseWriter();
        }

        private StreamWriter m_swLog;
        private object m_swLogWriteLock;

        /// <summary>
        /// Creates stream writer for write log messages
        /// </summary>
        public void CreateWriter(string logFileName)
        {
            // Logging is on only when SPRO_DGNLOG parses to 1. An unset variable gives 0 through
            // Convert.ToInt32(null), and non-numeric text throws FormatException.
            if (Convert.ToInt32(Environment.GetEnvironmentVariable("SPRO_DGNLOG")) == 1)
            {
                // OpenOrCreate does not truncate, so a longer earlier log keeps its tail after the
                // new lines. FileShare.None keeps others from opening the file while it is open.
                m_swLog = new StreamWriter(new FileStream(logFileName,
                                                            FileMode.OpenOrCreate,
                                                            FileAccess.Write,
                                                            FileShare.None));
            }
            // Created even with logging off, because WriteMessage locks on it before checking the
            // writer.
            m_swLogWriteLock = new Object();
        }

        /// <summary>
        /// Writes the message to the log file
        /// </summary>
        public void WriteMessage(string logMessage)
        {
            lock (m_swLogWriteLock)
            {
                if (m_swLog != null)
                {
                    m_swLog.WriteLine(logMessage);
                }
            }
        }

        /// <summary>
        /// Flush and clsoe stream writer after write all information
        /// </summary>
        public void CloseWriter()
        {
            if (m_swLog != null)
            {
                m_swLog.Flush();
                m_swLog.Close();
                m_swLog.Dispose();
                m_swLog = null;
                m_swLogWriteLock = null;
            }
        }
    }
}
