using Bentley.Staad.Editor.Shared.FileTypes.Data;

namespace Bentley.Staad.Editor.FileTypes.Log
{
    /// <summary>
    /// A model class used to persist user preferences.
    /// </summary>
    public class LogFileTypeSettings : FileTypeSettings
    {
        /// <summary>
        /// Constructs a new LogFileTypeSettings instance.
        /// </summary>
        public LogFileTypeSettings()
        {
            /* NOTE: (Required) Defines the Log File file extension name.
             */
            this.FileType = LogFileTypeModule.LOG_FILE_EXT;
        }

        /// <summary>
        /// Derived classes will be asked to create themselves with default settings.
        /// </summary>
        protected override void OnSetDefaultSettings()
        {
            GeneralSettings.BackgroundColor = "White";
            // The colour string is in #AARRGGBB form. FF is the alpha byte (fully opaque), and DD,
            // D9 and C2 are the red, green and blue bytes.
            GeneralSettings.LineHighlightColor = "#FFDDD9C2";
            // A fixed-width font keeps the columns of the log text aligned.
            FontSettings.FontFamily = "Courier New";
            FontSettings.FontSize = 11;
        }
    }
}
