using System;
using System.Collections.Generic;
using System.Linq;

namespace Bentley.Staad.AutoLoadCombGenManager
{
    /// <summary>
    /// Copying this struct copies the reference to Codes, so every copy reads and changes the same
    /// list.
    /// </summary>
    public struct LoadCombGenPersistData
    {
        public LoadCombGenPersistData(List<LoadCombCode> codes)
        {
            this.Codes = new List<LoadCombCode>();
            AddCodes(codes);
        }

        /// <summary>
        /// A list of load combination codes.
        /// </summary>
        public List<LoadCombCode> Codes { get; private set; }

        /// <summary>
        /// Find the specified code and return it in the out argument.
        /// </summary>
        /// <param name="codeName">Name of the load combination code to look for</param>
        /// <param name="code">Out parameter. If a code with the specified name is found, it will be returned in this argument.</param>
        /// <returns>True, if specified code is found. False if a code with the specified name could not be found.</returns>
        public bool FindCode(string codeName, out LoadCombCode code)
        {
            // On a miss, code is a new, default-constructed LoadCombCode, not null.
            code = new LoadCombCode();
            bool found = false;

            foreach (var c in this.Codes)
            {
                // codeName must not be null; Equals is called on it.
                if (codeName.Equals(c.CodeName))
                {
                    code = c;
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Determine whether a code with the given name is present or not in this persist data.
        /// </summary>
        /// <param name="codeName">Code Name to look for.</param>
        /// <returns>true if a code with the given name is found, false otherwise.</returns>
        public bool IsCodePresent(string codeName)
        {
            foreach (var c in this.Codes)
            {
                if (codeName.Equals(c.CodeName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determine if a table with the specified codeName and tableName exists or not.
        /// </summary>
        /// <param name="codeName">Name of the load combination code to check</param>
        /// <param name="tableName">Name of the table to check for</param>
        /// <returns>True, if the specified table is found. False otherwise.</returns>
        public bool IsTablePresent(string codeName, string tableName)
        {
            foreach (var c in this.Codes)
            {
                if (codeName.Equals(c.CodeName))
                {
                    foreach (var t in c.Tables)
                    {
                        if (tableName.Equals(t.TableName))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Determine if a combination rule with the specified codeName, tableName and ruleKey exists or not.
        /// </summary>
        /// <param name="codeName">Name of the load combination code to check</param>
        /// <param name="tableName">Name of the table to check for</param>
        /// <param name="ruleKey">String containing the name of rule to be check. Example: Comb01</param>
        /// <returns>True, if the specified rule is found. False otherwise.</returns>
        public bool IsRulePresent(string codeName, string tableName, string ruleKey)
        {
            foreach (var c in this.Codes)
            {
                if (codeName.Equals(c.CodeName))
                {
                    foreach (var t in c.Tables)
                    {
                        if (tableName.Equals(t.TableName))
                        {
                            foreach (var r in t.CombinationRules)
                            {
                                // RuleID is padded to at least two digits: 1 gives "Comb01", 12
                                // gives "Comb12", 123 gives "Comb123".
                                string generatedRuleKey = string.Format("Comb{0:00}", r.RuleID);
                                if (ruleKey.Equals(generatedRuleKey))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Return the count of tables available for the given load combination code.
        /// </summary>
        /// <param name="codeName">Name of the load combination code to check</param>
        /// <returns>Table Count</returns>
        public int GetTableCount(string codeName)
        {
            foreach (var c in this.Codes)
            {
                if (codeName.Equals(c.CodeName))
                {
                    if (c.Tables != null)
                    {
                        return c.Tables.Count;
                    }
                    else { return 0; }
                }
            }

            return 0;
        }

        /// <summary>
        /// Return the count of rules available for the given load combination code and given table.
        /// </summary>
        /// <param name="codeName">Name of the load combination code to check</param>
        /// <param name="tableName">Name of the table to check for</param>
        /// <returns>Rule Count</returns>
        public int GetRuleCount(string codeName, string tableName)
        {
            foreach (var c in this.Codes)
            {
                if (codeName.Equals(c.CodeName))
                {
                    foreach (var t in c.Tables)
                    {
                        if (tableName.Equals(t.TableName))
                        {
                            if (t.CombinationRules != null)
                            {
                                return t.CombinationRules.Count;
                            }
                            else { return 0; }
                        }
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Find the first load combination code with any of the given names
        /// </summary>
        /// <param name="codeNames">Name of the load combination code to look for</param>
        /// <param name="code">Out parameter. If a code with the specified name is found, it will be returned in this argument.</param>
        /// <returns>True, if a code is found. False if a code with the specified name could not be found.</returns>
        public bool FindCode(List<string> codeNames, out LoadCombCode code)
        {
            code = new LoadCombCode();

            foreach(var c in this.Codes)
            {
                // Codes are scanned in stored order, so the first stored code whose name is in
                // codeNames wins, whatever the order of codeNames.
                if (codeNames.Contains(c.CodeName))
                {
                    // The result is filled through CopyFrom on a new instance rather than by
                    // assigning the stored element.
                    code.CopyFrom(c);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Add the specified code into this persist data.
        /// </summary>
        /// <param name="newCode">Code to be added</param>
        /// <param name="replaceIfSameNameExist">If true, overwrite existing code with the same name as the new code. Do not add the new code.</param>
        public void AddCode(LoadCombCode newCode, bool replaceIfSameNameExist = false)
        {
            // Names are compared with ==, so matching is ordinal and case-sensitive. No second
            // entry with the same name is ever added, which keeps code names unique in Codes.
            if (this.Codes.Exists(x => x.CodeName == newCode.CodeName))
            {
                // With the flag set, the stored tables are cleared before CopyFrom. Without it,
                // CopyFrom runs on the stored entry as it stands. Either way the existing entry is
                // updated in place.
                if (replaceIfSameNameExist)
                {
                    // Previously presents combination tables will be cleared.
                    this.Codes.Find(x => x.CodeName == newCode.CodeName).Tables.Clear();
                }

                this.Codes.Find(x => x.CodeName == newCode.CodeName).CopyFrom(newCode);
            }
            else
            {
                // A new code keeps its own CodeID. IDs are not renumbered on add, so they need not
                // match list position.
                this.Codes.Add(new LoadCombCode(newCode.CodeID,
                                                newCode.CodeName,
                                                newCode.Tables,
                                                newCode.CombinationMethod,
                                                newCode.IncludeNotional,
                                                newCode.IniFileName));
            }
        }

        public void AddCodes(List<LoadCombCode> newCodes, bool replaceIfSameNameExist = false)
        {
            if (newCodes == null)
            {
                return;
            }

            // A default instance of this struct has Codes null. This guard covers that case here,
            // while the other members expect the list set by the constructor.
            if (this.Codes == null)
            {
                this.Codes = new List<LoadCombCode>();
            }

            // The snapshot lets newCodes be this.Codes, or a list changed while adding, without an
            // enumeration exception.
            var copyList = newCodes.ToList<LoadCombCode>();
            foreach (LoadCombCode copy in copyList)
            {
                AddCode(copy, replaceIfSameNameExist);
            }
        }

        /// <summary>
        /// Rebuilds each entry with ID i + 1, so IDs become 1..Count in list order. For example,
        /// removing the second of IDs 1, 2, 3 leaves 1, 2.
        /// </summary>
        private void RenumberCodeIDs()
        {
            int count = this.Codes.Count;
            for (int i = 0; i < count; i++)
            {
                var code = this.Codes[i];

                // Update the ID to the new value.
                var copy = new LoadCombCode(i + 1,
                                            code.CodeName,
                                            code.Tables,
                                            code.CombinationMethod,
                                            code.IncludeNotional,
                                            code.IniFileName);

                this.Codes[i] = copy;
            }
        }

        /// <summary>
        /// Remove the specified load combination code
        /// </summary>
        /// <param name="codeName">Name of the load combination code to remove</param>
        /// <param name="renumberCodeIDs">If true, the code IDs will be recomputed (to ensure sequence and continuity)</param>
        /// <returns>True, if specified code is found and removed. False if a code with the specified name could not be found.</returns>
        public bool RemoveCode(string codeName, bool renumberCodeIDs = false)
        {
            bool retVal = false;
            if (this.Codes.Exists(x => x.CodeName == codeName))
            {
                // Removes every entry with that name, not just the first.
                this.Codes.RemoveAll(x => x.CodeName == codeName);
                retVal = true;
            }

            // Renumbering happens only when something was removed.
            if (renumberCodeIDs && retVal)
            {
                this.RenumberCodeIDs();
            }

            return retVal;
        }

        /// <summary>
        /// Remove all the codes in the given list if they are present
        /// </summary>
        /// <param name="codesToDel">List of load combination codes to be deleted</param>
        public void RemoveCodes(List<LoadCombCode> codesToDel)
        {
            if (codesToDel == null)
            {
                return;
            }

            bool needRenumbering = false;
            // The snapshot lets codesToDel be this.Codes itself; removing from a list while
            // enumerating it throws.
            var copyList = codesToDel.ToList<LoadCombCode>();
            // Codes are matched by CodeName only; the other fields of the given codes are ignored.
            foreach (LoadCombCode copy in copyList)
            {
                // RemoveCode is evaluated first so it runs for every entry. With the operands
                // swapped, || would short-circuit after the first successful removal and skip the
                // rest.
                needRenumbering = this.RemoveCode(copy.CodeName) || needRenumbering;
            }

            // Renumbers once after all removals instead of once per removed code.
            if (needRenumbering)
            {
                this.RenumberCodeIDs();
            }
        }
    }

    /// <summary>
    /// A default instance has loadListPrimary null; only the constructor creates the list.
    /// </summary>
    public struct LoadTypeRow
    {
        public LoadTypeRow(ELoadCategoryForCombGen category, double factor)
        {
            loadListPrimary = new List<int>();
            this.Factor = factor;
            this.LoadCategory = category;
        }
        public List<int> loadListPrimary { get; set; }
        public double Factor { get; set; }
        public ELoadCategoryForCombGen LoadCategory { get; set; }
    }

    public struct LCGM_LoadCase
    {
        public LCGM_LoadCase(int id, string name, ELoadCategoryForCombGen loadCategory)
        {
            this.ID = id;
            this.Name = name;
            this.LoadCategory = loadCategory;
        }

        public int ID { get; private set; }
        public string Name { get; private set; }
        public ELoadCategoryForCombGen LoadCategory { get; private set; }
    }

    public class CombinationLoadAndFactors
    {
        /// <summary>
        /// -1 marks RudeID, GeneratedLoadCaseNo and, by default, LoadCaseNo as not yet assigned.
        /// </summary>
        public CombinationLoadAndFactors(int loadCaseNo = -1)
        {
            this.RudeID = -1;
            this.LoadCaseNo = loadCaseNo;
            this.GeneratedLoadCaseNo = -1;
            this.LoadCaseIDList = new List<int>();
            this.FactorList = new List<double>();
        }

        public int RudeID { get; set; }
        public List<int> LoadCaseIDList { get; private set; }
        public List<double> FactorList { get; private set; }
        public int LoadCaseNo { get; set; }
        public int GeneratedLoadCaseNo { get; set; }
    }

    public class CombinationLoadAndFactorsNotional: CombinationLoadAndFactors
    {
        public CombinationLoadAndFactorsNotional(int loadCaseNo = -1) : base(loadCaseNo)
        {
            this.DirectionList = new List<NotionalDirection>();
        }

        public List<NotionalDirection> DirectionList { get; private set; }
    }
}
