/*
 * Opens folder, open-file and save-file dialogs from settings objects, including the
 * SaveFileDialogSettings type the save wrapper uses, and shows message boxes with WPF result
 * types.
 */
using System.Windows;
using Bentley.Staad.Gui.Shared.Helpers;

namespace Bentley.Staad.Gui.Shared.Interfaces
{
    public interface IDialogService
    {
        #region Public methods
        bool ShowFolderBrowserDialog(Window owner, FolderBrowserDialogSettings settings);
        bool ShowOpenFileBrowserDialog(Window owner, OpenFileDialogSettings settings);
        bool ShowSaveFileBrowserDialog(Window owner, SaveFileDialogSettings settings);

        /// <summary>
        /// Only message and caption are required; the rest default to an OK button, an asterisk
        /// icon and an OK default result. C# builds default values into each call site, so changing
        /// them only affects recompiled callers.
        /// </summary>
        MessageBoxResult ShowMessageBox(
            string message,
            string caption,
            MessageBoxButton button = MessageBoxButton.OK,
            MessageBoxImage icon = MessageBoxImage.Asterisk,
            MessageBoxResult defaultResult = MessageBoxResult.OK,
            MessageBoxOptions options = MessageBoxOptions.None);

        #endregion
    }
}
