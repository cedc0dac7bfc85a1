using System.Collections.Generic;

namespace Bentley.Staad.AutoLoadCombGenManager
{
    /// <summary>
    /// One table of a load combination code. TableID is its 1-based position (TypeNN) in the
    /// code's INI file.
    /// </summary>
    public class LoadCombTable
    {
        public LoadCombTable(string codeName, int tableID, string tableName, List<LoadCombGenRule> combinationRules)
        {
            this.CodeName = codeName;
            this.TableID = tableID;
            this.TableName = tableName;
            this.CombinationRules = combinationRules ?? new List<LoadCombGenRule>();
        }

        public string CodeName { get; private set; }
        public int TableID { get; private set; }
        public string TableName { get; private set; }
        public List<LoadCombGenRule> CombinationRules { get; private set; }
    }
}
