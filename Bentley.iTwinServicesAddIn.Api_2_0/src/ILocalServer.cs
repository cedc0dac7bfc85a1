namespace Bentley.iTwinServicesAddIn.Api_2_0
{
    /// <summary>
    /// Delegate for the Digital Project Server for Civil to return the access token
    /// </summary>
    /// <param name="authority">the oidc authority insteance</param>
    /// <returns>a accessToken</returns>
    public delegate string OnAccessTokenRequestDelegate(string authority);

    /// <summary>
    /// The interface for Server with the Digital Project Server for Civil
    /// </summary>
    /// <remarks>Extends IDisposable so that it can be disposed properly</remarks>
    public interface ILocalServer : System.IDisposable
    {
        /// <summary>
        /// Starts the server.
        /// </summary>
        /// <param name="onAccessTokenRequest">The function to invoke when an access token is needed</param>
        /// <param name="locale">the locale to configure the Server to localize the messages</param>
        void Start(OnAccessTokenRequestDelegate onAccessTokenRequest, string locale = null);

        /// <summary>
        /// Gets the Sync settings to provide feedback to the Server.
        /// </summary>
        ISyncSettings SyncSettings { get; }

        /// <summary>
        /// Gets the LocalRepo interaction handler
        /// </summary>
        ILocalRepositoryHandler LocalRepositoryHandler { get; }

        /// <summary>
        /// Gets the remote repo interaction handler
        /// </summary>
        IRemoteRepositoryHandler RemoteRepositoryHandler { get; }

        /// <summary>
        /// Gets the landing page URL.
        /// </summary>
        string LandingPageUrl { get; }
    }
}
