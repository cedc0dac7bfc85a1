using Bentley.iTwinServicesAddIn.LocalServer.GrpcCommunication;
using Microsoft.Extensions.Logging;
using System.Threading;

namespace Bentley.iTwinServicesAddIn.LocalServer.Services
{
    /// <summary>
    /// Service which requests and obtains access token from the main AddIn
    /// - waits until token is requested and passes it to the thread which awaits it
    /// </summary>
    public class AccessTokenService
    {
        private readonly ILogger<AccessTokenService> m_logger;
        private readonly BuddiEndpointsService m_buddiResolver;
        private string m_backendAccessToken;
        private string m_frontendAccessToken;

        /// <summary>
        /// Event to notify connect client to request token
        /// </summary>
        private EventWaitHandle RequestBackendAccessTokenWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        /// <summary>
        /// Event to notify that token was received
        /// </summary>
        private EventWaitHandle BackendAccessTokenReceivedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        /// <summary>
        /// Event to notify connect client to request token
        /// </summary>
        private EventWaitHandle RequestFrontendAccessTokenWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        /// <summary>
        /// Event to notify that token was received
        /// </summary>
        private EventWaitHandle FrontendAccessTokenReceivedWait { get; } = new EventWaitHandle(false, EventResetMode.ManualReset);

        public AccessTokenService(ILogger<AccessTokenService> logger, BuddiEndpointsService buddiResolverService)
        {
            m_logger = logger;
            m_buddiResolver = buddiResolverService;
        }

        /// <summary>
        /// Blocks the calling thread until ProvideBackendAccessToken signals, with no timeout. The
        /// received event is reset before the request is raised, so a signal left from an earlier
        /// token does not release this wait at once.
        /// </summary>
        private void RequestBackendAccessToken()
        {
            // Reset flag that token is already passed
            BackendAccessTokenReceivedWait.Reset();

            m_logger.LogDebug("Requesting access token.");
            // Notify main thread, that we need token
            RequestBackendAccessTokenWait.Set();
            // Sleep thread until token is received
            BackendAccessTokenReceivedWait.WaitOne();
            m_logger.LogDebug("Access token received.");
        }

        /// <summary>
        /// Same handshake as the backend request, using the frontend pair of events.
        /// </summary>
        private void RequestFrontendAccessToken()
        {
            // Reset flag that token is already passed
            FrontendAccessTokenReceivedWait.Reset();

            m_logger.LogDebug("Requesting access token.");
            // Notify main thread, that we need token
            RequestFrontendAccessTokenWait.Set();
            // Sleep thread until token is received
            FrontendAccessTokenReceivedWait.WaitOne();
            m_logger.LogDebug("Access token received.");
        }

        /// <summary>
        /// Returns access token used in backend requests
        /// </summary>
        /// <param name="isBearerKeywordSkipped">Skips bearer in AccessToken</param>
        /// <returns>Access token of logged user</returns>
        public string GetBackendAccessToken(bool isBearerKeywordSkipped = false)
        {
            RequestBackendAccessToken();

            // A null or empty token from the host counts as no token. Callers get null, never a
            // bare "Bearer ".
            if (string.IsNullOrEmpty(m_backendAccessToken))
            {
                m_logger.LogError("Did not receive access token from backend authority.");
                return null;
            }

            if (isBearerKeywordSkipped)
                return m_backendAccessToken;

            // For example, token "abc" becomes "Bearer abc".
            return "Bearer " + m_backendAccessToken;
        }


        /// <summary>
        /// Returns access token used in frontend requests
        /// </summary>
        /// <returns>Access token of logged user</returns>
        public string GetFrontendAccessToken()
        {
            RequestFrontendAccessToken();

            if (string.IsNullOrEmpty(m_frontendAccessToken))
            {
                m_logger.LogError("Did not receive access token from frontend authority.");
                return null;
            }

            return "Bearer " + m_frontendAccessToken;
        }

        /// <summary>
        /// Returns url of the resolved backend authority.
        /// </summary>
        public string BackendAuthority => m_buddiResolver.BackendAuthority;

        /// <summary>
        /// Returns url of the resolved frontend authority.
        /// </summary>
        public string FrontendAuthority => m_buddiResolver.FrontendAuthority;

        /// <summary>
        /// Method to sleep thread until backend access token is needed
        /// </summary>
        public void SleepThreadBackendAccessTokenRequested()
        {
            // The event is manual-reset and stays set until cleared. Clearing it once woken takes
            // this request as handled, while a request raised before this call, even one raised
            // while the previous was being handled, still wakes it.
            RequestBackendAccessTokenWait.WaitOne();
            RequestBackendAccessTokenWait.Reset();
            m_logger.LogDebug("Access token was requested.");
        }

        /// <summary>
        /// Method to sleep thread until frontend access token is needed
        /// </summary>
        public void SleepThreadFrontendAccessTokenRequested()
        {
            RequestFrontendAccessTokenWait.WaitOne();
            RequestFrontendAccessTokenWait.Reset();
            m_logger.LogDebug("Access token was requested.");
        }

        /// <summary>
        /// Provides backend access token
        /// </summary>
        public void ProvideBackendAccessToken(string accessToken)
        {
            // The token is stored before the event is set, so the woken requester reads this value
            // and not the previous one.
            m_backendAccessToken = accessToken;
            BackendAccessTokenReceivedWait.Set();
        }

        /// <summary>
        /// Provides frontend access token
        /// </summary>
        public void ProvideFrontendAccessToken(string accessToken)
        {
            m_frontendAccessToken = accessToken;
            FrontendAccessTokenReceivedWait.Set();
        }

        /// <summary>
        /// Sends a signal to log in
        /// </summary>
        /// <param name="authority">Authority (e.g. connect-auth)</param>
        public bool LogIn(string authority)
        {
            // Checks if token was provided
            RequestBackendAccessToken();

            // Logged in means the host answered with a non-empty backend token.
            return !string.IsNullOrEmpty(m_backendAccessToken);
        }

        /// <summary>
        /// Gets information about whether user is logged or not
        /// </summary>
        public bool IsLoggedIn()
        {
            // Reads only the last backend token received and does not request a new one.
            return !string.IsNullOrEmpty(m_backendAccessToken);
        }

    }
}
