/*
 * Adds the create and overwrite prompt flags used by save-file dialogs to the shared file
 * settings.
 */
namespace Bentley.Staad.Gui.Shared.Helpers
{
    public class SaveFileDialogSettings : FileDialogSettings
    {
        #region public methods

        public bool CreatePrompt { get; set; }

        public bool OverwritePrompt { get; set; }

        #endregion
    }
}
