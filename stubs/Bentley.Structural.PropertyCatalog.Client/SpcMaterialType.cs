// Stand-in for the property catalogue client (see SpcConnection): a family of standard materials (its
// country, material, specification and version), their template, and the materials a client makes
// of that type for itself (kept by this instance only).
using System.Collections.Generic;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcMaterialType
    {
        internal SpcMaterialType(string id, string displayName, SpcMaterialTemplate template, SpcPropertyDictionary properties)
        {
            ID = id;
            DisplayName = displayName;
            Template = template;
            Properties = properties;
            NonPersistantMaterials = new Dictionary<string, SpcMaterial>();
        }

        public string ID { get; }

        public string DisplayName { get; }

        public SpcMaterialTemplate Template { get; }

        public SpcPropertyDictionary Properties { get; }

        public Dictionary<string, SpcMaterial> NonPersistantMaterials { get; }

        public SpcMaterial CreateNonPersistantMaterial(string name)
        {
            var material = new SpcMaterial(name, Template, Template.Properties.Copy());
            NonPersistantMaterials.Add(name, material);
            return material;
        }
    }
}
