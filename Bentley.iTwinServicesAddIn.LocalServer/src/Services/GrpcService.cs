/*
 * Hosts the local gRPC server that exposes five method groups to clients on the same machine. The
 * constructor builds one implementation object per group from the injected loggers and services.
 * Run creates the server, registers every group, binds it to localhost on the port from
 * GrpcPortManager and starts it. Close shuts the server down, and does nothing if Run has not
 * created one.
 */
using Bentley.iTwinServicesAddIn.LocalServer.Hubs;
using Bentley.iTwinServicesAddIn.LocalServer.Services.AnalyticalServices;
using Bentley.iTwinServicesAddIn.Protobuf;
using Grpc.Core;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using GrpcImp = Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    public class GrpcService
    {
        private readonly ILogger<GrpcService> m_logger;
        private readonly GrpcImp.GlobalEventMethodsImpl m_globalEventMethodsImpl;
        private readonly GrpcImp.UrlMethodsImpl m_urlMethodsImpl;
        private readonly GrpcImp.SessionConfigurationMethodsImpl m_sessionConfigurationMethodsImpl;
        private readonly GrpcImp.AnalyticalServicesWorkflowMethodsImpl m_analyticalServicesWorkflowMethodsImpl;
        private readonly GrpcImp.WorkflowStatusMethodsImpl m_workflowStatusMethodsImpl;

        /// <summary>
        /// Stays null until Run is called, which is what Close checks.
        /// </summary>
        private Server m_server;

        public GrpcService(
            ILogger<GrpcService> grpcServerLogger,
            ILogger<GrpcImp.GlobalEventMethodsImpl> globalEventsLogger,
            ILogger<GrpcImp.UrlMethodsImpl> urlMethodsLogger,
            ILogger<GrpcImp.SessionConfigurationMethodsImpl> sessionConfigurationLogger,
            ILogger<GrpcImp.AnalyticalServicesWorkflowMethodsImpl> analyticalServicesWorkflowLogger,
            ILogger<GrpcImp.WorkflowStatusMethodsImpl> workflowStatusLogger,
            SessionConfigurationService sessionConfigurationService,
            IHostApplicationLifetime applicationLifetime,
            AccessTokenService accessTokenService,
            AnalyticalServicesWorkflowService analyticalServicesWorkflowService, 
            DesignRevisionHistoryService designRevisionHistoryService, 
            NotificationHub notificationHub, 
            ModelService modelService,
            WorkflowStatusService workflowStatusService)
        {
            // Each implementation gets its own typed logger, while the session-configuration and
            // workflow implementations share the same NotificationHub instance.
            m_urlMethodsImpl = new GrpcImp.UrlMethodsImpl(urlMethodsLogger);
            m_globalEventMethodsImpl = new GrpcImp.GlobalEventMethodsImpl(globalEventsLogger, applicationLifetime, accessTokenService);
            m_sessionConfigurationMethodsImpl = new GrpcImp.SessionConfigurationMethodsImpl(sessionConfigurationLogger, sessionConfigurationService, notificationHub);
            m_analyticalServicesWorkflowMethodsImpl = new GrpcImp.AnalyticalServicesWorkflowMethodsImpl(analyticalServicesWorkflowLogger, analyticalServicesWorkflowService, designRevisionHistoryService, notificationHub, modelService);
            m_workflowStatusMethodsImpl = new GrpcImp.WorkflowStatusMethodsImpl(workflowStatusLogger, workflowStatusService);
            m_logger = grpcServerLogger;
        }

        public void Run()
        {
            m_server = new Server();

            // Services and ports are registered before Start, because Grpc.Core does not accept
            // new services after the server has started.
            m_server.Services.Add(UrlMethods.BindService(m_urlMethodsImpl));
            m_server.Services.Add(GlobalEventMethods.BindService(m_globalEventMethodsImpl));
            m_server.Services.Add(SessionConfigurationMethods.BindService(m_sessionConfigurationMethodsImpl));
            m_server.Services.Add(AnalyticalServicesWorkflowMethods.BindService(m_analyticalServicesWorkflowMethodsImpl));
            m_server.Services.Add(WorkflowStatusMethods.BindService(m_workflowStatusMethodsImpl));

            // Listens only on localhost, with no transport credentials, so calls travel as
            // plaintext.
            m_server.Ports.Add(new ServerPort("localhost", GrpcImp.GrpcPortManager.GrpcPort, ServerCredentials.Insecure));

            m_server.Start();

            m_logger.LogInformation("gRPC server listening on port " + GrpcImp.GrpcPortManager.GrpcPort);
        }

        /// <summary>
        /// Because the method is async void, it returns to the caller at the await, and the caller
        /// cannot await or observe when shutdown finishes.
        /// </summary>
        public async void Close()
        {
            m_logger.LogInformation("Shutting down gRPC server.");
            if (m_server != null)
            {
                // ShutdownAsync stops accepting new calls and completes once the in-flight calls
                // have finished.
                await m_server.ShutdownAsync();
            }
        }
    }
}
