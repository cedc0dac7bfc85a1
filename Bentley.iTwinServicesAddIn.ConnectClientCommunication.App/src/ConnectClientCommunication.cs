/*
 * Serves the gRPC ResolveBuddiUrl call by asking one shared ConnectClientAPI instance for the URL
 * of the requested name. A lookup failure is logged and returned in the reply's Error field
 * instead of being thrown, so the caller still gets a completed reply.
 */
using Bentley.iTwinServicesAddIn.ConnectClientCommunication.Protobuf;
using Bentley.Connect.Client.API.V2;
using Grpc.Core;
using System.Threading.Tasks;

namespace Bentley.iTwinServicesAddIn.ConnectClientCommunication.App
    {
    public class ConnectClientCommunication : ConnectClientCommunicationMethods.ConnectClientCommunicationMethodsBase
        {
        private static readonly ConnectClientAPI s_connectClient;
        /// <summary>
        /// Runs once, before the first instance is built. Program initializes the logger before it
        /// constructs this service, and the Info call here depends on that.
        /// </summary>
        static ConnectClientCommunication ()
            {
            s_connectClient = new ConnectClientAPI();
            ConnectClientCommunicationLogger.Info("Connect Client Api is initialized");
            }

        public override Task<ResolveBuddiUrlServerSide> ResolveBuddiUrl(ResolveBuddiUrlClientSide request, ServerCallContext context)
            {
            ConnectClientCommunicationLogger.Info("Request to resolve BUDDI url " + request.BuddiName);
            var result = new ResolveBuddiUrlServerSide();
            try
                {
                result.Url = s_connectClient.GetBuddiUrl(request.BuddiName);
                }
            catch (System.Exception e)
                {
                ConnectClientCommunicationLogger.Error("Unable to resolve url, " + e.Message, e);
                // The reply is returned with Url unset and only Error filled.
                result.Error = "Unable to resolve url, " + e.Message;
                }

            return Task.FromResult(result);
            }
        }
    }
