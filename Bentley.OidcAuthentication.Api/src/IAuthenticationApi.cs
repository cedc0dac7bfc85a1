namespace Bentley.OidcAuthentication.Api
{
    /// <summary>
    /// Authentication API
    /// </summary>
    public interface IAuthenticationApi
    {
        /// <summary>
        /// Create authenticator instance to perform authentication process
        /// </summary>
        /// <param name="authority">OIDC Provider's URL</param>
        /// <param name="clientId">Application client Id</param>
        /// <param name="scopes">Shape of the desired authorizations(config)</param>
        /// <param name="redirectUrl">Redirect URL for the application</param>
        /// <returns><see cref="IAuthenticator"/> object.</returns>
        IAuthenticator GetAuthenticator(string authority, string clientId, string scopes, string redirectUrl);
    }
}
