// Stand-in for the desktop sign-in client's API (not to be had here): the settings file it answers
// from instead of the running client. "name = value" lines; '#' starts a comment line. The file is
// ConnectClient.settings beside this assembly, or the one named by CONNECT_CLIENT_SETTINGS.
using System;
using System.Collections.Generic;
using System.IO;

namespace Bentley.Connect.Client.API
{
    internal class ConnectClientSettings
    {
        private const string SETTINGS_FILE_NAME = "ConnectClient.settings";
        private const string SETTINGS_VARIABLE = "CONNECT_CLIENT_SETTINGS";

        private readonly Dictionary<string, string> m_values = new Dictionary<string, string>();

        public ConnectClientSettings()
        {
            string path = Environment.GetEnvironmentVariable(SETTINGS_VARIABLE);
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(Path.GetDirectoryName(typeof(ConnectClientSettings).Assembly.Location), SETTINGS_FILE_NAME);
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
                m_values[line.Substring(0, separator).Trim()] = line.Substring(separator + 1).Trim();
            }
        }

        /// <summary>
        /// The value of the name, or null when the file has none.
        /// </summary>
        public string Get(string name)
        {
            string value;
            return name != null && m_values.TryGetValue(name, out value) ? value : null;
        }

        public bool Flag(string name)
        {
            return string.Equals(Get(name), "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
