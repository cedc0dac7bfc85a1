using Bentley.Logging.Provider;
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Bentley.Logging;
using log4net;

namespace Bentley.iTwinServicesAddIn.ConnectClientCommunication.App
    {
    public static class ConnectClientCommunicationLogger
        {
        /// <summary>
        /// Stays null until Initialize runs. Any logging call made before that throws
        /// NullReferenceException.
        /// </summary>
        static ILog s_logger;

        /// <summary>
        /// Initialize the ConnectClientCommunicationLogger and the log underlying system
        /// </summary>
        public static void Initialize ()
            {
            //Put the log file in the LocalAppData path: %LOCALAPPDATA%\Application Data\Bentley\Logs\iTwinServicesAddIn\Bentley.ConnectClientCommunication.log
            string logFilePath = Path.Combine(Environment.GetEnvironmentVariable("LOCALAPPDATA") + "\\Application Data\\Bentley\\Logs\\iTwinServicesAddIn\\",
                                              "Bentley.ConnectClientCommunication.log");
            //this environment variable indicates in which file to dump the log
            Environment.SetEnvironmentVariable("ConnectClientCommunication_log_file", logFilePath);
            // The config file is found next to the executing assembly, not in the working
            // directory. The environment variable above is set first, so the file path is in place
            // when this provider is registered.
            RegisterLogInterface(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                                              "ConnectClientCommunication.log4net.config.xml"));

            // The logger is requested only after the provider is registered.
            s_logger = LogManager.GetLogger("ConnectClientCommunication.log");
            }

        /// <summary>
        /// Register a log file format to log information. The log are dumped to  %LOCALAPPDATA%\Application Data\Bentley\Logs\iTwinServicesAddIn\
        /// </summary>
        static private void RegisterLogInterface (string loggingConfigFile)
            {
            LoggerConfig.registerLogInterface(new Log4netProvider(loggingConfigFile)); // Log4net
            }

        public static void Info (string message) { s_logger.Info(message); }

        /// <summary>
        /// The format overloads use the invariant culture, so numbers and dates come out the same
        /// whatever the machine's locale.
        /// </summary>
        public static void Info (string message, params object[] args) { s_logger.InfoFormat(CultureInfo.InvariantCulture, message, args); }

        public static void Warning (string message) { s_logger.Warn(message); }

        public static void Warning (string message, params object[] args) { s_logger.WarnFormat(CultureInfo.InvariantCulture, message, args); }

        public static void Error (string message) { s_logger.Error(message); }

        public static void Error (string message, params object[] args) { s_logger.ErrorFormat(CultureInfo.InvariantCulture, message, args); }

        /// <summary>
        /// A call such as Error(msg, ex) binds here rather than to the params overload, so the
        /// exception is logged with its details instead of being treated as a format argument.
        /// </summary>
        public static void Error (string message, Exception exception) { s_logger.Error(message, exception); }
        }
    }
