// Stand-in for the property catalogue client (see SpcConnection): one connected catalogue, its shapes,
// section and material templates and types, and the sections and materials of each type.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcCatalogManager
    {
        internal SpcCatalogManager(string dataVersion)
        {
            DataVersion = dataVersion;
        }

        public string DataVersion { get; }

        public Dictionary<string, SpcSectionTemplate> SectionTemplates { get; } = new Dictionary<string, SpcSectionTemplate>();

        public Dictionary<string, SpcSectionType> SectionTypes { get; } = new Dictionary<string, SpcSectionType>();

        public Dictionary<string, SpcMaterialTemplate> MaterialTemplates { get; } = new Dictionary<string, SpcMaterialTemplate>();

        public Dictionary<string, SpcMaterialType> MaterialTypes { get; } = new Dictionary<string, SpcMaterialType>();

        internal Dictionary<string, List<SpcSection>> Sections { get; } = new Dictionary<string, List<SpcSection>>();

        internal Dictionary<string, List<SpcMaterial>> Materials { get; } = new Dictionary<string, List<SpcMaterial>>();

        /// <summary>
        /// A copy of the named section of the type, with its outline; null when there is none.
        /// </summary>
        public SpcSection GetSection(string sectionTypeId, string sectionName)
        {
            SpcSectionType type;
            var stored = GetSections(sectionTypeId, string.Empty, string.Empty).FirstOrDefault(section => section.Name == sectionName);
            if (stored == null || !SectionTypes.TryGetValue(sectionTypeId, out type))
            {
                return null;
            }
            var section = new SpcSection(stored.Name, stored.SectionTypeID, stored.Shape, stored.Properties.Copy());
            section.BuildProfile(type.Template);
            return section;
        }

        /// <summary>
        /// The sections of the type (an empty list for an unknown type). The callers pass no filters
        /// (empty texts); none is applied here.
        /// </summary>
        public List<SpcSection> GetSections(string sectionTypeId, string filter, string sort)
        {
            List<SpcSection> sections;
            return sectionTypeId != null && Sections.TryGetValue(sectionTypeId, out sections) ? sections : new List<SpcSection>();
        }

        /// <summary>
        /// The materials of the type (an empty list for an unknown type); no filter is applied.
        /// </summary>
        public List<SpcMaterial> GetMaterials(string materialTypeId, string filter, string sort)
        {
            List<SpcMaterial> materials;
            return materialTypeId != null && Materials.TryGetValue(materialTypeId, out materials) ? materials : new List<SpcMaterial>();
        }

        /// <summary>
        /// The IDs of the types holding a section of that name, joined by ", " (empty when none).
        /// </summary>
        public string FindSectionTypeIDsFromSectionName(string sectionName)
        {
            return string.Join(", ", Sections.Where(type => type.Value.Any(section => section.Name == sectionName)).Select(type => type.Key));
        }

        /// <summary>
        /// As FindSectionTypeIDsFromSectionName, of the types whose property matches the query
        /// "Property='value'" (the value's ID or display name).
        /// </summary>
        public string FindTypeIDsFromSectionNameNQuery(string sectionName, string query)
        {
            string[] parts = query.Split(new[] { '=' }, 2);
            string key = parts[0].Trim(), value = parts.Length > 1 ? parts[1].Trim().Trim('\'') : string.Empty;
            var matching = FindSectionTypeIDsFromSectionName(sectionName).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries)
                .Where(id => SectionTypes[id].Properties.TryGetValue(key, out var property) && (property.ID == value || property.DisplayName == value));
            return string.Join(", ", matching);
        }

        /// <summary>
        /// The IDs of the types holding a material of that name, joined by ", " (empty when none).
        /// </summary>
        public string FindMaterialTypeIDsFromMaterialName(string materialName)
        {
            return string.Join(", ", Materials.Where(type => type.Value.Any(material => material.Name == materialName)).Select(type => type.Key));
        }
    }
}
