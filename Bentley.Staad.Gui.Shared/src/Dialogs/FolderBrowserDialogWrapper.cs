/*
 * Lets a user pick a folder through a WinForms, WPF or Telerik dialog, as chosen by
 * UseFrameworkType. The caller's FolderBrowserDialogSettings object is shared with the wrapper:
 * its SelectedPath seeds the dialog and receives the chosen folder. ShowDialog returns true only
 * when the user confirms, and only then is SelectedPath changed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Bentley.Staad.Gui.Shared.Helpers;
using Bentley.Staad.Utils.Dialogs;
using Bentley.Staad.Localization;


namespace Bentley.Staad.Gui.Shared.Dialogs
{
    public sealed class FolderBrowserDialogWrapper: FileDialogWrapperBase
    {
        #region Constructor and finalizer

        private readonly FolderBrowserDialogSettings _settings;

        public FolderBrowserDialogWrapper(FolderBrowserDialogSettings settings)
        {
            // The settings object is kept by reference, so the caller reads the result from the
            // same instance it passed in.
            _settings = settings;

            // Overwrites any Description the caller set, so every path shows the localized prompt;
            // the Telerik dialog uses it as its header.
            _settings.Description = StaadStringResources.Prompt_SelectFolder;
        }
        #endregion

        #region Operation

        public bool ShowDialog(Window owner)
        {
            if (owner == null)
            {
                 // A null owner falls back to the application's main window, so the dialog is
                 // still parented.
                 owner = System.Windows.Application.Current.MainWindow;
            }

            if (UseFrameworkType == DialogFrameworkTypes.WinForm)
            {
                return ShowWinFormDialog(owner);
            }

            if (UseFrameworkType == DialogFrameworkTypes.Telerik)
            {
                return ShowWpfTelerikDialog(owner);
            }

            // Covers Wpf and any other value, so a new enum member without its own branch lands
            // here.
            return ShowWpfWin32Dialog(owner);
        }

        private bool ShowWinFormDialog(Window owner)
        {
            var fbd = new FolderBrowserDialog
            {
                SelectedPath = _settings.SelectedPath
            };

            var result = fbd.ShowDialog(new Win32WindowWrapper(owner));
            // Only Cancel counts as a refusal; any other DialogResult is treated as a selection.
            if (result == DialogResult.Cancel)
                return false;

            _settings.SelectedPath = fbd.SelectedPath;
            return true;
        }

        private bool ShowWpfWin32Dialog(Window owner)
        {
            var dlg = new VistaFolderBrowserDialog
            {
                SelectedPath = _settings.SelectedPath
            };

            var result = dlg.ShowDialog(owner);
            // Only an explicit false keeps SelectedPath as it was.
            if (result == false)
                return false;

            _settings.SelectedPath = dlg.SelectedPath;
            return true;
        }

        private bool ShowWpfTelerikDialog(ContentControl owner)
        {
            var dlg = new Telerik.Windows.Controls.RadOpenFolderDialog
            {
                InitialDirectory = _settings.SelectedPath,
                FileName = _settings.SelectedPath,
                Header = _settings.Description,

                LoadDrivesInBackground = true,
                ShowNetworkLocations = true,
                Owner = owner
            };

            // The return value of ShowDialog is ignored and DialogResult is read afterwards; null
            // and false both count as a cancel.
            dlg.ShowDialog();

            var result = dlg.DialogResult;
            if (result == null || result.Value == false)
                return false;

            // The Telerik dialog returns the chosen folder in FileName, which was also seeded with
            // the current path.
            _settings.SelectedPath = dlg.FileName;
            return true;
        }
        #endregion
    }
}
