using System.IO;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// The user's own settings, kept in section [UserSettings] of UserSettings.ini in the user's
    /// configuration folder (setting UserSettingsIni).
    /// </summary>
    public static class UserSettingsConfig
    {
        private const string Section = "UserSettings";

        private static INIFileManager Ini =>
            new INIFileManager(Settings.Get("UserSettingsIni",
                Path.Combine(IniConfig.StaadPro.ConfigDirectory, "UserSettings.ini")));

        /// <summary>
        /// Name of the colour theme; empty until one is chosen.
        /// </summary>
        public static string ApplicationTheme
        {
            get { return Ini.GetString(Section, "ApplicationTheme", string.Empty); }
            set
            {
                var ini = Ini;
                Directory.CreateDirectory(Path.GetDirectoryName(ini.INIFile));
                ini.WriteValue(Section, "ApplicationTheme", value);
            }
        }

        /// <summary>
        /// Font family of the application's windows.
        /// </summary>
        public static string ApplicationFont => Ini.GetString(Section, "ApplicationFont", "Segoe UI");

        /// <summary>
        /// The help document opened from the programs; by default the technical reference index in
        /// the help folder.
        /// </summary>
        public static string StaadProHelpDocument =>
            Ini.GetString(Section, "StaadProHelpDocument",
                Path.Combine(DirectoryConfig.HelpDirectory, "INDEX_TECHNICAL_REFERENCE.html"));
    }
}
