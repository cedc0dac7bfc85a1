/*
 * Pairs a client ID with an SPC catalog manager as one value; Loaded is true only when the ID is
 * non-empty and the manager is non-null, so a default-constructed Catalog reports not loaded.
 */
using Bentley.Structural.PropertyCatalog.Client;

namespace Bentley.LorneRia.Services.Database
{
    public struct Catalog
    {
        private string m_clientID;
        private SpcCatalogManager m_spcCatalogManager;

        public Catalog(string clientID, SpcCatalogManager spcCatalogManager)
        {
            m_clientID = clientID;
            m_spcCatalogManager = spcCatalogManager;
        }

        public string ClientID
        {
            get
            {
                return m_clientID;
            }
        }

        public SpcCatalogManager SpcManager
        {
            get
            {
                return m_spcCatalogManager;
            }
        }

        public bool Loaded
        {
            get
            {
                return !string.IsNullOrEmpty(m_clientID) && m_spcCatalogManager != null;
            }
        }
    }
}
