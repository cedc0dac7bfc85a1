using System.IO;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// The INI files of the programs. StaadPro is the user's editable configuration folder
    /// (setting ConfigDirectory); StaadProProgramData is the installed copy kept as reference for
    /// resets (setting ProgramDataConfigDirectory).
    /// </summary>
    public static class IniConfig
    {
        public static IniFileConfig StaadPro =>
            new IniFileConfig(Settings.Get("ConfigDirectory", Path.Combine(DirectoryConfig.UserDataDirectory, "Config")));

        public static IniFileConfig StaadProProgramData =>
            new IniFileConfig(Settings.Get("ProgramDataConfigDirectory",
                Path.Combine(DirectoryConfig.ProgramDataDirectory, "Config")));

        public static SectionsIniConfig Sections => new SectionsIniConfig();
    }

    /// <summary>
    /// The INI files of one configuration folder.
    /// </summary>
    public class IniFileConfig
    {
        public IniFileConfig(string configDirectory)
        {
            ConfigDirectory = configDirectory;
        }

        public string ConfigDirectory { get; }

        /// <summary>
        /// The program's main INI file (base units and general options).
        /// </summary>
        public string FilePath => Path.Combine(ConfigDirectory, "StaadPro.ini");

        /// <summary>
        /// The list of design and load-combination codes.
        /// </summary>
        public string CodesIniPath => Path.Combine(ConfigDirectory, "Codes.ini");

        /// <summary>
        /// Folder of the per-code INI files; it ends with a separator, as callers append file
        /// names directly.
        /// </summary>
        public string DesignCodesIniDir => DirectoryConfig.WithSeparator(Path.Combine(ConfigDirectory, "DesignCodes"));
    }

    /// <summary>
    /// The INI file of the user's custom section databases (setting CustomSectionsIni).
    /// </summary>
    public class SectionsIniConfig
    {
        public string CustomIniPath =>
            Settings.Get("CustomSectionsIni", Path.Combine(IniConfig.StaadPro.ConfigDirectory, "CustomSections.ini"));
    }
}
