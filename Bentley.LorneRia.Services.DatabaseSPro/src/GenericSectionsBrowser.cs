/*
 * Lists generic sections and reads their values through a table manager, using templates built
 * from the section factory. Dimensions and Properties each convert the factory's values to
 * quantities and tag the set as generic. GetAllProperties merges both into one set, which is the
 * template passed for every database lookup.
 */
using Bentley.Staad.DBInterface.Section;


using Bentley.Structural.Units;


using System.Collections.Generic;



using Bentley.LorneRia.Data;

using Bentley.LorneRia.Services.ModelData;
using SectionType = Bentley.LorneRia.Services.ModelData.SectionType;

namespace Bentley.LorneRia.Services.DatabaseSPro
{
    internal class GenericSectionsBrowser : IGenericSectionsBrowser
    {
        readonly ISectionDbFactory m_sectionDbManager;
        readonly DBTableManager m_sectionsDB;

        public GenericSectionsBrowser(ISectionDbFactory dbManager,DBTableManager sectionsDB) 
        {
            m_sectionDbManager = dbManager;
            m_sectionsDB = sectionsDB;
        }
        public IPropertySet Dimensions()
        {
            var props = m_sectionDbManager.GetGenericDimensions();
            var list = new PropertyList();
            foreach (var kvp in props)
            {
                // Each value is turned into a Quantity by printing it to text and parsing that
                // text, whatever type the factory returned.
                list.Add(kvp.Key, Quantity.Parse(kvp.Value.ToString()));
            }

            return PropertySet.New(list, SectionType.Generic);
        }
        public IPropertySet Properties()
        {
            var props = m_sectionDbManager.GetGenericProperties();
            var list = new PropertyList();
            foreach (var kvp in props)
            {
                list.Add(kvp.Key, Quantity.Parse(kvp.Value.ToString()));
            }

            return PropertySet.New(list, SectionType.Generic);
        }

        public IEnumerable<string> Sections()
        {
            // Null stands for no category, since generic sections have none; the template covers
            // both dimensions and properties.
            return m_sectionsDB.Items(GetAllProperties(), null);
        }
        public IPropertySet PropertiesFromDatabase(string sectionName)
        {
            return m_sectionsDB.PropertiesFromDatabase(GetAllProperties(), null, sectionName);
        }

        private IPropertySet GetAllProperties()
        {
            var list = new PropertyList();
            foreach (var kvp in Dimensions())
            {
                list.Add(kvp.Key, kvp.Value);
            }

            foreach (var kvp in Properties())
            {
                list.Add(kvp.Key, kvp.Value);
            }

            // Dimensions are added before properties, and the merged set is built without the
            // generic tag that the two parts carry.
            return PropertySet.New(list);
        }

    }
}
