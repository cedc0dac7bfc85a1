using System.IO;
using System.Linq;
using System.Text;
using IniParser;
using IniParser.Model;
using IniParser.Parser;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// Reads and writes whole INI files through ini-parser, with the rules of the Windows profile
    /// functions: section and key names are trimmed and matched ignoring case, the first of
    /// duplicate keys wins, a missing file reads as empty, and entries are written as key=value.
    /// </summary>
    internal static class IniFile
    {
        private static FileIniDataParser CreateParser()
        {
            var parser = new FileIniDataParser();
            var configuration = parser.Parser.Configuration;
            configuration.CaseInsensitive = true;
            configuration.AllowDuplicateKeys = true;
            configuration.AllowDuplicateSections = true;
            return parser;
        }

        internal static IniData Read(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return new IniDataCaseInsensitive();
            // Lines that are no section, entry or comment are skipped, as the profile functions
            // skip them; the parser would reject the whole file.
            var lines = File.ReadAllLines(path, Encoding.Default).Where(line =>
            {
                var text = line.Trim();
                return text.Length == 0 || text.StartsWith("[") || text.StartsWith(";") || text.Contains("=");
            });
            return CreateParser().Parser.Parse(string.Join("\n", lines)) ?? new IniDataCaseInsensitive();
        }

        internal static void Write(string path, IniData data)
        {
            data.Configuration.AssigmentSpacer = string.Empty;
            CreateParser().WriteFile(path, data, Encoding.Default);
        }

        /// <summary>
        /// The value of the key, or null when the section or key is missing.
        /// </summary>
        internal static string GetValue(IniData data, string section, string key)
        {
            var keys = data.Sections[Name(section)];
            var keyData = keys?.GetKeyData(Name(key));
            return keyData?.Value;
        }

        internal static string Name(string name)
        {
            return name == null ? null : name.Trim();
        }
    }
}
