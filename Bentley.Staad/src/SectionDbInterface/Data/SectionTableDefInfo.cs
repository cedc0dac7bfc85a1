/*
 * Plain data record describing a table: its name, record count, connection string and descriptive
 * attributes. Every field is public and starts with a fixed default.
 */
namespace Bentley.Staad.SectionDbInterface.Data
{
    public class SectionTableDefInfo
    {
        public long _lAttributes;	  //SectionDBTableDefAttributes
        /// <summary>
        /// SectionTableDef.Open fills this from the dataset; Create leaves it at 0.
        /// </summary>
        public long _lRecordCount;
        public string _strName = "";
        public bool _bUpdatable = true;
        public string _strDateCreated = "August 19, 2015 13:44:00";
        public string _strDateLastUpdated = "August 19, 2015 13:44:00";
        public string _strSrcTableName = "";  // the source table, base table
        public string _strConnect = "";    // Connection strings for linked tables
        public string _strValidationRule = "";
        public string _strValidationText = "";        

        public SectionTableDefInfo() { }

        ~SectionTableDefInfo() { }
    }
}
