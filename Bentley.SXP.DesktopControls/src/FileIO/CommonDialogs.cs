using Microsoft.Win32;

namespace Bentley.LorneRia.DesktopControls.FileIO
{
    /// <summary>
    /// The file dialogs of the desktop controls.
    /// </summary>
    public static class CommonDialogs
    {
        /// <summary>
        /// Asks for an existing file; false when cancelled.
        /// </summary>
        public static bool Open(string filter, string defaultExt, out string fileName, string title, string initialFileName)
        {
            var dialog = new OpenFileDialog
            {
                Filter = filter ?? string.Empty,
                DefaultExt = defaultExt ?? string.Empty,
                Title = title ?? string.Empty,
                FileName = initialFileName ?? string.Empty,
                CheckFileExists = true
            };
            bool accepted = dialog.ShowDialog() == true;
            fileName = accepted ? dialog.FileName : null;
            return accepted;
        }
    }
}
