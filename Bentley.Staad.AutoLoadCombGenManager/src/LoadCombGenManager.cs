/*
 * Keeps load-combination rule sets in INI files and expands them into concrete load combinations.
 * A parent Codes.ini lists codes under LoadCombCodes (nCode plus 1-based NameNN and FilenameNN
 * keys). Each code has its own INI in the same folder holding LOADCOMBS_TYPES (nTypes and TypeNN
 * table names), one section per table with nCombination and CombNN factor lines, and
 * LOADCOMBS_CONFIG with per-category CombRule and IncludeNotionalLoad. A user copy and a backup
 * copy are parsed into two lazily filled caches, and codes found in the backup copy count as
 * built-in and can be reset from it. Public write methods edit the user files directly and then
 * clear the user cache so the next read parses them again, while GenerateLoadCombinations works
 * from that cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Bentley.Staad.SharedUtilities.Managed;
using System.Text.RegularExpressions;
using System.Globalization;

namespace Bentley.Staad.AutoLoadCombGenManager
{
    /// <summary>
    /// One instance works on the INI locations fixed by the static paths. Methods that change a
    /// code or table find it by name in the user cache and write by its 1-based ID, so the IDs in
    /// the files must run from 1 to the count without gaps.
    /// </summary>
    public class LoadCombGenManager
    {
        /// <summary>
        /// Managers for the user and backup Codes.ini; both stay null when either static path is
        /// empty, because the constructor then returns early.
        /// </summary>
        private INIFileManager m_iniManager = null;
        private INIFileManager m_backupIniManager = null;

        /// <summary>
        /// Parsed backup files. Only UpdateBackupPersistData assigns it and nothing in this class
        /// clears it, so once loaded it is kept for the life of the instance; a failed load leaves
        /// it null and the next call tries again.
        /// </summary>
        private LoadCombGenPersistData? m_backupPersistData = null;

        /// <summary>
        /// Parsed user files, or null when not yet read or cleared by InvalidateCurrentPersisData.
        /// ReplaceTableInINI reads .Value directly and relies on its caller having loaded it.
        /// </summary>
        private LoadCombGenPersistData? m_currentPersistData = null;

        /// <summary>
        /// Scratch rows for the rule being expanded in GenerateLoadCombinations; created on first
        /// use and cleared before each selected rule, so it only ever holds the current rule's
        /// rows.
        /// </summary>
        private List<LoadTypeRow> m_loadRowList = null;

        /// <summary>
        /// User and backup Codes.ini paths, read once when the class is first used; every child INI
        /// path is formed from the folder of these files.
        /// </summary>
        private static string m_codesIniFile = Bentley.Staad.SharedUtilities.Managed.IniConfig.StaadPro.CodesIniPath;
        private static string m_backupCodesIniFile = Bentley.Staad.SharedUtilities.Managed.IniConfig.StaadProProgramData.CodesIniPath;

        /// <summary>
        /// Fills factors from a CombNN value. The text is split on runs of two or more whitespace
        /// characters, so single spaces stay inside a token, and token i, parsed with invariant
        /// culture, sets category i. The first token that does not parse stops the loop and stores
        /// the whole input line, not just that token, in comment; categories past the last number
        /// keep the values already in factors. Example: "1.2  1.6  0  wind case" sets categories 0,
        /// 1 and 2 to 1.2, 1.6 and 0, then "wind case" fails and comment becomes the full line.
        /// </summary>
        private void ParseRuleStringToFloat(string strList, ref Dictionary<ELoadCategoryForCombGen, double> factors, ref string comment)
        {
            string[] tokens = Regex.Split(strList, @"\s{2,}");

            for (int i = 0; i < tokens.Length; i++)
            {
                double value;
                if (double.TryParse(tokens[i], System.Globalization.NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    // The token index is cast straight to the enum, so position in the line alone
                    // decides the category.
                    factors[(ELoadCategoryForCombGen)i] = value;

                    continue;
                }

                comment = strList;
                break;
            }
        }

        /// <summary>
        /// Reads a line of space-separated integers into values by position, as used for CombRule
        /// and IncludeNotionalLoad. Each pass trims, cuts at the next single space, parses the
        /// leading token and drops it; repeated spaces are absorbed by the trim. Parsing stops at
        /// the first token that is not an integer or after 25 values, and entries for later
        /// categories are left as given. Example: "  1 0   2 x 3" sets categories 0, 1 and 2 to 1,
        /// 0 and 2, then stops at "x".
        /// </summary>
        private void ParseRuleStringToInt(string strList, ref Dictionary<ELoadCategoryForCombGen, int> values)
        {
            strList = strList.Trim();

            int nspaces = 0;
            string token;

            int fieldcount = 0;
            while (strList.Length > 0)
            {
                strList = strList.Trim();

                nspaces = strList.IndexOf(" ");
                //  Special case, no more space, end of the line
                if (nspaces == -1)
                {
                    nspaces = strList.Length;
                    token = strList.Substring(0, nspaces);
                }
                else
                {
                    token = strList.Substring(0, nspaces);
                }

                if (token.Length > 0)
                {
                    int index;
                    if (!int.TryParse(token, out index))
                        break;

                    ELoadCategoryForCombGen loadCategory = (ELoadCategoryForCombGen)fieldcount;
                    // Entries already present, such as the defaults from LoadCombGenHelper, are
                    // overwritten; missing ones are added.
                    if (values.ContainsKey(loadCategory))
                        values[loadCategory] = index;
                    else
                        values.Add(loadCategory, index);

                    fieldcount++;

                    // fieldcount is checked after the increment, so the 25th value is still stored
                    // before the loop stops.
                    if (fieldcount > 24)
                        break;
                }

                // Drops the token just read; when it was the last one, nspaces equals the length,
                // the result is empty and the while loop ends.
                strList = strList.Substring(nspaces, strList.Length - nspaces);
            }
        }

        /// <summary>
        /// Axis letters for the four notional-load variants, indexed by variant j. Without bZUp, j
        /// = 0..3 picks X, X, Z, Z; with bZUp, j = 2 and 3 are shifted by two to entries 4 and 5,
        /// giving X, X, Y, Y. Together with the sign flip on j = 1 and 3 this yields +X, -X, +Z, -Z
        /// or +X, -X, +Y, -Y.
        /// </summary>
        private string[] strDirection = { "X", "X", "Z", "Z", "Y", "Y" };

        /// <summary>
        /// Creates managers for both Codes.ini files only when both paths are set; otherwise both
        /// remain null.
        /// </summary>
        public LoadCombGenManager()
        {
            if (String.IsNullOrEmpty(m_codesIniFile) || String.IsNullOrEmpty(m_backupCodesIniFile))
            {
                return;
            }

            m_iniManager = new INIFileManager(m_codesIniFile);
            m_backupIniManager = new INIFileManager(m_backupCodesIniFile);
        }

        /// <summary>
        /// Returns the backup data, parsing it on the first successful call and reusing the cache
        /// after that. On failure persistData is a default-constructed instance and the result is
        /// false.
        /// </summary>
        public bool ReadDataFromBackupINI(out LoadCombGenPersistData persistData)
        {
            persistData = new LoadCombGenPersistData();
            if (!UpdateBackupPersistData())
            {
                return false;
            }

            persistData = m_backupPersistData.Value;

            return true;
        }

        /// <summary>
        /// Returns the cached user data, parsing the files when the cache is empty. forceRead
        /// clears the cache first, so changes made to the files outside this instance are picked
        /// up; on failure persistData is default-constructed and the result is false.
        /// </summary>
        public bool ReadDataFromINI(out LoadCombGenPersistData persistData, bool forceRead = false)
        {
            if (forceRead)
                m_currentPersistData = null;

            persistData = new LoadCombGenPersistData();
            if (!UpdateCurrentPersistData())
            {
                return false;
            }

            persistData = m_currentPersistData.Value;

            return true;
        }

        /// <summary>
        /// Parses either the user or the backup set of INI files into a new LoadCombGenPersistData.
        /// For each code listed in Codes.ini it opens the child INI, reads every table section with
        /// its CombNN lines, then the per-category config; all IDs are the 1-based positions of
        /// their keys. A count that is not an integer aborts the whole read with false, and nothing
        /// parsed so far is kept, because AddCodes runs only at the end.
        /// </summary>
        private bool InternalReadDataFromINI(out LoadCombGenPersistData persistData, bool bBackupIni)
        {
            persistData = new LoadCombGenPersistData();

            INIFileManager iniManager = bBackupIni ? m_backupIniManager : m_iniManager;
            string codesIniFile = bBackupIni ? m_backupCodesIniFile : m_codesIniFile;

            //
            //    Read the number of codes in the Codes.ini file.
            //
            int _nCodes = 0;
            string _intStr = iniManager.GetString("LoadCombCodes", "nCode", "0");
            if (!Int32.TryParse(_intStr, out _nCodes))
                return false;

            //
            //    For each code, read the name and code file
            //
            List<LoadCombCode> loadCombCodeList = new List<LoadCombCode>(_nCodes);
            for (int i = 0; i < _nCodes; i++)
            {
                // Keys are 1-based with at least two digits: i = 0 gives Name01, i = 9 gives
                // Name10, and from 100 on the key grows to three digits.
                string strKey = String.Format("Name{0:00}", (i + 1));
                string codeName = iniManager.GetString("LoadCombCodes", strKey, "");

                strKey = String.Format("Filename{0:00}", (i + 1));
                string childiniFile = iniManager.GetString("LoadCombCodes", strKey, "");

                //
                //    Open the individual ini file corresponding to that code name
                //
                string trimCodeName = "Codes.ini";
                // TrimEnd removes trailing characters that occur in "Codes.ini", not the suffix as
                // a unit; for a path ending in a separator and Codes.ini it stops at the
                // separator, leaving the folder path to which the child file name is appended.
                INIFileManager childIniManager = new INIFileManager(codesIniFile.TrimEnd(trimCodeName.ToArray()) + childiniFile);

                //
                //    Read the number of tables for the code
                //
                int _nTypes = 0;
                // The key text, trailing space included, matches the key written by
                // AddNewCodeToINI, AddNewTableToINI and DeleteTableFromINI.
                _intStr = childIniManager.GetString("LOADCOMBS_TYPES", "nTypes ", "0");
                if (!Int32.TryParse(_intStr, out _nTypes))
                    return false;

                //
                //  Read and parse the table name and the corresponding rules
                //
                List<LoadCombTable> loadCombTableList = new List<LoadCombTable>(_nTypes);
                for (int j = 0; j < _nTypes; j++)
                {
                    strKey = String.Format("Type{0:00}", (j + 1));
                    string typeName = childIniManager.GetString("LOADCOMBS_TYPES", strKey, "");

                    int nCombos = 0;
                    // Each table is a section named after its TypeNN value, so two tables with one
                    // name in a code would share a section.
                    _intStr = childIniManager.GetString(typeName, "nCombination ", "0");
                    if (!Int32.TryParse(_intStr, out nCombos))
                        return false;

                    //
                    //  Read and parse each rule 
                    //
                    List<LoadCombGenRule> comboRuleList = new List<LoadCombGenRule>(nCombos);

                    for (int k = 0; k < nCombos; k++)
                    {
                        // Starting from the helper's defaults keeps a defined factor for every
                        // category absent from the line.
                        Dictionary<ELoadCategoryForCombGen, double> factors = LoadCombGenHelper.GetDefaultDoubleValuesFactors();

                        string ruleText = String.Format("Comb{0:00}", (k + 1));
                        string strload = childIniManager.GetString(typeName, ruleText, "");

                        string comment = string.Empty;
                        ParseRuleStringToFloat(strload, ref factors, ref comment);

                        // Rule IDs are k + 1, matching the CombNN key they came from;
                        // GenerateLoadCombinations selects rules by this ID.
                        LoadCombGenRule rule = new LoadCombGenRule(codeName, typeName, (k + 1), factors, comment);
                        comboRuleList.Add(rule);
                    }

                    LoadCombTable loadCombTable = new LoadCombTable(codeName, (j + 1), typeName, comboRuleList);

                    loadCombTableList.Add(loadCombTable);
                }

                // These defaults stand when the LOADCOMBS_CONFIG section or a key is absent;
                // parsed values overwrite them by position.
                Dictionary<ELoadCategoryForCombGen, int> includeNotionalValues = LoadCombGenHelper.GetDefaultIntValuesInclueNotionalLoad();
                Dictionary<ELoadCategoryForCombGen, int> combinationMethodValues = LoadCombGenHelper.GetDefaultIntValuesCombinationMethod();

                if (childIniManager.DoesSectionExist("LOADCOMBS_CONFIG"))
                {
                    if (childIniManager.DoesKeyExist("LOADCOMBS_CONFIG", "IncludeNotionalLoad"))
                    {
                        string strRule = childIniManager.GetString("LOADCOMBS_CONFIG", "IncludeNotionalLoad", "");
                        ParseRuleStringToInt(strRule, ref includeNotionalValues);
                    }
                }

                Dictionary<ELoadCategoryForCombGen, bool> includeNotionalLoad = new Dictionary<ELoadCategoryForCombGen, bool>(24);
                foreach (ELoadCategoryForCombGen loadCategory in LCGM.EnumUtil.GetValues<ELoadCategoryForCombGen>())
                {
                    // Only the value 1 means included; 0 or any other integer reads as false.
                    includeNotionalLoad.Add(loadCategory, includeNotionalValues[loadCategory] == 1);
                }

                //
                //    Read the combination rule for each load category
                //
                if (childIniManager.DoesSectionExist("LOADCOMBS_CONFIG"))
                {
                    if (childIniManager.DoesKeyExist("LOADCOMBS_CONFIG", "CombRule"))
                    {
                        string strRule = childIniManager.GetString("LOADCOMBS_CONFIG", "CombRule", "");
                        ParseRuleStringToInt(strRule, ref combinationMethodValues);
                    }
                }

                Dictionary<ELoadCategoryForCombGen, ECombinationMethod> combinationMethod = new Dictionary<ELoadCategoryForCombGen, ECombinationMethod>(24);
                foreach (ELoadCategoryForCombGen loadCategory in LCGM.EnumUtil.GetValues<ELoadCategoryForCombGen>())
                {
                    // The stored integer is cast to ECombinationMethod as is;
                    // GenerateLoadCombinations treats cmAggregate and cmSeparate specially and any
                    // other value as the subset method.
                    combinationMethod.Add(loadCategory, (ECombinationMethod)combinationMethodValues[loadCategory]);
                }

                // The code ID is its 1-based position in Codes.ini, and the child file name is
                // kept so later writes address the same file.
                LoadCombCode loadCombCode = new LoadCombCode((i + 1), codeName, loadCombTableList, combinationMethod, includeNotionalLoad, childiniFile);
                loadCombCodeList.Add(loadCombCode);
            }

            // Codes are added only after all of them parsed, so a failed read never hands back
            // partial data.
            persistData.AddCodes(loadCombCodeList);

            return true;
        }

        /// <summary>
        /// Merges the given codes into the user INI files, matching codes and tables by name
        /// against the cached user data. Existing codes get their config rewritten and each table
        /// either replaced in place or inserted at its TableID; unknown codes are registered in
        /// Codes.ini with all their tables. The cache is not refreshed during the loop, so counts
        /// come from the state before this call, and it is cleared at the end. Always returns true.
        /// </summary>
        public bool WriteDataToINI(LoadCombGenPersistData persistDataToAdd)
        {
            // Loads the cache when needed; the IsCodePresent and IsTablePresent checks below read
            // it.
            UpdateCurrentPersistData();
            foreach(LoadCombCode codeToAdd in persistDataToAdd.Codes)
            {
                if (m_currentPersistData.Value.IsCodePresent(codeToAdd.CodeName))
                {
                    m_currentPersistData.Value.FindCode(codeToAdd.CodeName, out LoadCombCode currentCode);
                    // Update or Add
                    UpdateCodeConfigToINI(codeToAdd);
                    foreach (LoadCombTable tableToAdd in codeToAdd.Tables)
                    {
                        if (m_currentPersistData.Value.IsTablePresent(codeToAdd.CodeName, tableToAdd.TableName))
                        {
                            // Update existing table
                            currentCode.Findtable(tableToAdd.TableName, out LoadCombTable currentTable);
                            ReplaceTableInINI(codeToAdd.CodeName, tableToAdd);
                        }
                        else
                        {
                            // Add a new table
                            int existingTableCount = Math.Max(currentCode.Tables.Count, tableToAdd.TableID - 1);
                            AddNewTableToINI(codeToAdd.IniFileName, tableToAdd, existingTableCount);
                        }
                    }
                }
                else
                {
                    // Add new code
                    int existingCodeCount = Math.Max(m_currentPersistData.Value.Codes.Count, codeToAdd.CodeID - 1);
                    AddNewCodeToINI(codeToAdd, existingCodeCount);
                    foreach (LoadCombTable tableToAdd in codeToAdd.Tables)
                    {
                        // Each table of a new code is written with a count of TableID - 1, so
                        // nTypes ends equal to the ID of the last table written; IDs 1, 2, 3 in
                        // order leave it at 3.
                        AddNewTableToINI(codeToAdd.IniFileName, tableToAdd, tableToAdd.TableID - 1);
                    }
                }
            }

            // Clears the user cache so the next read reflects what was just written.
            InvalidateCurrentPersisData();

            return true;
        }

        /// <summary>
        /// Loads the user cache on demand. Returns true when it is already loaded or the read
        /// succeeds; on failure it stays null so the next call tries again.
        /// </summary>
        private bool UpdateCurrentPersistData()
        {
            if (!m_currentPersistData.HasValue)
            {
                if (InternalReadDataFromINI(out LoadCombGenPersistData persistData, false))
                {
                    m_currentPersistData = persistData;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Forces the next UpdateCurrentPersistData call to parse the user INI files again.
        /// </summary>
        private void InvalidateCurrentPersisData()
        {
            m_currentPersistData = null;
        }

        /// <summary>
        /// Backup counterpart of UpdateCurrentPersistData; since nothing clears the backup cache,
        /// the backup files are parsed again only while earlier reads have failed.
        /// </summary>
        private bool UpdateBackupPersistData()
        {
            if (!m_backupPersistData.HasValue)
            {
                if (InternalReadDataFromINI(out LoadCombGenPersistData persistData, true))
                {
                    m_backupPersistData = persistData;
                    return true;
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A code counts as built-in when the backup Codes.ini lists a code of that name; the
        /// result is false when the backup cannot be read.
        /// </summary>
        public bool IsCodeBuiltIn(string codeName)
        { 
            UpdateBackupPersistData();
            return m_backupPersistData == null ? false : m_backupPersistData.Value.IsCodePresent(codeName);
        }

        /// <summary>
        /// Same check for a table within a code of the backup data.
        /// </summary>
        public bool IsTableBuiltIn(string codeName, string tableName)
        { 
            UpdateBackupPersistData();
            return m_backupPersistData == null ? false : m_backupPersistData.Value.IsTablePresent(codeName, tableName);
        }

        /// <summary>
        /// Registers a new code in Codes.ini and creates its child INI with no tables and the
        /// code's config. The child file name is generated from the code name and the keys use
        /// CodeID, so the caller chooses the slot, and existingCodeCount + 1 becomes the new nCode.
        /// Tables are written afterwards by AddNewTableToINI, which raises nTypes.
        /// </summary>
        private void AddNewCodeToINI(LoadCombCode code, int existingCodeCount)
        {
            // Update the code count in "Codes.ini"
            m_iniManager.WriteValue("LoadCombCodes", "nCode", existingCodeCount + 1);

            var trimCodeName = "Codes.ini";
            string childiniFile = LoadCombGenHelper.GenerateCodeINIFileName(code.CodeName);
            string childIniFilePathWithName = Path.Combine(m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()), childiniFile);

            string strKey = String.Format("Filename{0:00}", code.CodeID);
            string codeKey = String.Format("Name{0:00}", code.CodeID);

            m_iniManager.WriteValue("LoadCombCodes", strKey, childiniFile, 1);
            m_iniManager.WriteValue("LoadCombCodes", codeKey, code.CodeName);

            // Update contains of child INI file.
            INIFileManager childiniManager = new INIFileManager(childIniFilePathWithName);
            // A code without tables still has a readable nTypes of 0.
            childiniManager.WriteValue("LOADCOMBS_TYPES", "nTypes ", 0);
            UpdateCodeConfigToINI(code);
        }

        /// <summary>
        /// Removes a code from Codes.ini, renumbers the codes after it and deletes its child INI
        /// file, relying on code IDs running 1..count. nCode is written as count - 1 first. Example
        /// with 4 codes, deleting ID 2: keys 02 to 04 are removed, then codes 3 and 4 are rewritten
        /// as Name02/Filename02 and Name03/Filename03. Returns false only when the user data cannot
        /// be loaded.
        /// </summary>
        public bool DeleteCodeFromINI(string codeName)
        {
            if (!UpdateCurrentPersistData())
            {
                return false;
            }

            m_iniManager.WriteValue("LoadCombCodes", "nCode", m_currentPersistData.Value.Codes.Count - 1);

            m_currentPersistData.Value.FindCode(codeName, out LoadCombCode loadCodeToDelete);

            List<LoadCombTable> childLoadTablesToDelete = loadCodeToDelete.Tables.ToList();

            // When the code is the last one, only its own keys are removed and nothing is
            // renumbered.
            bool atEnd = loadCodeToDelete.CodeID == m_currentPersistData.Value.Codes.Count;

            if (!atEnd)
            {
                // Delete all the corresponding keys in the LoadCombCodes
                for (int i = 1; i <= m_currentPersistData.Value.Codes.Count; i++)
                {
                    if (i >= loadCodeToDelete.CodeID)
                    {
                        string strKey = String.Format("Filename{0:00}", i);
                        string codeKey = String.Format("Name{0:00}", i);
                        m_iniManager.DeleteKey("LoadCombCodes", strKey);
                        m_iniManager.DeleteKey("LoadCombCodes", codeKey);
                    }
                }

                // Override the subsequent keys in the LoadCombCodes
                foreach (LoadCombCode codeRemainedInParentIni in m_currentPersistData.Value.Codes)
                {
                    // The deleted code is excluded by name so it is not written back; every later
                    // code moves down one slot.
                    if (codeRemainedInParentIni.CodeID >= loadCodeToDelete.CodeID && codeRemainedInParentIni.CodeName != codeName)
                    {
                        string strKey = String.Format("Filename{0:00}", codeRemainedInParentIni.CodeID - 1);
                        string codeKey = String.Format("Name{0:00}", codeRemainedInParentIni.CodeID - 1);

                        m_iniManager.WriteValue("LoadCombCodes", strKey, codeRemainedInParentIni.IniFileName, 1);
                        m_iniManager.WriteValue("LoadCombCodes", codeKey, codeRemainedInParentIni.CodeName);
                    }
                }
            }
            else
            {
                string strKey = String.Format("Filename{0:00}", loadCodeToDelete.CodeID);
                string codeKey = String.Format("Name{0:00}", loadCodeToDelete.CodeID);
                m_iniManager.DeleteKey("LoadCombCodes", strKey);
                m_iniManager.DeleteKey("LoadCombCodes", codeKey);
            }

            var trimCodeName = "Codes.ini";

            // The child file name comes from the cached code record, not from a generated name, so
            // the file is found under whatever name Codes.ini recorded.
            string childPath = loadCodeToDelete.IniFileName;
            string childIniFilePathWithName = Path.Combine(m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()), childPath);
            INIFileManager childiniManager = new INIFileManager(childIniFilePathWithName);
                
            // Delete all the keys corresponding to the code name
            childiniManager.DeleteKey("LOADCOMBS_TYPES", "nTypes");

            // For each table, its type key, count key, per-table keys and CombNN lines are removed
            // before its section, using the rule count from the cache.
            foreach (LoadCombTable loadTableToDelete in childLoadTablesToDelete)
            {
                string guidKey = String.Format("Type{0:00}", loadTableToDelete.TableID);

                childiniManager.DeleteKey("LOADCOMBS_TYPES", guidKey);
                childiniManager.DeleteKey(loadTableToDelete.TableName, "nCombination");
                childiniManager.DeleteKey(loadTableToDelete.TableName, "CombRule");
                childiniManager.DeleteKey(loadTableToDelete.TableName, "IncludeNotionalLoad");

                int comboCount = m_currentPersistData.Value.GetRuleCount(codeName, loadTableToDelete.TableName);
                for (int i = 1; i <= comboCount; i++)
                {
                    string comboKey = String.Format("Comb{0:00}", i);
                    childiniManager.DeleteKey(loadTableToDelete.TableName, comboKey);
                }

                childiniManager.DeleteSection(loadTableToDelete.TableName);
            }

            childiniManager.DeleteSection("LOADCOMBS_TYPES");

            // The file itself goes after its contents are cleared; File.Delete does not throw when
            // the file is already absent.
            File.Delete(childIniFilePathWithName);

            InvalidateCurrentPersisData();

            return true;
        }

        /// <summary>
        /// Writes the code's CombRule and IncludeNotionalLoad lines to its child INI, one integer
        /// per category in enum order, and does nothing unless both dictionaries are non-null and
        /// non-empty. The child file is the recorded IniFileName or, when that is empty, the one
        /// generated from the code name. ParseRuleStringToInt reads these lines back by position.
        /// </summary>
        private void UpdateCodeConfigToINI(LoadCombCode code)
        {
            if (code.IncludeNotional != null && code.IncludeNotional.Count > 0
                && code.CombinationMethod != null && code.CombinationMethod.Count > 0)
            {
                var trimCodeName = "Codes.ini";

                string childPath = code.IniFileName;
                if (string.IsNullOrEmpty(childPath))
                {
                    childPath = LoadCombGenHelper.GenerateCodeINIFileName(code.CodeName);
                }

                string childIniFilePathWithName = Path.Combine(m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()), childPath);
                INIFileManager childiniManager = new INIFileManager(childIniFilePathWithName);

                // Each value is appended after a leading indent and followed by eight spaces.
                // Example: methods 0 and 2 for two categories give the indent, "0", eight spaces,
                // "2", eight spaces; the reader trims and splits on spaces, so the padding does
                // not affect the values.
                string comboMethodText = "              ";
                string notionalText = "   ";

                foreach (ELoadCategoryForCombGen loadCategory in LCGM.EnumUtil.GetValues<ELoadCategoryForCombGen>())
                {
                    if (code.CombinationMethod != null && code.CombinationMethod.Count > 0)
                    {
                        ECombinationMethod method = code.CombinationMethod[loadCategory];

                        comboMethodText += ((int)method).ToString();
                        comboMethodText += "        ";
                    }

                    if (code.IncludeNotional != null && code.IncludeNotional.Count > 0)
                    {
                        // true is written as 1 and false as 0, matching the reader, which takes
                        // only 1 as included.
                        int notionalValue = (code.IncludeNotional[loadCategory]) ? 1 : 0;

                        notionalText += notionalValue.ToString();
                        notionalText += "        ";
                    }
                }

                bool isInit = false;
                // isInit is set only when CombRule does not exist yet and is passed as the fourth
                // WriteValue argument for that first write.
                if (!childiniManager.DoesKeyExist("LOADCOMBS_CONFIG", "CombRule"))
                {
                    isInit = true;
                }

                childiniManager.WriteValue("LOADCOMBS_CONFIG", "CombRule", comboMethodText, (isInit ? 1 : 0));
                childiniManager.WriteValue("LOADCOMBS_CONFIG", "IncludeNotionalLoad", notionalText);
            }
        }

        /// <summary>
        /// Inserts a table into a code's child INI at slot table.TableID and writes its section.
        /// nTypes becomes existingTableCount + 1, and when the slot is already in use the TypeNN
        /// entries from that slot on are shifted down by one. The section then receives
        /// nCombination and one CombNN line per rule, keyed by each rule's RuleID.
        /// </summary>
        private void AddNewTableToINI(string individualIniFile, LoadCombTable table, int existingTableCount)
        {
            var trimCodeName = "Codes.ini";

            string childIniFilePathWithName = Path.Combine(m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()), individualIniFile);

            INIFileManager childIniManager = new INIFileManager(childIniFilePathWithName);

            childIniManager.WriteValue("LOADCOMBS_TYPES", "nTypes ", existingTableCount + 1, 0, (existingTableCount == 0) ? 1 : 0);

            //
            //      If there is an existing table added before THIS table in the INI file, we need to shift the remaining tables downwards.
            //
            if (table.TableID <= existingTableCount)
            {
                // Worked example with 5 existing tables and TableID 3: tmpList takes the names
                // from Type03 to Type05, Type03 receives the new name, and Type04 to Type06
                // receive tmpList[0] to tmpList[2].
                List<string> tmpList = new List<string>();

                // Tables after the table to replace are saved into a list       e.g. [ "GUID05", "GUID06" ]
                for (int i = table.TableID; i <= existingTableCount; i++)
                {
                    string guidKey = String.Format("Type{0:00}", i);
                    string guidValue = childIniManager.GetString("LOADCOMBS_TYPES", guidKey, "");
                    
                    tmpList.Add(guidValue);
                }

                // Table to replace is replaced with a new table at the right place      e.g. [ "GUID05", "-------", "GUID06" ]
                {
                    string guidKey = String.Format("Type{0:00}", table.TableID);
                    childIniManager.WriteValue("LOADCOMBS_TYPES", guidKey, table.TableName);
                }

                // Completing the list of tables.                                        e.g. [ "GUID05", "-------", "GUID06", "GUID06" ]
                // Setting the GuidIDs for the subsequent tables                         e.g. Type05 = GUID06, Type06 = GUID07
                for (int i = table.TableID + 1; i <= existingTableCount + 1; i++)
                {
                    string guidKey = String.Format("Type{0:00}", i);
                    // The index i - (TableID + 1) starts at 0, so the saved names are written back
                    // in their original order, each one slot later.
                    childIniManager.WriteValue("LOADCOMBS_TYPES", guidKey, tmpList[i - (table.TableID + 1)]);
                }
            }
            else
            {
                string guidKey = String.Format("Type{0:00}", table.TableID);
                childIniManager.WriteValue("LOADCOMBS_TYPES", guidKey, table.TableName);
            }

            // nCombination uses the same key text, trailing space included, that
            // InternalReadDataFromINI reads.
            childIniManager.WriteValue(table.TableName, "nCombination ", table.CombinationRules.Count, 0, 1);

            foreach (LoadCombGenRule rule in table.CombinationRules)
            {
                string strKey = String.Format("Comb{0:00}", rule.RuleID);

                // Each rule line is an indent, then every factor in enum order right-aligned in a
                // nine-character field, then four spaces and the comment. Example: 1.2 becomes six
                // spaces plus "1.2". The reader splits on two or more spaces, so a factor needs at
                // most seven characters to keep that gap; longer text is written with no padding.
                string strLoad = "        ";     // 8 white spaces
                foreach (ELoadCategoryForCombGen loadCategory in LCGM.EnumUtil.GetValues<ELoadCategoryForCombGen>())
                {
                    double value = rule.Factors[loadCategory];

                    // Invariant culture keeps a point as the decimal separator, matching the
                    // invariant parse in ParseRuleStringToFloat.
                    string valueText = value.ToString(CultureInfo.InvariantCulture);
                    for (int i = 0; i < 9 - valueText.Length; i++)
                    {
                        strLoad += " ";
                    }
                    strLoad += valueText;
                }

                strLoad += "    ";             // 4 spaces to clearly separate load text from comment
                strLoad += rule.Comment;

                childIniManager.WriteValue(table.TableName, strKey, strLoad);
            }
        }

        /// <summary>
        /// Removes one table from a code's child INI: nTypes drops by one, the TypeNN entries after
        /// it move down a slot, and the table's keys and section are deleted. Like code deletion it
        /// relies on table IDs running 1..count. Example with 4 tables, deleting ID 2: Type02 to
        /// Type04 are removed, then tables 3 and 4 are rewritten as Type02 and Type03.
        /// </summary>
        public bool DeleteTableFromINI(string codeName, string tableName)
        {
            if (!UpdateCurrentPersistData())
            {
                return false;
            }

            m_currentPersistData.Value.FindCode(codeName, out LoadCombCode loadCode);

            int nTables = loadCode.Tables.Count;

            // Delete the table
            loadCode.Findtable(tableName, out LoadCombTable loadTableToDelete);

            int nCombos = loadTableToDelete.CombinationRules.Count;

            // For the last table only its own TypeNN key is removed, with no renumbering.
            bool atEnd = loadTableToDelete.TableID == nTables;

            var trimCodeName = "Codes.ini";

            string childPath = loadCode.IniFileName;
            childPath = Path.Combine(m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()), childPath);
            INIFileManager childiniManager = new INIFileManager(childPath);

            childiniManager.WriteValue("LOADCOMBS_TYPES", "nTypes ", nTables - 1);

            if (!atEnd)
            {
                // Delete all the corresponding keys in the LOADCOMBS_TYPES
                for (int i = 1; i <= nTables; i++)
                {
                    if (i >= loadTableToDelete.TableID)
                    {
                        string strKey = String.Format("Type{0:00}", i);

                        childiniManager.DeleteKey("LOADCOMBS_TYPES", strKey);
                    }
                }

                // Override the subsequent keys in the LOADCOMBS_TYPES
                foreach (LoadCombTable loadTableRemainedInChildIni in loadCode.Tables)
                {
                    // The deleted table is excluded by name; each later table is written one slot
                    // earlier.
                    if (loadTableRemainedInChildIni.TableID >= loadTableToDelete.TableID &&
                        loadTableRemainedInChildIni.TableName != tableName)
                    {
                        string strKey = String.Format("Type{0:00}", loadTableRemainedInChildIni.TableID - 1);
                        childiniManager.WriteValue("LOADCOMBS_TYPES", strKey, loadTableRemainedInChildIni.TableName);
                    }
                }
            }
            else
            {
                string strKey = String.Format("Type{0:00}", loadTableToDelete.TableID);
                childiniManager.DeleteKey("LOADCOMBS_TYPES", strKey);
            }


            // Delete all the keys corresponding to the Table name       
            childiniManager.DeleteKey(tableName, "nCombination");
            childiniManager.DeleteKey(tableName, "CombRule");
            childiniManager.DeleteKey(tableName, "IncludeNotionalLoad");

            // Every CombNN key up to the rule count from the cache is removed before the section
            // itself.
            for (int i = 1; i <= nCombos; i++)
            {
                string strKey = String.Format("Comb{0:00}", i);
                childiniManager.DeleteKey(tableName, strKey);
            }

            childiniManager.DeleteSection(tableName);

            InvalidateCurrentPersisData();

            return true;
        }

        /// <summary>
        /// Rewrites the rule lines of a table that already exists in the user files, leaving its
        /// TypeNN slot untouched. It reads m_currentPersistData.Value without loading it, so
        /// callers load the cache first, as WriteDataToINI and ResetTableToDefault do. The table is
        /// found by name, nCombination is set to the new count, all old CombNN keys are removed and
        /// the new rules are written by RuleID.
        /// </summary>
        private void ReplaceTableInINI(string codeName, LoadCombTable tblToRplcWith)
        {
            m_currentPersistData.Value.FindCode(codeName, out LoadCombCode loadCode);

            int nTables = loadCode.Tables.Count;

            // Find the Table
            loadCode.Findtable(tblToRplcWith.TableName, out LoadCombTable loadTableToDelete);

            int nCombos = loadTableToDelete.CombinationRules.Count;
            
            var trimCodeName = "Codes.ini";

            string childPath = loadCode.IniFileName;
            childPath = Path.Combine(m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()), childPath);
            INIFileManager childiniManager = new INIFileManager(childPath);

            //
            //      First delete all the keys corresponding to the TableName to the last.       
            //

            childiniManager.WriteValue(tblToRplcWith.TableName, "nCombination ", tblToRplcWith.CombinationRules.Count, 0, 1);

            // Removing the old keys first matters when the new table is shorter: with 5 old rules
            // and 3 new ones, Comb04 and Comb05 would otherwise remain in the file.
            for (int i = 1; i <= nCombos; i++)
            {
                string strKey = String.Format("Comb{0:00}", i);
                childiniManager.DeleteKey(tblToRplcWith.TableName, strKey);
            }

            //
            //      Now write all the latest keys corresponding to the TableName.       
            //
            foreach (LoadCombGenRule rule in tblToRplcWith.CombinationRules)
            {
                string strKey = String.Format("Comb{0:00}", rule.RuleID);

                // Same line layout as AddNewTableToINI, so both writers produce text that
                // ParseRuleStringToFloat reads alike.
                string strLoad = "        ";     // 8 white spaces
                foreach (ELoadCategoryForCombGen loadCategory in LCGM.EnumUtil.GetValues<ELoadCategoryForCombGen>())
                {
                    double value = rule.Factors[loadCategory];

                    string valueText = value.ToString(CultureInfo.InvariantCulture);
                    for (int i = 0; i < 9 - valueText.Length; i++)
                    {
                        strLoad += " ";
                    }
                    strLoad += valueText;
                }

                strLoad += "    ";             // 4 spaces to clearly separate load text from comment
                strLoad += rule.Comment;

                childiniManager.WriteValue(tblToRplcWith.TableName, strKey, strLoad);
            }
        }

        /// <summary>
        /// Renames a user code in Codes.ini and moves its child INI to a file name generated from
        /// the new name; built-in codes are refused with false. The NameNN and FilenameNN keys are
        /// rewritten before the file is moved. File.Copy is called without the overwrite flag, so
        /// it throws if a file for the new name already exists, and the old file is deleted only
        /// after the copy.
        /// </summary>
        public bool RenameCode(string oldCodeName, string newCodeName)
        {
            if (!UpdateCurrentPersistData())
            {
                return false;
            }

            // for builtin code, we will not allow rename
            if (IsCodeBuiltIn(oldCodeName))
            {
                return false;
            }
            
            m_currentPersistData.Value.FindCode(oldCodeName, out LoadCombCode code);

            string fileNameKey = String.Format("Filename{0:00}", code.CodeID);
            // Both paths come from generated names rather than the recorded IniFileName, so the
            // old file must carry the generated name for the copy to find it.
            string oldFileName = LoadCombGenHelper.GenerateCodeINIFileName(oldCodeName);
            string newFileName = LoadCombGenHelper.GenerateCodeINIFileName(newCodeName);

            string nameKey = String.Format("Name{0:00}", code.CodeID);
            m_iniManager.WriteValue("LoadCombCodes", nameKey, newCodeName);
            m_iniManager.WriteValue("LoadCombCodes", fileNameKey, newFileName);

            var trimCodeName = "Codes.ini";

            string childoldPath = m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()) + oldFileName;
            string childnewPath = m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()) + newFileName;

            System.IO.File.Copy(childoldPath, childnewPath);
            System.IO.File.Delete(childoldPath);

            InvalidateCurrentPersisData();

            return true;
        }

        /// <summary>
        /// Renames a table by writing the new name into its TypeNN slot, then replacing every
        /// "[old]" in the child INI text with "[new]", which renames the section header. The
        /// replacement is plain text over the whole file, so the same bracketed text anywhere else
        /// in it changes too. The text step is skipped when the child file does not exist.
        /// </summary>
        public bool RenameTable(string codeName, string oldTableName, string newTableName)
        {
            if (!UpdateCurrentPersistData())
            {
                return false;
            }

            m_currentPersistData.Value.FindCode(codeName, out LoadCombCode code);

            code.Findtable(oldTableName, out LoadCombTable table);

            LoadCombTable newTable = new LoadCombTable(codeName, table.TableID, newTableName, table.CombinationRules);

            var trimCodeName = "Codes.ini";

            string childPath = code.IniFileName;
            childPath = Path.Combine(m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()), childPath);
            INIFileManager childiniManager = new INIFileManager(childPath);

            string strKey = String.Format("Type{0:00}", table.TableID);
            childiniManager.WriteValue("LOADCOMBS_TYPES", strKey, newTableName);

            string oldTableText = '[' + oldTableName + ']';
            string newTableText = '[' + newTableName + ']';
            if (File.Exists(childPath))
            {
                string childfileContents = File.ReadAllText(childPath);
                childfileContents = childfileContents.Replace(oldTableText, newTableText);
                File.WriteAllText(childPath, childfileContents);
            }

            InvalidateCurrentPersisData();

            return true;
        }

        /// <summary>
        /// Restores a built-in code by deleting the user child INI and copying the backup file of
        /// the same name from the backup folder. The file name comes from the cached user record,
        /// so the backup folder must hold a file under that name. invalidatePersistData lets
        /// ResetAllCodes reset many codes against one cache load and clear it once.
        /// </summary>
        private bool ResetCode(string codeName, bool invalidatePersistData)
        {
            if (!IsCodeBuiltIn(codeName))
            {
                return false;
            }

            if (!UpdateCurrentPersistData())
            {
                return false;
            }

            m_currentPersistData.Value.FindCode(codeName, out LoadCombCode code);

            string fileNameKey = String.Format("Filename{0:00}", code.CodeID);

            var trimCodeName = "Codes.ini";

            string newPath = m_iniManager.INIFile.TrimEnd(trimCodeName.ToArray()) + code.IniFileName;
            string oldPath = m_backupIniManager.INIFile.TrimEnd(trimCodeName.ToArray()) + code.IniFileName;

            // File.Delete does not throw when the user file is absent, so a missing user file is
            // simply recreated from the backup.
            System.IO.File.Delete(newPath);
            System.IO.File.Copy(oldPath, newPath);

            if (invalidatePersistData)
            {
                InvalidateCurrentPersisData();
            }

            return true;
        }

        public bool ResetCodeToDefault(string codeName)
        {
            return ResetCode(codeName, true);
        }

        /// <summary>
        /// Overwrites one table's rules in the user files with the same-named table from the backup
        /// data. The code and the table must also exist in the user data, because ReplaceTableInINI
        /// looks both up there by name.
        /// </summary>
        public bool ResetTableToDefault(string codeName, string tableName)
        {
            if (!IsCodeBuiltIn(codeName))
            {
                return false;
            }

            if (!UpdateCurrentPersistData())
            {
                return false;
            }

            // IsCodeBuiltIn above loaded the backup cache and found the code in it, so .Value is
            // available here.
            m_backupPersistData.Value.FindCode(codeName, out LoadCombCode originalLoadCode);

            originalLoadCode.Findtable(tableName, out LoadCombTable originalLoadTable);

            ReplaceTableInINI(codeName, originalLoadTable);

            InvalidateCurrentPersisData();

            return true;
        }

        /// <summary>
        /// Resets each built-in code from the backup files. Custom codes are deleted when
        /// deleteCustomCodes is true; otherwise they reach ResetCode, which returns false for them,
        /// so they stay as they are. Returns false only when either set of files cannot be read.
        /// </summary>
        public bool ResetAllCodes(bool deleteCustomCodes = false)
        {
            if (!UpdateBackupPersistData() || !UpdateCurrentPersistData())
            {
                return false;
            }

            List<LoadCombCode> codesToModify = new List<LoadCombCode>();
            // Copy the codes list to be modified to the new array before modifying istelf to avoid collection modified exception during iteration.
            foreach (LoadCombCode code in m_currentPersistData.Value.Codes)
            {
                // Each DeleteCodeFromINI clears the cache and the next call parses the files
                // again, so later deletes see renumbered IDs while this loop works on its own
                // copies.
                LoadCombCode newCode = new LoadCombCode();
                newCode.CopyFrom(code);
                codesToModify.Add(newCode);
            }

            foreach (LoadCombCode code in codesToModify)
            {
                if (!IsCodeBuiltIn(code.CodeName))
                {
                    if (deleteCustomCodes)
                    {
                        DeleteCodeFromINI(code.CodeName);
                        continue;
                    }
                }

                // The cache is left in place between resets and cleared once after the loop.
                ResetCode(code.CodeName, false);
            }

            InvalidateCurrentPersisData();

            return true;
        }

        /// <summary>
        /// Reports whether a combination text has already been produced. Each stored title has the
        /// form "N :" followed by the load text, so the part after the first colon is compared,
        /// ignoring case, with strLoadTitle; notional texts also contain "NL:", but IndexOf finds
        /// the title's colon first. Example: the entry "12 :1 1.20 R3 0.50 " matches "1 1.20 R3
        /// 0.50 ". Empty entries and entries without a colon are skipped, and the search is linear
        /// in the number of titles.
        /// </summary>
        bool FindSameRule(string strLoadTitle, ref List<string> sIncludedLCs)
        {
            int nLoadComb = sIncludedLCs.Count;
            for (int i = 0; i < nLoadComb; i++)
            {
                string iText = sIncludedLCs[i];
                if (iText.Length == 0) continue;

                int nFound = -1;
                if ((nFound = iText.IndexOf(':')) != -1)
                {
                    iText = iText.Substring(nFound + 1);

                    int nCompare = String.Compare(iText, strLoadTitle, StringComparison.OrdinalIgnoreCase);
                    if (String.Compare(iText, strLoadTitle, StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Expands the selected rules of one table into load combinations. For each rule, every
        /// category with a non-zero factor becomes a row of matching load cases; each row is turned
        /// into its options by the code's combination method, and the options of all rows are
        /// multiplied together. Each resulting combination is numbered, written out as text and
        /// kept only if that text is new, with up to four directional notional variants when
        /// notional loads apply. The three output lists always grow together, generatedNLCombList
        /// holding null where a combination has no notional part.
        /// </summary>
        public void GenerateLoadCombinations(string codeName, string tableName, List<LCGM_LoadCase> loadCases, List<LCGM_LoadCase> referenceLoadCases, double NLFactor,
            bool bIncludeRefLoads, bool bNotionalLoad, ref int startLoadNo, bool bZUp, List<int> selectedRuleIds, 
            out List<CombinationLoadAndFactors> generatedCombList, out List<CombinationLoadAndFactorsNotional> generatedNLCombList, out List<string> sGeneratedCombs)
        {
            UpdateCurrentPersistData();

            generatedCombList = new List<CombinationLoadAndFactors>();
            generatedNLCombList = new List<CombinationLoadAndFactorsNotional>();
            sGeneratedCombs = new List<string>();

            //  Compute the maximum load case number for 
            int startingNumber = 0;

            // startingNumber ends as the highest primary load case ID, or 0 when there are none;
            // reference loads are not counted.
            int maxLoadCase = 0;

            foreach (LCGM_LoadCase nlc in loadCases)
            {
                maxLoadCase = Math.Max(maxLoadCase, nlc.ID);
            }

            startingNumber = Math.Max(startingNumber, maxLoadCase);

            //  Find the rules to generate
            if (!m_currentPersistData.Value.IsTablePresent(codeName, tableName))
            {
                return;
            }

            m_currentPersistData.Value.FindCode(codeName, out LoadCombCode loadcode);

            loadcode.Findtable(tableName, out LoadCombTable loadtable);

            foreach (LoadCombGenRule rule in loadtable.CombinationRules)
            {
                //  Find the rule actually selected
                if (!selectedRuleIds.Contains(rule.RuleID))
                {
                    continue;
                }

                List<CombinationLoadAndFactors> combinLoadAndFactorList = new List<CombinationLoadAndFactors>();
                List<CombinationLoadAndFactorsNotional> combinLoadAndFactorNLList = new List<CombinationLoadAndFactorsNotional>();

                if (m_loadRowList == null)
                {
                    m_loadRowList = new List<LoadTypeRow>();
                }
                else
                {
                    m_loadRowList.Clear();
                }

                foreach (ELoadCategoryForCombGen loadCategory in LCGM.EnumUtil.GetValues<ELoadCategoryForCombGen>())
                {
                    //  Ignore every load types with no factors
                    if (!rule.Factors.ContainsKey(loadCategory) || Math.Abs(rule.Factors[loadCategory]) < 1e-7)
                    {
                        continue;
                    }

                    LoadTypeRow loadRow = new LoadTypeRow(loadCategory, rule.Factors[loadCategory]);

                    //
                    //      Find the primary load cases
                    //
                    foreach (LCGM_LoadCase currentLoad in loadCases)
                    {
                        if (currentLoad.LoadCategory == loadCategory)
                        {
                            loadRow.loadListPrimary.Add(currentLoad.ID);
                        }
                    }

                    if (bIncludeRefLoads && referenceLoadCases != null)
                    {
                        foreach (LCGM_LoadCase refLoad in referenceLoadCases)
                        {
                            if (refLoad.LoadCategory == loadCategory)
                            {
                                // Reference load cases are stored with negated IDs to keep them
                                // apart from primary IDs; the text output later prints them as R
                                // followed by the positive ID.
                                loadRow.loadListPrimary.Add(-1 * refLoad.ID);
                            }
                        }
                    }

                    //  Discard the load rows with no primary load cases.
                    if (loadRow.loadListPrimary.Count == 0)
                    {
                        continue;
                    }

                    m_loadRowList.Add(loadRow);
                }

                combinLoadAndFactorList.Clear();
                combinLoadAndFactorNLList.Clear();

                //
                //    Now we generate cross product of all the load cases together
                //

                //
                //  We will put the cross products together in additiveLoadsList
                //                                       in additiveFactorsList
                //
                int nRows = m_loadRowList.Count;

                // For each row, separateLoadsFactorsList holds its options and separateNLList the
                // notional counterpart at the same index, an empty entry where notional loads do
                // not apply.
                Dictionary<int, List<CombinationLoadAndFactors>> separateLoadsFactorsList = new Dictionary<int, List<CombinationLoadAndFactors>>(nRows);
                Dictionary<int, List<CombinationLoadAndFactorsNotional>> separateNLList = new Dictionary<int, List<CombinationLoadAndFactorsNotional>>(nRows);

                for (int i = 0; i < nRows; i++)
                {
                    separateLoadsFactorsList.Add(i, new List<CombinationLoadAndFactors>());
                    separateNLList.Add(i, new List<CombinationLoadAndFactorsNotional>());

                    LoadTypeRow loadRow = m_loadRowList[i];

                    //
                    //    If the load type is a "Additive", generate a single loadcase consisting of the composite of all load cases of that type
                    //
                    if (loadcode.CombinationMethod[loadRow.LoadCategory] == ECombinationMethod.cmAggregate)
                    {
                        CombinationLoadAndFactors combinLoadAndFactor = new CombinationLoadAndFactors(-1);
                        foreach (int loadID in loadRow.loadListPrimary)
                        {
                            combinLoadAndFactor.LoadCaseIDList.Add(loadID);
                            combinLoadAndFactor.FactorList.Add(loadRow.Factor);
                        }

                        separateLoadsFactorsList[i].Add(combinLoadAndFactor);

                        CombinationLoadAndFactorsNotional combinLoadAndFactorNotional = new CombinationLoadAndFactorsNotional(-1);
                        if (bNotionalLoad && loadcode.IncludeNotional[loadRow.LoadCategory])
                        {
                            foreach (int loadID in loadRow.loadListPrimary)
                            {
                                combinLoadAndFactorNotional.LoadCaseIDList.Add(loadID);
                                combinLoadAndFactorNotional.FactorList.Add(loadRow.Factor * NLFactor);
                            }
                        }
                        separateNLList[i].Add(combinLoadAndFactorNotional);

                        continue;
                    }

                    //
                    //    Otherwise, generate a set of loadcases for each of the load case, plus composit of all load cases, with additional factors each time
                    //
                    foreach (int loadID in loadRow.loadListPrimary)
                    {
                        // lastIndex fixes how many options existed before this load, so the subset
                        // step below extends only those and not the ones it adds itself.
                        int lastIndex = separateLoadsFactorsList[i].Count;

                        CombinationLoadAndFactors combinLoadAndFactor = new CombinationLoadAndFactors(-1);

                        combinLoadAndFactor.LoadCaseIDList.Add(loadID);
                        combinLoadAndFactor.FactorList.Add(loadRow.Factor);

                        separateLoadsFactorsList[i].Add(combinLoadAndFactor);

                        CombinationLoadAndFactorsNotional combinLoadAndFactorNotional = new CombinationLoadAndFactorsNotional(-1);
                        if (bNotionalLoad && loadcode.IncludeNotional[loadRow.LoadCategory])
                        {
                            combinLoadAndFactorNotional.LoadCaseIDList.Add(loadID);
                            combinLoadAndFactorNotional.FactorList.Add(loadRow.Factor * NLFactor);
                        }

                        separateNLList[i].Add(combinLoadAndFactorNotional);

                        // cmSeparate stops here, giving one option per load case: loads A, B, C
                        // give A, B and C.
                        if (loadcode.CombinationMethod[loadRow.LoadCategory] == ECombinationMethod.cmSeparate)
                        {
                            continue;
                        }

                        //
                        //          Go back to the previous cross products and increment
                        //
                        for (int j = 0; j < lastIndex; j++)
                        {
                            // Any other method appends this load to every earlier option, building
                            // all non-empty subsets in order: A gives [A], B gives [A, B, AB], C
                            // gives [A, B, AB, C, AC, BC, ABC], so n loads give 2^n - 1 options.
                            CombinationLoadAndFactors combinLoadAndFactorPrev = separateLoadsFactorsList[i][j];

                            CombinationLoadAndFactors combinLoadAndFactorAccum = new CombinationLoadAndFactors(-1);

                            foreach (int prevLoadID in combinLoadAndFactorPrev.LoadCaseIDList)
                            {
                                combinLoadAndFactorAccum.LoadCaseIDList.Add(prevLoadID);
                            }

                            foreach (double prevFactor in combinLoadAndFactorPrev.FactorList)
                            {
                                combinLoadAndFactorAccum.FactorList.Add(prevFactor);
                            }

                            combinLoadAndFactorAccum.LoadCaseIDList.Add(loadID);
                            combinLoadAndFactorAccum.FactorList.Add(loadRow.Factor);

                            separateLoadsFactorsList[i].Add(combinLoadAndFactorAccum);

                            // The notional list grows in lockstep, one entry per option, left
                            // empty when notional loads are off for this category, so the indexes
                            // of both lists stay aligned.
                            CombinationLoadAndFactorsNotional prevCombNL = separateNLList[i][j];

                            CombinationLoadAndFactorsNotional combinLoadAndFactorsNLAccum = new CombinationLoadAndFactorsNotional(-1);

                            if (bNotionalLoad && loadcode.IncludeNotional[loadRow.LoadCategory])
                            {
                                foreach (int prevLoadID in prevCombNL.LoadCaseIDList)
                                {
                                    combinLoadAndFactorsNLAccum.LoadCaseIDList.Add(prevLoadID);
                                }

                                foreach (double prevFactor in prevCombNL.FactorList)
                                {
                                    combinLoadAndFactorsNLAccum.FactorList.Add(prevFactor);
                                }

                                combinLoadAndFactorsNLAccum.LoadCaseIDList.Add(loadID);
                                combinLoadAndFactorsNLAccum.FactorList.Add(loadRow.Factor * NLFactor);
                            }

                            separateNLList[i].Add(combinLoadAndFactorsNLAccum);
                        }
                    }
                }

                //
                //    Add up the loadcases of each loadType to cross products (initialize list with the first list)
                //    Additive load types are constaints in sperate lists
                //

                if (separateLoadsFactorsList.Count > 0)
                {
                    // The first row's options are copied into new objects to seed
                    // combinLoadAndFactorList, so the in-place extension further down never
                    // changes the per-row lists.
                    for (int i = 0; i < separateLoadsFactorsList[0].Count; i++)
                    {
                        CombinationLoadAndFactors combinLoadAndFactor = separateLoadsFactorsList[0][i];

                        CombinationLoadAndFactors combinLoadAndFactorAccum = new CombinationLoadAndFactors(-1);
                        foreach (int loadID in combinLoadAndFactor.LoadCaseIDList)
                        {
                            combinLoadAndFactorAccum.LoadCaseIDList.Add(loadID);
                        }

                        foreach (double factor in combinLoadAndFactor.FactorList)
                        {
                            combinLoadAndFactorAccum.FactorList.Add(factor);
                        }

                        combinLoadAndFactorList.Add(combinLoadAndFactorAccum);

                        CombinationLoadAndFactorsNotional combinLoadAndFactorsNL = separateNLList[0][i];

                        // A notional option with no loads becomes null here, and later rows add to
                        // a combination's notional part only when it is non-null and non-empty.
                        CombinationLoadAndFactorsNotional combinLoadAndFactorsNLAccum = null;

                        if (combinLoadAndFactorsNL.LoadCaseIDList.Count > 0 && combinLoadAndFactorsNL.FactorList.Count > 0)
                        {
                            combinLoadAndFactorsNLAccum = new CombinationLoadAndFactorsNotional(-1);

                            foreach (int loadID in combinLoadAndFactorsNL.LoadCaseIDList)
                            {
                                combinLoadAndFactorsNLAccum.LoadCaseIDList.Add(loadID);
                            }

                            foreach (double factor in combinLoadAndFactorsNL.FactorList)
                            {
                                combinLoadAndFactorsNLAccum.FactorList.Add(factor);
                            }
                        }
                        combinLoadAndFactorNLList.Add(combinLoadAndFactorsNLAccum);
                    }
                }

                // rulerow is the number of combinations built from the rows handled so far; with
                // no rows it stays 0 and nothing is output.
                int rulerow = combinLoadAndFactorList.Count;
                for (int i = 1; i < nRows; i++)
                {
                    // Options 1 and up of row i are each joined with every current combination as
                    // new entries at the end; option 0 is applied afterwards by extending the
                    // existing entries in place, which must come last because the new entries copy
                    // the combinations from before row i.
                    for (int j = 1; j < separateLoadsFactorsList[i].Count; j++)
                    {
                        CombinationLoadAndFactors combinLoadAndFactorSubRow = separateLoadsFactorsList[i][j];
                        CombinationLoadAndFactorsNotional combinLoadAndFactorsNLSubRow = separateNLList[i][j];
                        for (int k = 0; k < rulerow; k++)
                        {
                            CombinationLoadAndFactors combinLoadAndFactorPrev = combinLoadAndFactorList[k];

                            CombinationLoadAndFactors combinLoadAndFactorAccum = new CombinationLoadAndFactors(-1);
                            combinLoadAndFactorAccum.LoadCaseNo = combinLoadAndFactorPrev.LoadCaseNo;
                            combinLoadAndFactorAccum.GeneratedLoadCaseNo = combinLoadAndFactorPrev.GeneratedLoadCaseNo;

                            foreach (int loadID in combinLoadAndFactorPrev.LoadCaseIDList)
                            {
                                combinLoadAndFactorAccum.LoadCaseIDList.Add(loadID);
                            }

                            foreach (double factor in combinLoadAndFactorPrev.FactorList)
                            {
                                combinLoadAndFactorAccum.FactorList.Add(factor);
                            }

                            foreach (int loadID in combinLoadAndFactorSubRow.LoadCaseIDList)
                            {
                                combinLoadAndFactorAccum.LoadCaseIDList.Add(loadID);
                            }

                            foreach (double factor in combinLoadAndFactorSubRow.FactorList)
                            {
                                combinLoadAndFactorAccum.FactorList.Add(factor);
                            }

                            combinLoadAndFactorList.Add(combinLoadAndFactorAccum);

                            CombinationLoadAndFactorsNotional combinLoadAndFactorsNLPrev = combinLoadAndFactorNLList[k];

                            CombinationLoadAndFactorsNotional combinLoadAndFactorsNLAccum = null;

                            // The new notional entry is built only from a non-null, non-empty
                            // earlier notional part; otherwise it stays null even when this row
                            // has notional loads.
                            if (combinLoadAndFactorsNLPrev != null && combinLoadAndFactorsNLPrev.LoadCaseIDList.Count > 0 && combinLoadAndFactorsNLPrev.FactorList.Count > 0)
                            {
                                combinLoadAndFactorsNLAccum = new CombinationLoadAndFactorsNotional(-1);
                                combinLoadAndFactorsNLAccum.LoadCaseNo = combinLoadAndFactorsNLPrev.LoadCaseNo;
                                combinLoadAndFactorsNLAccum.GeneratedLoadCaseNo = combinLoadAndFactorsNLPrev.GeneratedLoadCaseNo;

                                foreach (int loadID in combinLoadAndFactorsNLPrev.LoadCaseIDList)
                                {
                                    combinLoadAndFactorsNLAccum.LoadCaseIDList.Add(loadID);
                                }

                                foreach (double factor in combinLoadAndFactorsNLPrev.FactorList)
                                {
                                    combinLoadAndFactorsNLAccum.FactorList.Add(factor);
                                }

                                foreach (int loadID in combinLoadAndFactorsNLSubRow.LoadCaseIDList)
                                {
                                    combinLoadAndFactorsNLAccum.LoadCaseIDList.Add(loadID);
                                }

                                foreach (double factor in combinLoadAndFactorsNLSubRow.FactorList)
                                {
                                    combinLoadAndFactorsNLAccum.FactorList.Add(factor);
                                }
                            }

                            combinLoadAndFactorNLList.Add(combinLoadAndFactorsNLAccum);
                        }
                    }

                        //
                        //          Go back to the previous cross products and increment
                        //
                        {
                            // Example: current [D1, D2] and row options [L1, L2] first add D1+L2
                            // and D2+L2, then extend D1 and D2 with L1, giving D1+L1, D2+L1,
                            // D1+L2, D2+L2.
                            CombinationLoadAndFactors combinLoadAndFactorSub = separateLoadsFactorsList[i][0];
                            CombinationLoadAndFactorsNotional combinLoadAndFactorsNLSub = separateNLList[i][0];

                            for (int k = 0; k < rulerow; k++)
                            {
                                CombinationLoadAndFactors combinLoadAndFactorPrev = combinLoadAndFactorList[k];

                                foreach (int loadID in combinLoadAndFactorSub.LoadCaseIDList)
                                {
                                    combinLoadAndFactorPrev.LoadCaseIDList.Add(loadID);
                                }

                                foreach (double factor in combinLoadAndFactorSub.FactorList)
                                {
                                    combinLoadAndFactorPrev.FactorList.Add(factor);
                                }

                                CombinationLoadAndFactorsNotional combinLoadAndFactorsNLPrev = combinLoadAndFactorNLList[k];

                                // The notional part is extended in place only where one exists, so
                                // null entries stay null.
                                if (combinLoadAndFactorsNLPrev != null)
                                {
                                    foreach (int loadID in combinLoadAndFactorsNLSub.LoadCaseIDList)
                                    {
                                        combinLoadAndFactorsNLPrev.LoadCaseIDList.Add(loadID);
                                    }

                                    foreach (double factor in combinLoadAndFactorsNLSub.FactorList)
                                    {
                                        combinLoadAndFactorsNLPrev.FactorList.Add(factor);
                                    }
                                }
                            }

                            // rulerow becomes the new total, so the next row combines with all of
                            // them and after the last row it is the count finalized below.
                            rulerow = combinLoadAndFactorList.Count;
                        }
                }

                //
                //  Finalize the results
                //
                {
                    for (int i = 0; i < rulerow; i++)
                    {
                        CombinationLoadAndFactors comb = combinLoadAndFactorList[i];
                        comb.RudeID = rule.RuleID;

                        //  
                        //      Not including notional load case
                        //
                        if (!bNotionalLoad || combinLoadAndFactorNLList.Count == 0)
                        {
                            // startLoadNo, a ref parameter, is raised to at least startingNumber;
                            // numbers are then startLoadNo plus the count of combinations already
                            // kept. Example: startLoadNo 100 with two kept combinations gives 102.
                            if (startLoadNo < startingNumber)
                            {
                                startLoadNo = Math.Max(startingNumber, startLoadNo);
                            }

                            int load_name = generatedCombList.Count + startLoadNo;
                            comb.GeneratedLoadCaseNo = load_name;
                            comb.RudeID = rule.RuleID;
                            string strCombTitle = string.Format("Generated {0} {1} {2}", codeName, tableName, load_name);
                            // Titles take the form "N :" followed by the load text, the form
                            // FindSameRule expects.
                            strCombTitle = string.Format("{0} :", load_name);

                            string loadText = "";
                            int nLoadTokens = comb.LoadCaseIDList.Count;
                            for (int j = 0; j < nLoadTokens; j++)
                            {
                                int loadID = comb.LoadCaseIDList[j];
                                double factor = comb.FactorList[j];

                                string strTemp;

                                // Negative IDs mark reference loads and print as R plus the
                                // positive ID; factors print with two decimals. Example: IDs [1,
                                // -3] with factors [1.2, 0.5] give "1 1.20 R3 0.50 ".
                                if (loadID < 0)
                                {
                                    strTemp = String.Format("R{0} {1:0.00} ", (-1 * loadID), factor);
                                }
                                else
                                {
                                    strTemp = String.Format("{0} {1:0.00} ", loadID, factor);
                                }

                                loadText += strTemp;
                            }

                            strCombTitle += loadText;

                            //  Ignore if the combination is already generated
                            if (!FindSameRule(loadText, ref sGeneratedCombs))
                            {
                                generatedCombList.Add(comb);
                                generatedNLCombList.Add(null);
                                sGeneratedCombs.Add(strCombTitle);
                            }
                        }
                        //  
                        //      Create 4 load cases, in all the direction for each notional load combination
                        //
                        else
                        {
                            // A combination without a notional part is emitted the same way as in
                            // the plain case.
                            CombinationLoadAndFactorsNotional combinLoadAndFactorNL = combinLoadAndFactorNLList[i];
                            if (combinLoadAndFactorNL == null || combinLoadAndFactorNL.LoadCaseIDList == null || combinLoadAndFactorNL.LoadCaseIDList.Count <= 0)
                            {
                                int load_name = generatedCombList.Count + startLoadNo;
                                string strCombTitle = string.Format("Generated {0} {1} {2}", codeName, tableName, load_name);
                                strCombTitle = string.Format("{0} :", load_name);

                                string loadText = "";
                                int nLoadTokens = comb.LoadCaseIDList.Count;
                                for (int j = 0; j < nLoadTokens; j++)
                                {
                                    int loadID = comb.LoadCaseIDList[j];
                                    double factor = comb.FactorList[j];

                                    string strTemp;

                                    if (loadID < 0)
                                    {
                                        strTemp = String.Format("R{0} {1:0.00} ", (-1 * loadID), factor);
                                    }
                                    else
                                    {
                                        strTemp = String.Format("{0} {1:0.00} ", loadID, factor);
                                    }

                                    loadText += strTemp;
                                }

                                strCombTitle += loadText;

                                //  Ignore if the combination is already generated
                                if (!FindSameRule(loadText, ref sGeneratedCombs))
                                {
                                    generatedCombList.Add(comb);
                                    generatedNLCombList.Add(null);
                                    sGeneratedCombs.Add(strCombTitle);
                                }
                            }
                            else
                            {
                                // Each variant j repeats the primary loads with an axis and a
                                // sign: j = 1 and 3 negate the factor and strDirection supplies
                                // the axis, so the four texts differ from one another.
                                for (int j = 0; j < 4; j++)
                                {
                                    int load_name = generatedCombList.Count + startLoadNo;
                                    string strCombTitle = string.Format("Generated {0} {1} {2}", codeName, tableName, load_name);
                                    strCombTitle = string.Format("{0} :", load_name);


                                    string loadText = "";
                                    {
                                        int nLoadTokens = comb.LoadCaseIDList.Count;
                                        for (int k = 0; k < nLoadTokens; k++)
                                        {
                                            int loadID = comb.LoadCaseIDList[k];
                                            double factor = comb.FactorList[k];

                                            string strTemp;

                                            if (loadID < 0)
                                            {
                                                strTemp = String.Format("R{0} {1:0.00} ", (-1 * loadID), factor);
                                            }
                                            else
                                            {
                                                strTemp = String.Format("{0} {1:0.00} ", loadID, factor);
                                            }

                                            loadText += strTemp;
                                        }
                                    }
                                    loadText += " NL: ";
                                    {
                                        // The text after " NL: " repeats the primary load IDs and
                                        // factors of comb, not the notional factors, each tagged
                                        // with the axis of variant j.
                                        int nLoadTokens = comb.LoadCaseIDList.Count;
                                        for (int k = 0; k < nLoadTokens; k++)
                                        {
                                            int loadID = comb.LoadCaseIDList[k];
                                            double factor = comb.FactorList[k];

                                            string strTemp;

                                            // Example with bZUp true and j = 3: j > 1 selects
                                            // strDirection[5], Y, and the factor is negated; with
                                            // bZUp false the same j gives Z.
                                            string direction = !bZUp ? strDirection[j] : (j > 1 && bZUp) ? strDirection[j + 2] : strDirection[j];
                                            if (loadID < 0)
                                            {
                                                strTemp = String.Format("R{0} {1} {2:0.00} ", (-1 * loadID), direction, (j == 1 || j == 3 ? (-1.0 * factor) : factor));
                                            }
                                            else
                                            {
                                                strTemp = String.Format("{0} {1} {2:0.00} ", loadID, direction, (j == 1 || j == 3 ? (-1.0 * factor) : factor));
                                            }

                                            loadText += strTemp;
                                        }
                                    }
                                    strCombTitle += loadText;

                                    //  Ignore if the combination is already generated
                                    if (!FindSameRule(loadText, ref sGeneratedCombs))
                                    {
                                        //  Create the new Load Case
                                        CombinationLoadAndFactors primaryLoadC = new CombinationLoadAndFactors(-1);
                                        foreach (int loadID in comb.LoadCaseIDList)
                                        {
                                            primaryLoadC.LoadCaseIDList.Add(loadID);
                                        }
                                        foreach (double factor in comb.FactorList)
                                        {
                                            primaryLoadC.FactorList.Add(factor);
                                        }
                                        primaryLoadC.RudeID = rule.RuleID;

                                        generatedCombList.Add(primaryLoadC);

                                        // The notional entry takes the notional factors with the
                                        // same sign rule and one direction per factor: 0 for j = 0
                                        // and 1, and 1 for j = 2 and 3.
                                        CombinationLoadAndFactorsNotional nlc = new CombinationLoadAndFactorsNotional(-1);

                                        foreach (int loadID in combinLoadAndFactorNL.LoadCaseIDList)
                                        {
                                            nlc.LoadCaseIDList.Add(loadID);
                                        }
                                        foreach (double factor in combinLoadAndFactorNL.FactorList)
                                        {
                                            nlc.FactorList.Add((j == 1 || j == 3) ? (-1.0 * factor) : factor);
                                            nlc.DirectionList.Add((NotionalDirection)(j < 2 ? 0 : 1));
                                        }
                                        nlc.RudeID = rule.RuleID;
                                        generatedNLCombList.Add(nlc);

                                        // The title is added together with both list entries,
                                        // keeping all outputs index-aligned.
                                        sGeneratedCombs.Add(strCombTitle);
                                    }
                                }
                            }

                        }
                    }
                }
            }
        }
    }
}
