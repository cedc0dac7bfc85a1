// Stand-in for the desktop sign-in client's API (not to be had here). It resolves service names
// from a settings file instead of asking the signed-in client: ConnectClient.settings beside this
// assembly, or the file named by the environment variable CONNECT_CLIENT_SETTINGS.
using System;
using System.Collections.Generic;
using System.IO;

namespace Bentley.Connect.Client.API.V2
{
    public class ConnectClientAPI
    {
        private const string SETTINGS_FILE_NAME = "ConnectClient.settings";
        private const string SETTINGS_VARIABLE = "CONNECT_CLIENT_SETTINGS";

        private readonly Dictionary<string, string> m_urls = new Dictionary<string, string>();

        public ConnectClientAPI()
        {
            string path = Environment.GetEnvironmentVariable(SETTINGS_VARIABLE);
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(typeof(ConnectClientAPI).Assembly.Location), SETTINGS_FILE_NAME);
            }
            if (!File.Exists(path))
            {
                throw new ConnectClientAPIException("Connect client settings not found: " + path);
            }

            foreach (string line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                if (line.TrimStart().StartsWith("#") || separator < 0)
                {
                    continue;
                }
                m_urls[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
        }

        /// <summary>
        /// Returns the URL registered for the service name; an unknown name throws.
        /// </summary>
        public string GetBuddiUrl(string buddiName)
        {
            string url;
            if (buddiName == null || !m_urls.TryGetValue(buddiName, out url))
            {
                throw new ConnectClientAPIException("No URL is registered for " + buddiName);
            }
            return url;
        }
    }
}
