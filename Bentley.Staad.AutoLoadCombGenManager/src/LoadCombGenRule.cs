using System.Collections.Generic;

namespace Bentley.Staad.AutoLoadCombGenManager
{
    /// <summary>
    /// One combination rule (CombNN line) of a table: a factor for each load category and a
    /// comment. RuleID is the NN of its key.
    /// </summary>
    public class LoadCombGenRule
    {
        public LoadCombGenRule(string codeName, string tableName, int ruleID, Dictionary<ELoadCategoryForCombGen, double> factors, string comment)
        {
            this.CodeName = codeName;
            this.TableName = tableName;
            this.RuleID = ruleID;
            this.Factors = factors;
            this.Comment = comment;
        }

        public string CodeName { get; private set; }
        public string TableName { get; private set; }
        public int RuleID { get; private set; }
        public Dictionary<ELoadCategoryForCombGen, double> Factors { get; private set; }
        public string Comment { get; private set; }
    }
}
