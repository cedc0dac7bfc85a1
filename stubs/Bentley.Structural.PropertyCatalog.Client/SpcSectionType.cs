// Stand-in for the property catalogue client (see SpcConnection): a table of standard sections (its
// country, material, process, specification, version and manufacturer) and the template of its shape.
namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcSectionType
    {
        internal SpcSectionType(string id, string displayName, SpcSectionTemplate template, SpcPropertyDictionary properties)
        {
            ID = id;
            DisplayName = displayName;
            Template = template;
            Properties = properties;
        }

        public string ID { get; }

        public string DisplayName { get; }

        public SpcSectionTemplate Template { get; }

        public SpcPropertyDictionary Properties { get; }
    }
}
