/*
 * Carries a folder dialog's prompt and the selected path, which FolderBrowserDialogWrapper reads
 * and updates.
 */
namespace Bentley.Staad.Gui.Shared.Helpers
{
    public class FolderBrowserDialogSettings
    {
        #region public methods

        public string Description { get; set; }

        public string SelectedPath { get; set; }

        public bool ShowNewFolderButton { get; set; }

        #endregion
    }
}
