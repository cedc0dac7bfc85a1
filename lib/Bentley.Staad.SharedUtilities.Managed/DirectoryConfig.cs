using System;
using System.IO;

namespace Bentley.Staad.SharedUtilities.Managed
{
    /// <summary>
    /// Folders the programs read and write. Each can be set by the setting of its own name (see
    /// Settings); the defaults lie under ProgramDirectory (the running program's folder),
    /// UserDataDirectory and ProgramDataDirectory.
    /// </summary>
    public static class DirectoryConfig
    {
        internal static string ProgramDirectory =>
            Settings.Get("ProgramDirectory", AppDomain.CurrentDomain.BaseDirectory);

        internal static string UserDataDirectory =>
            Settings.Get("UserDataDirectory",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SharedUtilities"));

        internal static string ProgramDataDirectory =>
            Settings.Get("ProgramDataDirectory",
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SharedUtilities"));

        /// <summary>
        /// Folder of the section databases and their info XML files.
        /// </summary>
        public static string StaadSectionDatabase =>
            Settings.Get("StaadSectionDatabase", Path.Combine(ProgramDirectory, "SectionDatabase"));

        /// <summary>
        /// The editor's per-user data folder. It ends with a separator, as callers append file
        /// names directly.
        /// </summary>
        public static string EditorAppData =>
            WithSeparator(Settings.Get("EditorAppData", Path.Combine(UserDataDirectory, "Editor")));

        /// <summary>
        /// Folder of the help pages.
        /// </summary>
        public static string HelpDirectory =>
            Settings.Get("HelpDirectory", Path.Combine(ProgramDirectory, "Help"));

        internal static string WithSeparator(string folder)
        {
            return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
        }
    }
}
