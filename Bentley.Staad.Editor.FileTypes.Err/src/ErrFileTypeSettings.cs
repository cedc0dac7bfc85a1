/*
 * Gives the ERR file type its settings, tied to the module's .ERR extension, with defaults of a
 * white background, a tinted current-line highlight and 11-point Courier New.
 */
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using System.ComponentModel;
using System.Windows.Media;

namespace Bentley.Staad.Editor.FileTypes.Err
{
    public class ErrFileTypeSettings : FileTypeSettings
    {
        public ErrFileTypeSettings()
        {
            FileType = ErrFileTypeModule.ERR_FILE_EXT;
        }

        protected override void OnSetDefaultSettings()
        {
            GeneralSettings.BackgroundColor = "White";
            // The colour is an ARGB hex string, with FF alpha making it fully opaque.
            GeneralSettings.LineHighlightColor = "#FFDDD9C2";

            FontSettings.FontFamily = "Courier New";
            FontSettings.FontSize = 11.0;
        }
    }
}
