// Stand-in for the property catalogue client (see SpcConnection): a material, its property values (in
// the connected units) and the rows of its table properties. The catalogue's formulas for derived
// values are not held here: CalculateProperties keeps the values as given.
using System.Collections.Generic;

namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcMaterial
    {
        internal SpcMaterial(string name, SpcMaterialTemplate template, SpcPropertyDictionary properties)
        {
            Name = name;
            Template = template;
            Properties = properties;
            VariablePropertyDetailTables = new Dictionary<string, List<SpcMaterial>>();
        }

        public string Name { get; }

        public SpcMaterialTemplate Template { get; }

        public SpcPropertyDictionary Properties { get; }

        public SpcProperty this[string id] => Properties[id];

        /// <summary>
        /// The rows of each table property, by property ID.
        /// </summary>
        public Dictionary<string, List<SpcMaterial>> VariablePropertyDetailTables { get; }

        public static SpcMaterial CreateParametricMaterial(SpcCatalogManager catalogManager, string name, SpcMaterialTemplate template)
        {
            return new SpcMaterial(name, template, template.Properties.Copy());
        }

        public void CreateDetailDataStore(SpcProperty property, List<SpcMaterial> rows)
        {
            VariablePropertyDetailTables[property.ID] = rows;
        }

        public void CalculateProperties()
        {
        }
    }
}
