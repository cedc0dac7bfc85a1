using System.Collections.Generic;
using IniParser.Model;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// Loads an INI file once and answers lookups from memory.
    /// </summary>
    public class IniReader
    {
        private IniData _data = new IniDataCaseInsensitive();

        /// <summary>
        /// Reads the file; a missing file leaves the reader empty.
        /// </summary>
        public void LoadFile(string iniFilePath)
        {
            _data = IniFile.Read(iniFilePath);
        }

        public string GetStringValue(string section, string key, string defaultValue)
        {
            return IniFile.GetValue(_data, section, key) ?? defaultValue;
        }

        /// <summary>
        /// Adds the section's entries to the table in file order, a key already in the table being
        /// replaced, and returns the number of entries the section holds (0 when it is missing).
        /// </summary>
        public int GetKeyValuePairListBySection(string section, ref Dictionary<string, string> table)
        {
            var keys = _data.Sections[IniFile.Name(section)];
            if (keys == null)
                return 0;
            foreach (var keyData in keys)
                table[keyData.KeyName] = keyData.Value;
            return keys.Count;
        }
    }
}
