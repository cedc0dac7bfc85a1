/*
 * Data holder for a standard section picked from a table and located by category, country,
 * database and table name; Classification and SectionType are fixed at ConstantSection and
 * Standard.
 */
namespace Bentley.Staad.DBInterface.Section
{
    public class TableSection : ITableSection
    {
        public Classification Classification { get { return Classification.ConstantSection; } }

        public SectionType SectionType { get { return SectionType.Standard; } }

        public string Category { get; set; }

        public string Country { get; set; }

        public string Database { get; set; }

        public string Table { get; set; }

        public string SectionName { get; set; }

        public ISectionProperty Property { get; set; }

        public ISectionProfile Profile { get; set; }
    }
}
