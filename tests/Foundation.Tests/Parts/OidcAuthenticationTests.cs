using System;
using System.IO;
using System.Text;
using Bentley.OidcAuthentication.Api;
using Xunit;

namespace Foundation.Tests.Parts
{
    public class OidcAuthenticationTests
    {
        /// <summary>
        /// A folder without the sign-in library is refused and nothing is cached; pointed at
        /// OidcAuthentication/ beside the program, as 108 points it, 065 loads the sign-in stand-in
        /// and a login answers a token of the user named in its settings.
        /// </summary>
        [Fact]
        public void LoginSignsInThroughTheLibraryBesideTheProgram()
        {
            EntryPoint.SetCustomDependencyDirectory(Path.GetTempPath());
            Assert.Throws<FileNotFoundException>(() => EntryPoint.GetApi());

            EntryPoint.SetCustomDependencyDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OidcAuthentication"));
            IAuthenticator authenticator = EntryPoint.GetApi().GetAuthenticator("http://127.0.0.1:5080/ims/openid", "rcdc", "openid offline_access", "http://127.0.0.1/callback");
            string[] token = authenticator.Login().Split('.');

            string payload = token[1].Replace('-', '+').Replace('_', '/');
            payload = Encoding.UTF8.GetString(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=')));
            Assert.Contains("\"sub\":\"Local User\"", payload);
            Assert.Contains("\"aud\":\"rcdc\"", payload);
            Assert.Contains("\"scope\":\"openid offline_access\"", payload);
        }
    }
}
