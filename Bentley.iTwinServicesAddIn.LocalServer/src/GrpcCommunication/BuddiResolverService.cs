/*
 * Resolves Buddi service names to URLs by calling a client app over gRPC on a local port picked at
 * construction. The constructor picks a port and hands it to ConnectClientCommunicationHandler. It
 * then waits until that port accepts TCP connections and only then opens an insecure loopback
 * channel, so RequestBuddiUrl can be called right after construction. Dispose releases the
 * handler.
 */
using System;
using Bentley.iTwinServicesAddIn.ConnectClientCommunication.Protobuf;
using Bentley.iTwinServicesAddIn.Helpers;
using Grpc.Core;
using Microsoft.Extensions.Logging;

namespace Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication
{
    /// <summary>
    /// Contains methods used for communication between LS and client app connected with grpc on a free local port to handle
    /// any Buddi request of any product Connector needs.
    /// </summary>
    public class BuddiResolverService : IDisposable
    {
        private readonly ILogger<BuddiResolverService> m_buddiResolverLogger;
        private readonly ConnectClientCommunicationHandler m_connectClientAppHandler;
        private readonly ConnectClientCommunicationMethods.ConnectClientCommunicationMethodsClient m_methodClient;
        public BuddiResolverService(ILogger<BuddiResolverService> buddiResolverLogger)
        {
            m_buddiResolverLogger = buddiResolverLogger;
            // FreeTcpPort binds loopback port 0, reads the port the OS assigned and releases it,
            // so the number is only known to be free at that moment.
            var portConnectClient = PortManager.FreeTcpPort();

            m_connectClientAppHandler = new ConnectClientCommunicationHandler(portConnectClient);

            // Blocks this constructor until something accepts connections on the port, retrying a
            // TCP connect every 200 ms.
            PortManager.SleepUntilPortOpen("localhost", portConnectClient);

            var methodChannel = new Channel($"127.0.0.1:{portConnectClient}", ChannelCredentials.Insecure);
            m_methodClient = new ConnectClientCommunicationMethods.ConnectClientCommunicationMethodsClient(methodChannel);
        }

        public string RequestBuddiUrl(string buddiName)
        {
            var result = m_methodClient.ResolveBuddiUrl(new ResolveBuddiUrlClientSide
            {
                BuddiName = buddiName
            });
            
            // A reply with an empty Error counts as success; any error text is logged and an empty
            // string is returned instead of throwing, so callers must check the result.
            if (string.IsNullOrEmpty(result.Error))
            {
                return result.Url;

            }
            m_buddiResolverLogger.LogError($"Failed to acquire Buddi URL: {result.Error}");
            return "";
            
        }


        public void Dispose()
        {
            m_connectClientAppHandler?.Dispose();
        }
    }
}
