/*
 * Answers the client app's gRPC request for the landing page URL by reading
 * Endpoints.LandingPageUrl. That value is held on the Endpoints type rather than in this service,
 * which keeps only a logger.
 */
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Bentley.iTwinServicesAddIn.Protobuf;
using Grpc.Core;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication
{
    public class UrlMethodsImpl : UrlMethods.UrlMethodsBase
    {
        private readonly ILogger<UrlMethodsImpl> m_logger;

        public UrlMethodsImpl(ILogger<UrlMethodsImpl> logger)
        {
            m_logger = logger;
        }



        public override Task<StringMessage> GetLandingPageUrl(EmptyMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Providing Landing Page url: {Endpoints.LandingPageUrl}");
            // The value is read on every call, so a change to Endpoints.LandingPageUrl is
            // reflected in later replies.
            return Task.FromResult(new StringMessage {Value = Endpoints.LandingPageUrl});
        }
    }
}
