/*
 * Holds the options shared by the open and save dialog settings classes, including the selected
 * file or files, which a dialog wrapper writes back after a confirmed choice.
 */
namespace Bentley.Staad.Gui.Shared.Helpers
{
    public abstract class FileDialogSettings
    {
        public bool AddExtension { get; set; }

        public bool CheckFileExists { get; set; }

        public bool CheckPathExists { get; set; }

        public string DefaultExt { get; set; }

        public string FileName { get; set; }

        public string[] FileNames { get; set; }

        public string Filter { get; set; }

        public string InitialDirectory { get; set; }

        public string Title { get; set; }
    }
}
