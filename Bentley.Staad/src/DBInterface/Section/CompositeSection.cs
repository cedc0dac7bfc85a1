/*
 * Data holder for a composite section, pairing a constant section with its specification type,
 * property and profile; Classification is always CompositeSection.
 */
namespace Bentley.Staad.DBInterface.Section
{
    public class CompositeSection : ICompositeSection
    {
        public Classification Classification { get { return Classification.CompositeSection; } }

        public string SectionName { get; set; }

        public SpecificationType SpecificationType { get; set; }

        public IConstantSection Section { get; set; }

        public ISectionProperty Property { get; set; }

        public ISectionProfile Profile { get; set; }
    }
}
