/*
 * Holds ANL display settings. The constructor tags them with the .ANL extension, and the defaults
 * hook sets the background, line highlight, font and one syntax color entry for each ANL
 * classification type.
 */
namespace Bentley.Staad.Editor.FileTypes.Anl
{
    using Bentley.Staad.Editor.FileTypes.Anl.Text.Tagging;
    using Bentley.Staad.Editor.Shared.FileTypes.Data;

    /// <summary>
    /// ANL File Type Settings
    /// </summary>
    public class AnlFileTypeSettings : FileTypeSettings
    {
        #region Constructors

        /// <summary>
        /// ANL File Type Settings constructor
        /// </summary>
        public AnlFileTypeSettings()
        {
            this.FileType = AnlFileTypeModule.ANL_FILE_EXT;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Set default settings
        /// </summary>
        protected override void OnSetDefaultSettings()
        {
            this.GeneralSettings.BackgroundColor = "White";
            this.GeneralSettings.LineHighlightColor = "#FFDDD9C2";
            this.FontSettings.FontFamily = "Consolas";
            this.FontSettings.FontSize = 11;

            // GetClassificationTypeList reflects over the public static fields of
            // AnlFileClassificationTypes, so every constant defined there gets a default entry
            // here; for example, Warning is added with color Blue and display text Warning Text.
            foreach (string l_syntax_type in AnlFileClassificationTypes.GetClassificationTypeList())
            {
                this.SyntaxColorSettings.AddSyntaxColorItem(l_syntax_type, AnlFileClassificationTypes.GetDefaultColor(l_syntax_type), AnlFileClassificationTypes.GetDisplayText(l_syntax_type));
            }
        }

        #endregion
    }
}
