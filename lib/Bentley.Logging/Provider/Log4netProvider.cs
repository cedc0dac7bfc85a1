using System.IO;
using log4net;
using log4net.Config;

namespace Bentley.Logging.Provider
{
    /// <summary>
    /// Logging back end over log4net, configured from an XML file. Environment variables set before
    /// registration can be named in the file as ${NAME}.
    /// </summary>
    public class Log4netProvider
    {
        private readonly string m_configurationFile;

        public Log4netProvider(string configurationFile)
        {
            m_configurationFile = configurationFile;
        }

        internal void Configure()
        {
            XmlConfigurator.Configure(LogManager.GetRepository(typeof(Log4netProvider).Assembly), new FileInfo(m_configurationFile));
        }
    }
}
