/*
 * Wraps a section database factory for the catalog service, passing most queries through
 * unchanged. Categories, Countries and Tables filter out names on fixed hide lists.
 * SpecificationProperties turns each stored value into a Quantity and tags the set as Standard.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services.ModelData;

using Quantity = Bentley.Structural.Units.Quantity;

using DBManager = Bentley.Staad.DBInterface.Section.ISectionDbFactory;
using DBShape = Bentley.Staad.DBInterface.Section.SectionShape;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
	/// <summary>
	/// Encapsulates the access to the standard sections
	/// database for the ModelCatalogService.
	/// </summary>
	public class StandardSectionsBrowser: IStandardSectionsBrowser
	{
		#region Fields and Constructor
		/// <summary>
		/// The factory that answers every query; this class keeps no other state beyond the fixed
		/// hide lists.
		/// </summary>
		private readonly DBManager m_sectionDbManager;
		
        // These categories are to hide categories that we want to hide as per Product PG
        private readonly List<string> HiddenCategories = new List<string>() { "Steel Joist" };

        // This is to hide that specific manufacturer
        private readonly List<string> HiddenCountries= new List<string>() { "Robertson Ceco"};
        
        // These are to hide tables those are not supported from Modeler
        private readonly List<string> HiddenTables = new List<string>() { "Castellated Comp Beam", "Castellated NonComp Beam", "Bulb Flat",
                                                                          "Alloy", "Glued Laminated Timber", "Eave Struts", "FlatBar",
                                                                          "SolidSquare"};

        public StandardSectionsBrowser( DBManager dbManager )
        {
            m_sectionDbManager = dbManager;
        }
		#endregion

		#region IStandardSectionsBrowser implementation
		/// <see cref="IStandardSectionsBrowser.Categories" />
		public IEnumerable<string> Categories()
        {
            // The filter is deferred, so it runs on each enumeration and compares names exactly,
            // including case.
            return m_sectionDbManager.GetCategories().Where(category => !HiddenCategories.Contains(category));
        }

        /// <see cref="IStandardSectionsBrowser.Countries" />
        public IEnumerable<string> Countries( string category )
        {
            // Only the country list is filtered; Database still resolves a hidden country if asked
            // for it directly.
            return m_sectionDbManager.GetCountries( category ).Where(country => !HiddenCountries.Contains(country));
        }

        /// <see cref="IStandardSectionsBrowser.Database" />
        public string Database( string category, string country )
        {
            return m_sectionDbManager.GetDatabase( category, country );
        }

        /// <see cref="IStandardSectionsBrowser.Tables" />
        public IEnumerable<string> Tables()
        {
            // Sections and Specifications do not apply this list, so they still answer for a
            // hidden table name.
            return m_sectionDbManager.GetTables().Where(table => !HiddenTables.Contains(table));
        }

        /// <see cref="IStandardSectionsBrowser.Sections" />
        public IEnumerable<string> Sections( string table )
        {
            return m_sectionDbManager.GetSections( table );
        }

        public SectionShape GetSectionShape(string category, string table)
        {

            // The database shape value is converted to the model's SectionShape type.
            return m_sectionDbManager.GetSectionShape( category, table ).ToSPPM();
        }

        public IEnumerable<string> Specifications( string category, string table )
        {
            return m_sectionDbManager.GetSpecifications( category, table );
        }
        
        public IPropertySet SpecificationProperties( string specification )
        {
            var properties =  m_sectionDbManager.GetSpecificationProperties( specification );

			var propertyList = new PropertyList();
            foreach( var property in properties )
            {
				// Each stored value is turned into text and parsed as a Quantity, so every value
				// must be in a form Quantity.Parse accepts.
				propertyList.Add(property.Key, Quantity.Parse(property.Value.ToString()));
			}
            return PropertySet.New( propertyList, SectionType.Standard );
        }
		#endregion
	}
}
