namespace Bentley.Staad.Editor.Shared.Data
{
    /// <summary>
    /// Static class to hold the key names for various key-value pairs that
    /// are present in the app.config of the project.
    /// </summary>
    public static class AppSettingsKeyNames
    {
        /// <summary>
        /// This must match the key used in the app.config appSettings section.
        /// </summary>
        public const string ApplicationName = "ApplicationName";
    }
}
