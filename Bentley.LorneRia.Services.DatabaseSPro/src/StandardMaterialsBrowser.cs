/*
 * Lists material categories and material names from a material database factory for the catalog
 * service. Types hides categories that currently hold no materials; Materials passes the factory's
 * names through unchanged.
 */
using System.Collections.Generic;

using Bentley.LorneRia.Data;
using DBManager = Bentley.Staad.DBInterface.Material.IMaterialDbFactory;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
    /// <summary>
    /// Encapsulates the access to the standard materials
    /// database for the ModelCatalogService.
    /// </summary>
    public class StandardMaterialsBrowser: IStandardMaterialsBrowser
    {
        #region Fields and Constructor
        private readonly DBManager m_materialDbManager;

        public StandardMaterialsBrowser( DBManager dbManager )
        {
            m_materialDbManager = dbManager;
        }
        #endregion

        #region IStandardMaterialsBrowser implementation
        /// <see cref="IStandardMaterialsBrowser.Types" />
        public IEnumerable<string> Types()
        {
            // Built eagerly into a list, so every call asks the factory once for categories and
            // then once per category for its names.
            var list = new List<string>();
            foreach( var category in m_materialDbManager.GetCategories() )
            {
                // Categories with an empty name list are dropped; a category with three materials
                // is kept, one with none is not.
                if( m_materialDbManager.GetMaterialNames( category ).Count > 0 )
                {
                    list.Add( category );
                }
            }
            return list;
        }

        /// <see cref="IStandardMaterialsBrowser.Materials" />
        public IEnumerable<string> Materials( string materialType )
        {
            // Unlike Types, nothing is filtered, so a category that Types hides still answers
            // here.
            return m_materialDbManager.GetMaterialNames( materialType );
        }
        #endregion
    }
}
