using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.PropertyCatalog.Client;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services.Database;

namespace Bentley.LorneRia.Services.Database {
    /// <summary>
    /// Short hand browser for accessing all standard sections.
    /// </summary>
    public class StandardSectionsBrowser : IStandardSectionsBrowser {
        /// <summary>
        /// The catalog manager is only read here; this class never disposes or replaces it.
        /// </summary>
        private readonly SpcCatalogManager m_catalogManager;

        /// <summary>
        /// Built once in the constructor and never cleared, so every lookup reads this snapshot
        /// rather than the live catalog.
        /// </summary>
        private List<SectionData> m_sectionDataList;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public StandardSectionsBrowser(SpcCatalogManager catalogManager) {
            // Loading runs straight away, so a null manager makes construction itself throw.
            m_catalogManager = catalogManager;

            LoadSpcSectionTypes();
        }

        /// <summary>
        /// Loads the catalog section types.
        /// </summary>
        private void LoadSpcSectionTypes() {
            m_sectionDataList = new List<SectionData>();
            if ( m_catalogManager == null ) {
                throw new SpcConnectException();
            }

            foreach ( var sectionType in m_catalogManager.SectionTypes.Values ) {
                // Entries keep property display names, not IDs, so every filter below compares
                // against display text.
                var sectionData = new SectionData(sectionType.ID, sectionType.Properties["Country"].DisplayName, sectionType.Properties["MaterialCategory"].DisplayName,
                    sectionType.Properties["ManufacturingProcess"].DisplayName, sectionType.Properties["SectionSpec"].DisplayName,
                    sectionType.Properties["SectionSpecVersion"].DisplayName, sectionType.Properties["Manufacturer"].DisplayName, sectionType.DisplayName);
                m_sectionDataList.Add(sectionData);
            }
        }
    
        /// <summary>
        /// Looks up the types of all available countries.
        /// </summary>
        public IEnumerable<string> Countries() {
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            // Deferred LINQ: the query runs over the list each time the result is enumerated.
            return m_sectionDataList.Select(item => item.Country).Distinct();
        }

        /// <summary>
        /// Looks up the types of all available materials.
        /// </summary>
        public IEnumerable<string> Materials() {
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            return m_sectionDataList.Select(item => item.Material).Distinct();
        }

        /// <summary>
        /// Looks up the types of all available categories.
        /// </summary>
        public IEnumerable<string> Categories(string country, string material) {
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            // string.Equals is ordinal and case-sensitive. A null argument matches nothing, but a
            // null field in an entry would throw.
            return m_sectionDataList.FindAll(item => item.Country.Equals(country) && item.Material.Equals(material)).Select(item => item.MaterialCategory).Distinct();
        }

        /// <summary>
        /// Looks up the types of all available specifications.
        /// </summary>
        public IEnumerable<string> Specifications(string country, string material, string category) {
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            // Each level narrows by every earlier choice, so callers must pass the values returned
            // by the level above.
            return m_sectionDataList.FindAll(item => item.Country.Equals(country) && item.Material.Equals(material) && item.MaterialCategory.Equals(category)).Select(item => item.SectionSpec).Distinct();
        }

        /// <summary>
        /// Looks up the types of all available specifications versions.
        /// </summary>
        public IEnumerable<string> Versions(string country, string material, string category, string specification) {
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            return m_sectionDataList.FindAll(item => item.Country.Equals(country) && item.Material.Equals(material) && item.MaterialCategory.Equals(category) && item.SectionSpec.Equals(specification)).Select(item => item.SectionSpecVersion).Distinct();
        }

        /// <summary>
        /// Looks up the names of all available manufacturers.
        /// </summary>
        public IEnumerable<string> Manufacturers(string country, string material, string category, string specification, string version) {
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            return m_sectionDataList.FindAll(item => item.Country.Equals(country) && item.Material.Equals(material) && item.MaterialCategory.Equals(category) && item.SectionSpec.Equals(specification) && item.SectionSpecVersion.Equals(version)).Select(item => item.Manufacturer).Distinct();
        }

        /// <summary>
        /// Looks up the shape names of all available section types for the specified country, material, category, 
        /// specification, version, and manufacturer.
        /// </summary>
        public IEnumerable<string> Tables(string country, string material, string category, string specification, string version, string manufacturer) {
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            // Unlike the levels above there is no Distinct, so a shape name appears once per
            // matching section type.
            return m_sectionDataList.FindAll(item => (item.Country.Equals(country) && item.Material.Equals(material) && item.MaterialCategory.Equals(category) && item.SectionSpec.Equals(specification) && item.SectionSpecVersion.Equals(version) && item.Manufacturer.Equals(manufacturer))).Select(item => item.Shape);
        }

