/*
 * Groups the nine typed tables into one DataSet named StdFileLanguageDbData and exposes each table
 * through a property with a private setter, so the instances stay fixed after construction. Row
 * helpers such as GetSectionTableDetailsRows reach sibling tables by casting their table's DataSet
 * to this type and reading these properties.
 */
using System.Data;

namespace Bentley.Staad.Editor.FileTypes.Std.DbData
{
    public class StdFileLanguageDataSet : System.Data.DataSet
    {
        public StdFileLanguageDataSet()
            : base("StdFileLanguageDbData")
        {
            CommandTable = new StdFileCommandTable();
            SetCommandTable = new StdFileSetCommandTable();
            IntellisenseTable = new StdFileIntellisenseTable();
            IntellisenseDetails = new StdFileIntellisenseDetails();
            CompletionListDetails = new StdFileCompletionListDetails();
            CountryCodeTable = new StdFileCountryCodeTable();
            SectionTableTypes = new StdFileSectionTableTypes();
            SectionTableDetails = new StdFileSectionTableDetails();
            DesignCodeTable = new StdFileDesignCodeTable();

            // Adding each table sets its DataSet to this object, which the row helpers' casts
            // depend on; the tables need distinct names, or Tables.Add throws
            // DuplicateNameException.
            Tables.Add(CommandTable);
            Tables.Add(SetCommandTable);
            Tables.Add(IntellisenseTable);
            Tables.Add(IntellisenseDetails);
            Tables.Add(CompletionListDetails);
            Tables.Add(CountryCodeTable);
            Tables.Add(SectionTableTypes);
            Tables.Add(SectionTableDetails);
            Tables.Add(DesignCodeTable);
        }

        public StdFileCommandTable CommandTable { get; private set; }

        public StdFileSetCommandTable SetCommandTable { get; private set; }

        public StdFileIntellisenseTable IntellisenseTable { get; private set; }

        public StdFileIntellisenseDetails IntellisenseDetails { get; private set; }

        public StdFileCompletionListDetails CompletionListDetails { get; private set; }

        public StdFileCountryCodeTable CountryCodeTable { get; private set; }
        public StdFileSectionTableTypes SectionTableTypes { get; private set; }
        public StdFileSectionTableDetails SectionTableDetails { get; private set; }
        public StdFileDesignCodeTable DesignCodeTable { get; private set; }
    }
}
