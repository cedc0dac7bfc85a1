using System;
using System.IO;

namespace Bentley.SProStaad.ConcreteDesign.Common.Helpers
{
    public class LogFileWriter : IDisposable
    {
        private StreamWriter m_swLog = null;
        private object m_swLogWriteLock = null;

        #region IDisposable Members

        public void Dispose()
        {
            CloseWriter();
        }

        #endregion IDisposable Members

        /// <summary>
        ///  Creates a writer to write log files in the specified location
        /// </summary>
        /// <param name="logFileName"></param>
        public void CreateWriter(string logFileName)
        {   //SPRO_DGNLOG will be 1 when certain setting are enabled from registry 
            // An unset variable converts to 0 and leaves logging off; a non-numeric value throws
            // FormatException.
            if (Convert.ToInt32(Environment.GetEnvironmentVariable("SPRO_DGNLOG")) == 1)
            {
                // OpenOrCreate keeps the existing bytes, so a shorter run leaves the tail of the
                // previous log; FileShare.None locks out other readers.
                m_swLog = new StreamWriter(new FileStream(logFileName, FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.None));
            }
            // Created even with logging off so that WriteMessage can lock. Before CreateWriter, or
            // after a close, the lock object is null and WriteMessage throws.
            m_swLogWriteLock = new object();
        }
        /// <summary>
        /// Writes the incoming failure message to Log file
        /// </summary>
        /// <param name="logMessage">Message Text</param>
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
        /// Closes the stream writer used to write Failure Log Messages
        /// </summary>
        public void CloseWriter()
        {
            if (null != m_swLog)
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
