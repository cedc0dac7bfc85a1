/*
 * Wraps one static log4net logger for the add-in. Initialize must run once before any logging
 * call, and s_logger stays null until then. It builds the log file path, registers the logging
 * provider with the configuration file found beside the executing assembly, and only then creates
 * the logger. The logging methods forward directly to the logger. The overloads that take args
 * format the message with invariant culture, so the output does not depend on the machine's
 * locale.
 */
using System;
using log4net;
using Bentley.Logging.Provider;
using Bentley.Logging;
using log4net.Core;
using System.Reflection;
using System.IO;
using System.Globalization;

namespace Bentley.iTwinServicesAddIn.Helpers
{
    public static class ItsaiLogger
    {
        private static ILog s_logger;

        public static void Initialize(string loggerName)
        {
            const string folderLogPath = @"\Application Data\Bentley\Logs\iTwinServicesAddIn\";

            // The folder constant starts with a backslash, so plain concatenation supplies the
            // separator. If LOCALAPPDATA is unset, the null is concatenated as an empty string and
            // the path starts at the drive root.
            string localAppDataLogPath = Environment.GetEnvironmentVariable("LOCALAPPDATA") + folderLogPath;

            string logFile = Path.Combine(localAppDataLogPath, "Bentley.iTwinServicesAddIn.log");

            // The variable is published in this process before RegisterLogInterface creates the
            // provider.
            Environment.SetEnvironmentVariable("iTwinServicesAddIn_log_file", logFile);

            var codeBase = Assembly.GetExecutingAssembly().Location;
            var path = Path.GetDirectoryName(codeBase);
            var log4netConfigurationPath = Path.Combine(path, "ApiImplementation.log4net.config.xml");
            RegisterLogInterface(log4netConfigurationPath);

            s_logger = LogManager.GetLogger(loggerName);
        }

        private static void RegisterLogInterface(string loggingConfigFile)
        {
            LoggerConfig.registerLogInterface(new Log4netProvider(loggingConfigFile));
        }

        public static void Info(string message)
        {
            s_logger.Info(message);
        }

        public static void Info(string message, params object[] args)
        {
            s_logger.InfoFormat(CultureInfo.InvariantCulture, message, args);
        }

        public static void Warning(string message)
        {
            s_logger.Warn(message);
        }

        public static void Warning(string message, params object[] args)
        {
            s_logger.WarnFormat(CultureInfo.InvariantCulture, message, args);
        }

        public static void Error(string message)
        {
            s_logger.Error(message);
        }

        public static void Error(string message, params object[] args)
        {
            s_logger.ErrorFormat(CultureInfo.InvariantCulture, message, args);
        }

        public static void Error(String message, Exception exception)
        {
            s_logger.Error(message, exception);
        }
    }
}
