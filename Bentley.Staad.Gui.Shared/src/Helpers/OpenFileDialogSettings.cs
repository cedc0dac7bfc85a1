/*
 * Adds the multi-select flag, which decides whether wrappers return FileNames or FileName.
 */
namespace Bentley.Staad.Gui.Shared.Helpers
{
    public class OpenFileDialogSettings : FileDialogSettings
    {
        #region public methods

        public bool Multiselect { get; set; }

        #endregion
    }
}
