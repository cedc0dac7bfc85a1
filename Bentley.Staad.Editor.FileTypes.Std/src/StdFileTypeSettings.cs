/*
 * Defines the STD defaults for the shared file-type settings: the .STD file type, editor colors
 * and font, and a syntax color entry for each STD classification type.
 */
using Bentley.Staad.Editor.FileTypes.Std.Text.Tagging;
using Bentley.Staad.Editor.Shared.FileTypes.Data;
using Bentley.Staad.SharedUtilities.Managed;

namespace Bentley.Staad.Editor.FileTypes.Std
{
    public class StdFileTypeSettings : FileTypeSettings
    {
        #region Constructor

        public StdFileTypeSettings()
        {
            FileType = StdFileTypeModule.STD_FILE_EXT;
        }

        #endregion

        protected override void OnSetDefaultSettings()
        {
            GeneralSettings.BackgroundColor = "White";
            // This is an ARGB hex string, which StdFileLanguage converts to a brush for the
            // current-line highlight.
            GeneralSettings.LineHighlightColor = "#FFDDD9C2";

            FontSettings.FontFamily = "Consolas";
            FontSettings.FontSize = 11;

            var classificationTypeList = StdFileClassificationTypes.GetClassificationTypeList();
            foreach (var classificationType in classificationTypeList)
            {
                // Each entry pairs a classification type with its default color and display text
                // from StdFileClassificationTypes.
                SyntaxColorSettings.AddSyntaxColorItem(classificationType, StdFileClassificationTypes.GetDefaultColor(classificationType), StdFileClassificationTypes.GetDisplayText(classificationType));
            }
        }
    }
}
