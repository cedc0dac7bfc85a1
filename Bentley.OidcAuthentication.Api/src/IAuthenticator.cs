using Bentley.OidcAuthentication;

namespace Bentley.OidcAuthentication.Api
{
    /// <summary>
    /// Authenticator interface
    /// </summary>
    public interface IAuthenticator
    {
        /// <summary>
        /// Performs login of user
        /// </summary>
        /// <returns>JSON with parameters of log-in user.</returns>
        string Login();
    }
}
