// Stand-in for the property catalogue client (the catalogue and its Windows service are not to be had
// here). A client registers, then connects to a catalogue version: the catalogue is read from the file
// "<version>.catalog" in the folder the setting PropertyCatalogFolder names (appSettings, else the
// environment), by default "PropertyCatalog" beside this assembly. See CatalogFile for its form.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public static class SpcConnection
    {
        private static readonly Dictionary<string, string> m_clients = new Dictionary<string, string>();

        /// <summary>
        /// Registers a client by name and culture; the answer is the id the client connects with.
        /// </summary>
        public static string RegisterClient(string clientName, string culture)
        {
            string clientId = Guid.NewGuid().ToString();
            m_clients.Add(clientId, clientName);
            return clientId;
        }

        /// <summary>
        /// Reads the catalogue of the given version. The file holds its values in the units the
        /// client names here (the callers ask for inches, kips, seconds, Fahrenheit and radians).
        /// </summary>
        public static SpcCatalogManager Connect(string clientId, string catalogVersion, string length, string force, string time, string temperature, string angle)
        {
            if (clientId == null || !m_clients.ContainsKey(clientId))
            {
                throw new InvalidOperationException("The client is not registered: " + clientId);
            }
            string path = Path.Combine(Folder, catalogVersion + ".catalog");
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("No catalogue of version " + catalogVersion, path);
            }
            return CatalogFile.Read(path);
        }

        private static string Folder
        {
            get
            {
                string folder = ConfigurationManager.AppSettings["PropertyCatalogFolder"];
                if (string.IsNullOrEmpty(folder))
                {
                    folder = Environment.GetEnvironmentVariable("PropertyCatalogFolder");
                }
                return string.IsNullOrEmpty(folder)
                    ? Path.Combine(Path.GetDirectoryName(typeof(SpcConnection).Assembly.Location), "PropertyCatalog")
                    : folder;
            }
        }
    }
}
