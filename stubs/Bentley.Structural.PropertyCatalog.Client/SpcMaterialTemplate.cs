// Stand-in for the property catalogue client (see SpcConnection): a material template, the properties
// a material of its kind has, and the templates of the rows of its variable (table) properties.
using System.Collections.Generic;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcMaterialTemplate
    {
        private readonly Dictionary<string, SpcMaterialTemplate> m_detailTemplates;

        internal SpcMaterialTemplate(string id, SpcPropertyDictionary properties, Dictionary<string, SpcMaterialTemplate> detailTemplates)
        {
            ID = id;
            Properties = properties;
            m_detailTemplates = detailTemplates;
        }

        public string ID { get; }

        public SpcPropertyDictionary Properties { get; }

        /// <summary>
        /// The template of the rows of the given table property; null when the property is a plain value.
        /// </summary>
        public SpcMaterialTemplate GetDetailTemplate(string propertyId)
        {
            SpcMaterialTemplate template;
            return m_detailTemplates.TryGetValue(propertyId, out template) ? template : null;
        }
    }
}
