// Stand-in for the OIDC sign-in library that 065 loads (the sign-in service is not to be had here).
// Login opens no sign-in page: it signs in the user named in OidcAuthentication.settings beside
// this assembly and answers a local, unsigned token (JWT form, "alg" none) of that user for the
// authority, client and scopes asked for. A settings file without a user refuses the login.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;
using Bentley.OidcAuthentication.Api;

namespace Bentley.OidcAuthentication
{
    public class Authenticator : IAuthenticator
    {
        private const string SETTINGS_FILE_NAME = "OidcAuthentication.settings";
        private const int TOKEN_LIFETIME_SECONDS = 3600;

        private readonly string m_authority;
        private readonly string m_clientId;
        private readonly string m_scopes;

        public Authenticator(string authority, string clientId, string scopes)
        {
            m_authority = authority;
            m_clientId = clientId;
            m_scopes = scopes;
        }

        public string Login()
        {
            var settings = ReadSettings(Path.Combine(Path.GetDirectoryName(typeof(Authenticator).Assembly.Location), SETTINGS_FILE_NAME));
            string user;
            if (!settings.TryGetValue("user", out user) || string.IsNullOrEmpty(user))
            {
                throw new InvalidOperationException("No user is set in " + SETTINGS_FILE_NAME);
            }
            string email;
            settings.TryGetValue("email", out email);

            long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            var claims = new Dictionary<string, object>
            {
                { "iss", m_authority },
                { "aud", m_clientId },
                { "sub", user },
                { "name", user },
                { "email", email },
                { "scope", m_scopes },
                { "iat", now },
                { "exp", now + TOKEN_LIFETIME_SECONDS },
            };
            var serializer = new JavaScriptSerializer();
            return Encode(serializer.Serialize(new Dictionary<string, object> { { "alg", "none" }, { "typ", "JWT" } })) + "." +
                   Encode(serializer.Serialize(claims)) + ".";
        }

        private static Dictionary<string, string> ReadSettings(string path)
        {
            var settings = new Dictionary<string, string>();
            if (!File.Exists(path))
            {
                return settings;
            }
            foreach (string line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || separator < 0)
                {
                    continue;
                }
                settings[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
            return settings;
        }

        /// <summary>
        /// Base64url without padding, as a JWT part.
        /// </summary>
        private static string Encode(string json)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }
    }
}
