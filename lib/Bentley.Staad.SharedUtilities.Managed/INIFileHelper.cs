using System.Globalization;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// Reads typed values from one INI file.
    /// </summary>
    public class INIFileHelper : INIFileManager
    {
        public INIFileHelper(string iniFile) : base(iniFile)
        {
        }

        /// <summary>
        /// The key read as an integer; defaultValue when it is missing or not an integer.
        /// </summary>
        public int GetInt32(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetString(section, key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                ? value
                : defaultValue;
        }

        public short GetInt16(string section, string key, short defaultValue)
        {
            short value;
            return short.TryParse(GetString(section, key, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
                ? value
                : defaultValue;
        }
    }
}
