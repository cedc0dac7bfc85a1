// Stand-in for the OIDC sign-in library that 065 loads (the sign-in service is not to be had here):
// the entry class 065's EntryPoint.GetApi looks up, handing out authenticators.
using Bentley.OidcAuthentication.Api;

namespace Bentley.OidcAuthentication
{
    public class Authentication : IAuthenticationApi
    {
        /// <summary>
        /// Called by 065's EntryPoint.GetApi through reflection.
        /// </summary>
        public static IAuthenticationApi GetApi()
        {
            return new Authentication();
        }

        public IAuthenticator GetAuthenticator(string authority, string clientId, string scopes, string redirectUrl)
        {
            return new Authenticator(authority, clientId, scopes);
        }
    }
}
