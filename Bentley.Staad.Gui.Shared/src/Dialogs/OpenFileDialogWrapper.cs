/*
 * Shows an open-file dialog through WinForms, WPF or Telerik, as chosen by UseFrameworkType, and
 * writes the chosen file or files back into the caller's OpenFileDialogSettings. Each path copies
 * the settings onto a new dialog, shows it modally over the owner window and returns true only on
 * confirmation. On success the WinForms and WPF paths fill FileNames when Multiselect is set and
 * FileName otherwise, while the Telerik path fills only FileName.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Bentley.Staad.Gui.Shared.Helpers;
using Telerik.Windows.Controls;
using Bentley.Staad.Localization;

namespace Bentley.Staad.Gui.Shared.Dialogs
{
    public sealed class OpenFileDialogWrapper: FileDialogWrapperBase
    {
        #region Constructor and finalizer

        private readonly OpenFileDialogSettings _settings;

        public OpenFileDialogWrapper(OpenFileDialogSettings settings)
        {
            _settings = settings;

            // Replaces any caller-set Title with the localized label before any dialog is built.
            _settings.Title = StaadStringResources.Label_Open;
        }

        #endregion

        #region Operation

        public bool ShowDialog(Window owner)
        {
            if (owner == null)
            {
                // A null owner falls back to the application's main window.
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

            // The default path for Wpf and for any value other than WinForm and Telerik.
            return ShowWpfWin32Dialog(owner);
        }

        private bool ShowWinFormDialog(Window owner)
        {
            var dlg = new OpenFileDialog
            {
                Title = _settings.Title,
                InitialDirectory = _settings.InitialDirectory,
                DefaultExt = _settings.DefaultExt,
                Filter = _settings.Filter,
                Multiselect = _settings.Multiselect,
                CheckFileExists = _settings.CheckFileExists,
                CheckPathExists = _settings.CheckPathExists
            };

            // The WPF owner is wrapped into an IWin32Window because the WinForms dialog takes its
            // parent as a window handle.
            var result = dlg.ShowDialog(new Win32WindowWrapper(owner));
            // Only Cancel is a refusal; any other result writes the selection back.
            if (result == DialogResult.Cancel)
                return false;

            // Only one of FileNames and FileName is written, so the other keeps whatever value it
            // held before.
            if (_settings.Multiselect)
            {
                _settings.FileNames = dlg.FileNames;
            }
            else
            {
                _settings.FileName = dlg.FileName;
            }

            return true;
        }

        private bool ShowWpfWin32Dialog(Window owner)
        {
            var dlg = new Microsoft.Win32.OpenFileDialog
            {
                Title = _settings.Title,
                InitialDirectory = _settings.InitialDirectory,
                DefaultExt = _settings.DefaultExt,
                Filter = _settings.Filter,
                Multiselect = _settings.Multiselect,
                CheckFileExists = _settings.CheckFileExists,
                CheckPathExists = _settings.CheckPathExists
            };

            var result = dlg.ShowDialog(owner);
            // ShowDialog returns a nullable bool here, and both null and false count as a cancel.
            if (result != true)
                return false;

            if (_settings.Multiselect)
            {
                _settings.FileNames = dlg.FileNames;
            }
            else
            {
                _settings.FileName = dlg.FileName;
            }

            return true;
        }

        private bool ShowWpfTelerikDialog(ContentControl owner)
        {
            // CheckFileExists and CheckPathExists are not passed to this dialog; only the title,
            // folder, extension, filter and multiselect flag are.
            var dlg = new RadOpenFileDialog
            {
                Header = _settings.Title,
                InitialDirectory = _settings.InitialDirectory,
                DefaultExt = _settings.DefaultExt,
                Filter = _settings.Filter,
                Multiselect = _settings.Multiselect,

                LoadDrivesInBackground = true,
                ShowNetworkLocations = true,
                Owner = owner
            };

            // The return value of ShowDialog is ignored and DialogResult is read afterwards.
            dlg.ShowDialog();

            var result = dlg.DialogResult;
            if (result == null || result.Value == false)
                return false;

            // Only FileName is set on this path, even when Multiselect is true.
            _settings.FileName = dlg.FileName;
            return true;
        }
        #endregion
    }
}
