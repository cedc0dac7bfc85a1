using System.Globalization;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// Reads and edits one INI file. Each call reads the file afresh and each write saves it at
    /// once, so several managers on the same file see each other's changes.
    /// </summary>
    public class INIFileManager
    {
        public INIFileManager(string iniFile)
        {
            INIFile = iniFile;
        }

        /// <summary>
        /// Full path of the INI file.
        /// </summary>
        public string INIFile { get; }

        /// <summary>
        /// The value of the key, or defaultValue when the file, section or key is missing.
        /// </summary>
        public string GetString(string section, string key, string defaultValue)
        {
            return IniFile.GetValue(IniFile.Read(INIFile), section, key) ?? defaultValue;
        }

        public bool DoesSectionExist(string section)
        {
            return IniFile.Read(INIFile).Sections.ContainsSection(IniFile.Name(section));
        }

        public bool DoesKeyExist(string section, string key)
        {
            return IniFile.GetValue(IniFile.Read(INIFile), section, key) != null;
        }

        /// <summary>
        /// Sets the key, adding the section and the key when missing, and creating the file.
        /// </summary>
        public void WriteValue(string section, string key, string value)
        {
            var data = IniFile.Read(INIFile);
            var sectionName = IniFile.Name(section);
            if (!data.Sections.ContainsSection(sectionName))
                data.Sections.AddSection(sectionName);
            var keys = data.Sections[sectionName];
            var keyName = IniFile.Name(key);
            if (!keys.ContainsKey(keyName))
                keys.AddKey(keyName);
            keys[keyName] = value;
            IniFile.Write(INIFile, data);
        }

        /// <summary>
        /// As WriteValue(section, key, value). newGroup marks an entry that opens a group of
        /// entries in the older line-by-line writer; the file's data does not depend on it.
        /// </summary>
        public void WriteValue(string section, string key, string value, int newGroup)
        {
            WriteValue(section, key, value);
        }

        public void WriteValue(string section, string key, int value)
        {
            WriteValue(section, key, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// As WriteValue(section, key, value); format and newGroup are layout flags of the older
        /// line-by-line writer, and the file's data does not depend on them.
        /// </summary>
        public void WriteValue(string section, string key, int value, int format, int newGroup)
        {
            WriteValue(section, key, value);
        }

        /// <summary>
        /// Removes the key; nothing happens when it is missing.
        /// </summary>
        public void DeleteKey(string section, string key)
        {
            var data = IniFile.Read(INIFile);
            var keys = data.Sections[IniFile.Name(section)];
            if (keys == null || !keys.RemoveKey(IniFile.Name(key)))
                return;
            IniFile.Write(INIFile, data);
        }

        /// <summary>
        /// Removes the section with all its keys; nothing happens when it is missing.
        /// </summary>
        public void DeleteSection(string section)
        {
            var data = IniFile.Read(INIFile);
            if (!data.Sections.RemoveSection(IniFile.Name(section)))
                return;
            IniFile.Write(INIFile, data);
        }
    }
}
