/*
 * Server side of the global event gRPC service: the client app can stop the host, pass in
 * licensing metadata and a locale, and answer access token requests. The two token streams are
 * long-lived calls in which the server speaks first. Each cycle blocks on AccessTokenService until
 * a token is wanted, writes the authority, then waits for one client reply. Licensing metadata and
 * locale are handed to static members rather than kept in this instance.
 */
using System.Threading.Tasks;
using Bentley.iTwinServicesAddIn.LocalServer.Services;
using Bentley.iTwinServicesAddIn.Protobuf;
using Grpc.Core;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication
{
    public class GlobalEventMethodsImpl : GlobalEventMethods.GlobalEventMethodsBase
    {
        private readonly ILogger<GlobalEventMethodsImpl> m_logger;
        private readonly IHostApplicationLifetime m_applicationLifetime;
        private readonly AccessTokenService m_accessTokenService;

        public GlobalEventMethodsImpl(ILogger<GlobalEventMethodsImpl> logger, IHostApplicationLifetime applicationLifetime,
            AccessTokenService accessTokenService)
        {
            m_logger = logger;
            m_applicationLifetime = applicationLifetime;
            m_accessTokenService = accessTokenService;
        }

        public override Task<EmptyMessage> StartShuttingDown(EmptyMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Shutting down.");
            // StopApplication only requests a graceful host shutdown; the reply is returned right
            // away, before the host has stopped.
            m_applicationLifetime.StopApplication();
            return Task.FromResult(new EmptyMessage());
        }

        #region AccessToken
        /// <summary>
        /// Each cycle waits for AccessTokenService to signal a frontend request, sends the
        /// authority to the client, then reads one reply and hands its token over. The loop ends
        /// when the client closes its request stream or when a call throws.
        /// </summary>
        public override async Task FrontendAccessTokenStream(IAsyncStreamReader<AccessTokenRequest> requestStream, IServerStreamWriter<StringMessage> responseStream,
            ServerCallContext context)
        {
            while (true)
            {
                // This call is synchronous, so the thread running this stream is held until it
                // returns, and nothing is read from the client while waiting.
                m_accessTokenService.SleepThreadFrontendAccessTokenRequested();
                await responseStream.WriteAsync(new StringMessage{Value = m_accessTokenService.FrontendAuthority});

                // MoveNext returns false once the client completes its request stream, which ends
                // this call normally.
                if (!await requestStream.MoveNext())
                    return;
                // The token is handed over before Error is checked, so a reply carrying an error
                // still delivers its AccessToken field; the error only decides what gets logged.
                m_accessTokenService.ProvideFrontendAccessToken(requestStream.Current.AccessToken);
                
                if (!string.IsNullOrEmpty(requestStream.Current.Error))
                {
                    m_logger.LogError(requestStream.Current.Error);
                    continue;
                }
                
                m_logger.LogTrace("Access token fetched");
            }
        }
        
        /// <summary>
        /// Same cycle as the frontend stream, but using the backend authority and backend token
        /// members of AccessTokenService.
        /// </summary>
        public override async Task BackendAccessTokenStream(IAsyncStreamReader<AccessTokenRequest> requestStream, IServerStreamWriter<StringMessage> responseStream,
            ServerCallContext context)
        {
            while (true)
            {
                m_accessTokenService.SleepThreadBackendAccessTokenRequested();
                await responseStream.WriteAsync(new StringMessage{Value = m_accessTokenService.BackendAuthority});

                if (!await requestStream.MoveNext())
                    return;
                m_accessTokenService.ProvideBackendAccessToken(requestStream.Current.AccessToken);
                
                if (!string.IsNullOrEmpty(requestStream.Current.Error))
                {
                    m_logger.LogError(requestStream.Current.Error);
                    continue;
                }
                
                m_logger.LogTrace("Access token fetched");
            }
        }

        #endregion

        public override Task<EmptyMessage> SetLicensingMetadata(LicensingMetadataClientSide request, ServerCallContext context)
        {
            m_logger.LogDebug("Set executing assembly's metadata for licensing: " + $"Name/{request.ExecutableName}, Version/{request.ExecutableVersion}");
            Licensing.SetConsumingProductMetadata(request.ExecutableName, request.ExecutableVersion);
            return Task.FromResult(new EmptyMessage());
        }

        public override async Task<EmptyMessage> SetLanguage(StringMessage request, ServerCallContext context)
        {
            m_logger.LogDebug($"Received locale from client app: {request.Value}");
            // Locale is set through the LifetimeService type rather than an injected instance, so
            // one value is shared by the whole process and the last call wins.
            LifetimeService.Locale = request.Value;
            return new EmptyMessage();
        }
    }
}
