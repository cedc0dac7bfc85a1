/*
 * Ties the local server's lifetime to its parent process and to the license run status. A
 * background thread, started by StartParentProcessHealthMonitoring, polls every ten seconds. It
 * asks the host to stop when the static LicenseRunStatus is not licensed-and-valid or the parent
 * process is gone. Any host shutdown then runs OnShutdown, which stops licensing and closes the
 * gRPC service.
 */
using System;
using System.Threading;
using static Bentley.iTwinServicesAddIn.LocalServer.Startup;
using Bentley.Structural.Licensing.Managed;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class LifetimeService
    {
        /// <summary>
        /// Static and set outside this class; the monitoring thread reads it on every poll. It must
        /// be INITSUCCESS_LicensedAndValid by the first ten-second check, or the host stops.
        /// </summary>
        public static LicRunStatusManaged LicenseRunStatus { get; set; }
        public static string Locale { get; set; }

        private readonly ILogger<LifetimeService> m_logger;
        private readonly IHostApplicationLifetime m_applicationLifetime;
        private readonly GrpcService m_grpcService;

        public LifetimeService(
            ILogger<LifetimeService> logger,
            IHostApplicationLifetime applicationLifetime,
            GrpcService grpcService)
        {
            m_logger = logger;
            m_applicationLifetime = applicationLifetime;
            m_grpcService = grpcService;
            // Registering here makes OnShutdown run whenever the host begins stopping, including
            // after StopApplication is called from the monitoring thread.
            m_applicationLifetime.ApplicationStopping.Register(OnShutdown);
        }

        public void StartParentProcessHealthMonitoring()
        {
            var shutdownThread = new Thread(ShutdownStatusCheckThread);
            shutdownThread.Start();
        }

        private void OnShutdown()
        {
            m_logger.LogInformation("On shutting down.");
            try
            {
                Licensing.StopLicensing();
                m_grpcService.Close();
            }
            catch (Exception exception)
            {
                // If StopLicensing throws, Close is skipped. The exception is logged and not
                // rethrown.
                m_logger.LogError(exception, $"Application didn't close gracefully: {exception.Message}");
            }
        }

        /// <summary>
        /// Thread used for shutting down the host in case the parent process dies or LRS is shutdown
        /// </summary>
        private void ShutdownStatusCheckThread()
        {
            do
            {
                Thread.Sleep(10000);
                if (LicenseRunStatus != LicRunStatusManaged.INITSUCCESS_LicensedAndValid)
                {
                    m_logger.LogInformation("License run status is shutdown.");
                    m_applicationLifetime.StopApplication();
                    return;
                }
            } while (ParentProcess.IsParentAlive());
            m_logger.LogInformation("Parent process died.");
            m_applicationLifetime.StopApplication();
        }
    }
}
