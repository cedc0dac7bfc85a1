// Stand-in for the property catalogue client (see SpcConnection): a section made from a template with
// the values the user gives; GenerateGeometry draws the template's outline with them.
namespace Bentley.Structural.PropertyCatalog.Client
{
    public class SpcParametricSection : SpcSection
    {
        private SpcParametricSection(string name, SpcSectionTemplate template)
            : base(name, template.ID, template.Shape, template.Properties.Copy())
        {
            Template = template;
        }

        public SpcSectionTemplate Template { get; }

        public static SpcParametricSection CreateParametricSection(SpcCatalogManager catalogManager, string name, SpcSectionTemplate template)
        {
            return new SpcParametricSection(name, template);
        }

        public void GenerateGeometry()
        {
            BuildProfile(Template);
        }
    }
}
