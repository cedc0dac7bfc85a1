using Bentley.Logging.Provider;

namespace Bentley.Logging
{
    /// <summary>
    /// Holds the logging back end of the process. Registering a provider configures it, so loggers
    /// asked for afterwards write where its configuration says.
    /// </summary>
    public static class LoggerConfig
    {
        private static Log4netProvider s_provider;

        public static void registerLogInterface(Log4netProvider provider)
        {
            provider.Configure();
            s_provider = provider;
        }
    }
}