        /// <summary>
        /// Looks up the ID of the section type specified by country, material, category, organization, version, manufacturer, and name.
        /// </summary>
        public string SectionType( string country, string material, string category, string specification, string version, string manufacturer, string table ) {
            if( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            var sectionType = m_sectionDataList.FindAll(
                item => (item.Country.Equals(country) && item.Material.Equals(material) && item.MaterialCategory.Equals(category) 
                    && item.SectionSpec.Equals(specification) && item.SectionSpecVersion.Equals(version) && item.Manufacturer.Equals(manufacturer) 
                    && item.Shape.Equals(table))
            ).Select(item => item.SectionType);
            // The first match wins when several entries match. No match gives an empty string,
            // whereas the other SectionType overloads return null.
            return sectionType.Any() ? sectionType.FirstOrDefault() : string.Empty;
        }

        /// <summary>
        /// Returns the names of sections of this type.
        /// </summary>
        public IEnumerable<string> Sections( string sectionType ) {
            if( string.IsNullOrEmpty(sectionType) ) {
                // An empty type and a type with no sections both raise the same ArgumentException,
                // so callers cannot tell them apart.
                throw new System.ArgumentException(SPC.ERROR_SECTIONDESIGNATION_NOTAVAILABLE);
            }

            if( m_catalogManager == null ) {
                throw new SpcConnectException();
            }

            var sections = m_catalogManager.GetSections(sectionType, string.Empty, string.Empty );
            if( sections == null || 0 >= sections.Count ) {
                throw new System.ArgumentException(SPC.ERROR_SECTIONDESIGNATION_NOTAVAILABLE);
            }
            return sections.Select(item => item.Name);
        }

        /// <summary>
        /// Looks up the shape name and other basic identifying properties of the shape with the given type.
        /// </summary>
        public SectionData Details( string sectionType ) {
            if( string.IsNullOrEmpty(sectionType) ) {
                throw new System.ArgumentException(SPC.ERROR_SECTIONTYPE_NOTAVAILABLE);
            }
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            // Matched ordinally against the cached entries; the first entry with this type wins.
            var index = m_sectionDataList.FindIndex(item => (item.SectionType.Equals(sectionType)));
            if ( 0 > index ) {
                throw new System.ArgumentException(SPC.ERROR_SECTIONTYPE_NOTAVAILABLE);
            }
            // Returns the cached entry itself, not a new lookup against the catalog.
            return m_sectionDataList[index];
        }

        /// <summary>
        /// Returns the image of the section type specified by sectionType.
        /// </summary>
        public System.Drawing.Image Image( string sectionType ) {
            if( string.IsNullOrEmpty(sectionType) ) {
                throw new System.ArgumentException(SPC.ERROR_SECTIONIMAGE_NOTAVAILABLE);
            }
            if ( m_sectionDataList == null ) {
                LoadSpcSectionTypes();
            }
            SpcSectionType sectionTypeByName;
            // Read from the catalog's SectionTypes dictionary rather than the cached list, so only
            // its keys are accepted.
            if ( !m_catalogManager.SectionTypes.TryGetValue(sectionType, out sectionTypeByName) ) {
                throw new System.ArgumentException(SPC.ERROR_SECTIONIMAGE_NOTAVAILABLE);
            }

            return sectionTypeByName.Template.IconLarge;
        }

        /// <summary>
        /// Looks up section type name of the given section with standard organization.
        /// </summary>
        public string SectionType( string sectionName, string standardOrganization ) {
            // Bad input and no match both give null here rather than throwing.
            if( string.IsNullOrEmpty(sectionName) || string.IsNullOrEmpty(standardOrganization) ) {
                return null;
            }

            if( m_catalogManager == null ) {
                return null;
            }

            string query = string.Format("SectionSpec='{0}'", standardOrganization);
            string typeIds = m_catalogManager.FindTypeIDsFromSectionNameNQuery(sectionName, query);
            if( string.IsNullOrEmpty(typeIds) ) {
                return null;
            }

            string match;
            // With several comma-separated IDs the last one is kept and trimmed, e.g. "A, B" gives
            // "B". A single value is returned untrimmed, and a trailing comma ("A,") gives an
            // empty string rather than null.
            if( typeIds.Contains(",") ) {
                match = typeIds.Split(',').LastOrDefault();
                if( match != null ) match = match.Trim();
            } else {
                match = typeIds;
            }
            return match;
        }

        /// <summary>
        /// Looks up section type name of the given section.
        /// </summary>
        public string SectionType( string sectionName ) {
            if( string.IsNullOrEmpty(sectionName) ) {
                return null;
            }

            if( m_catalogManager == null ) {
                return null;
            }

            string lookup = m_catalogManager.FindSectionTypeIDsFromSectionName(sectionName);
            if( string.IsNullOrEmpty(lookup) ) {
                return null;
            }

            string match;
            // Same rule as the overload above: the last of several IDs, trimmed, e.g. "X,Y" gives
            // "Y".
            if( lookup.Contains(",") ) {
                match = lookup.Split(',').LastOrDefault();
                if( match != null ) match = match.Trim();
            } else {
                match = lookup;
            }
            return match;
        }

        /// <summary>
        /// Returns section specification id for the given section type from the catalog
        /// </summary>
        public string GetSectionSpecificationId(string sectionType) {
            if ( string.IsNullOrEmpty(sectionType) || m_catalogManager == null ) {
                return null;
            }
            
            SpcSectionType type;
            // The dictionary may hold a null entry, so both a missing key and a null value give
            // null.
            if( !m_catalogManager.SectionTypes.TryGetValue(sectionType, out type) || type == null ) {
                return null;
            }
            
            // Returns the property's ID, whereas the cached list holds display names.
            return type.Properties["SectionSpec"].ID;
        }
    }
}
