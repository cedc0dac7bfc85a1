/*
 * Data holder for a generic section with a name, property and profile; Classification and
 * SectionType are fixed at ConstantSection and Generic.
 */
namespace Bentley.Staad.DBInterface.Section
{
    public class GenericSection : IGenericSection
    {
        public Classification Classification { get { return Classification.ConstantSection; } }

        public SectionType SectionType { get { return SectionType.Generic; } }

        public string SectionName { get; set; }

        public ISectionProperty Property { get; set; }

        public ISectionProfile Profile { get; set; }
    }
}
