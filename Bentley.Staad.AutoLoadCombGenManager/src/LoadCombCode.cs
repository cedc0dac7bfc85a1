using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.AutoLoadCombGenManager
{
    /// <summary>
    /// One load combination code: its tables of rules, the combination method and the notional
    /// load switch of each load category, and the name of its own INI file.
    /// </summary>
    public class LoadCombCode
    {
        public LoadCombCode()
        {
            this.CodeName = string.Empty;
            this.Tables = new List<LoadCombTable>();
            this.CombinationMethod = new Dictionary<ELoadCategoryForCombGen, ECombinationMethod>();
            this.IncludeNotional = new Dictionary<ELoadCategoryForCombGen, bool>();
            this.IniFileName = string.Empty;
        }

        public LoadCombCode(int codeID, string codeName, List<LoadCombTable> tables,
            Dictionary<ELoadCategoryForCombGen, ECombinationMethod> combinationMethod,
            Dictionary<ELoadCategoryForCombGen, bool> includeNotional, string iniFileName)
        {
            this.CodeID = codeID;
            this.CodeName = codeName;
            this.Tables = tables ?? new List<LoadCombTable>();
            this.CombinationMethod = combinationMethod;
            this.IncludeNotional = includeNotional;
            this.IniFileName = iniFileName;
        }

        public int CodeID { get; private set; }
        public string CodeName { get; private set; }
        public List<LoadCombTable> Tables { get; private set; }
        public Dictionary<ELoadCategoryForCombGen, ECombinationMethod> CombinationMethod { get; private set; }
        public Dictionary<ELoadCategoryForCombGen, bool> IncludeNotional { get; private set; }
        public string IniFileName { get; private set; }

        /// <summary>
        /// Takes over the other code's ID, name, settings and file name. Its tables replace the
        /// tables of the same name here and the others are added, so tables held only here stay.
        /// </summary>
        public void CopyFrom(LoadCombCode other)
        {
            this.CodeID = other.CodeID;
            this.CodeName = other.CodeName;
            this.CombinationMethod = other.CombinationMethod == null ? null : new Dictionary<ELoadCategoryForCombGen, ECombinationMethod>(other.CombinationMethod);
            this.IncludeNotional = other.IncludeNotional == null ? null : new Dictionary<ELoadCategoryForCombGen, bool>(other.IncludeNotional);
            this.IniFileName = other.IniFileName;

            foreach (var table in other.Tables.ToList())
            {
                var copy = new LoadCombTable(other.CodeName, table.TableID, table.TableName, table.CombinationRules.ToList());
                int index = this.Tables.FindIndex(x => x.TableName == table.TableName);
                if (index >= 0)
                {
                    this.Tables[index] = copy;
                }
                else
                {
                    this.Tables.Add(copy);
                }
            }
        }

        /// <summary>
        /// Finds the table of the given name. On a miss, table is a new empty table, not null.
        /// </summary>
        public bool Findtable(string tableName, out LoadCombTable table)
        {
            table = this.Tables.Find(x => x.TableName == tableName);
            if (table != null)
            {
                return true;
            }

            table = new LoadCombTable(this.CodeName, 0, string.Empty, new List<LoadCombGenRule>());
            return false;
        }
    }
}
