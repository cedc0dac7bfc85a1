/*
 * Shows a save-file dialog through WinForms, Telerik or the WPF Win32 dialog, picked by the
 * inherited UseFrameworkType value. The caller's SaveFileDialogSettings object is read to set up
 * the dialog and is also written: the constructor replaces its Title, and an accepted dialog
 * writes the chosen path back to its FileName. The caller reads the result from that same settings
 * object after ShowDialog returns true.
 */
using System.Windows;
using System.Windows.Controls;
using Bentley.Staad.Gui.Shared.Helpers;
using Bentley.Staad.Localization;
using Microsoft.Win32;
using Telerik.Windows.Controls;
using WinForm = System.Windows.Forms;

namespace Bentley.Staad.Gui.Shared.Dialogs
{
    public sealed class SaveFileDialogWrapper : FileDialogWrapperBase
    {
        #region Fields
        /// <summary>
        /// Holds the caller's settings object itself, so every change made here shows up in the
        /// caller's instance.
        /// </summary>
        private readonly SaveFileDialogSettings _settings;
        #endregion

        #region Constructors
        public SaveFileDialogWrapper(SaveFileDialogSettings settings)
        {
            _settings = settings;
            // Replaces any title the caller set, so every dialog from this wrapper shows the
            // localized Save As label.
            _settings.Title = StaadStringResources.Label_SaveAs;
        }
        #endregion

        #region Public methods
        public bool ShowDialog(Window owner)
        {
            // With a null owner, the dialog is parented to the application's main window instead.
            if (owner == null)
            {
                owner = Application.Current.MainWindow;
            }

            // Only WinForm and Telerik are tested by name; any other value, including values added
            // to the enum later, uses the WPF Win32 dialog.
            if (UseFrameworkType == DialogFrameworkTypes.WinForm)
            {
                return ShowWinFormDialog(owner);
            }
            else if (UseFrameworkType == DialogFrameworkTypes.Telerik)
            {
                return ShowWpfTelerikDialog(owner);
            }
            
            return ShowWpfWin32Dialog(owner);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Any result other than Cancel counts as accepted here, and the chosen path is copied back
        /// into the settings.
        /// </summary>
        private bool ShowWinFormDialog(Window owner)
        {
            var winFormSaveFileDialog = new WinForm.SaveFileDialog
            {
                Title = _settings.Title,
                DefaultExt = _settings.DefaultExt,
                Filter = _settings.Filter,
                AddExtension = _settings.AddExtension,
                CheckFileExists = _settings.CheckFileExists,
                CheckPathExists = _settings.CheckPathExists,
                OverwritePrompt = _settings.OverwritePrompt,
                CreatePrompt = _settings.CreatePrompt,
                FileName = _settings.FileName
            };

            // WinForms ShowDialog takes an IWin32Window, so the WPF owner is wrapped before it is
            // passed in.
            var winForm = new Win32WindowWrapper(owner);
            if (winFormSaveFileDialog.ShowDialog(winForm) == WinForm.DialogResult.Cancel)
            {
                return false;
            }

            _settings.FileName = winFormSaveFileDialog.FileName;
            return true;
        }

        private bool ShowWpfWin32Dialog(Window owner)
        {
            SaveFileDialog wpfSaveFileDialog = new SaveFileDialog
            {
                Title = _settings.Title,
                DefaultExt = _settings.DefaultExt,
                Filter = _settings.Filter,
                AddExtension = _settings.AddExtension,
                CheckFileExists = _settings.CheckFileExists,
                CheckPathExists = _settings.CheckPathExists,
                OverwritePrompt = _settings.OverwritePrompt,
                CreatePrompt = _settings.CreatePrompt,
                FileName = _settings.FileName
            };

            bool? dialogResult = wpfSaveFileDialog.ShowDialog(owner);
            // The result is nullable, so a false result and a null result both return false and
            // leave FileName as it was.
            if (dialogResult != true)
            {
                return false;
            }

            _settings.FileName = wpfSaveFileDialog.FileName;
            return true;
        }

        /// <summary>
        /// Unlike the other two paths, this one passes InitialDirectory, and it does not pass
        /// AddExtension, the two Check flags or the two prompt flags.
        /// </summary>
        private bool ShowWpfTelerikDialog(ContentControl owner)
        {
            var wpfSaveFileDialog = new RadSaveFileDialog
            {
                Header = _settings.Title,
                InitialDirectory = _settings.InitialDirectory,
                DefaultExt = _settings.DefaultExt,
                Filter = _settings.Filter,
                FileName = _settings.FileName,
                LoadDrivesInBackground = true,
                ShowNetworkLocations = true,
                Owner = owner
            };

            // The return value of ShowDialog is not used; acceptance is read from the DialogResult
            // property afterwards.
            wpfSaveFileDialog.ShowDialog();
            var dialogResult = wpfSaveFileDialog.DialogResult;
            if (dialogResult != true)
            {
                return false;
            }

            _settings.FileName = wpfSaveFileDialog.FileName;
            return true;
        }
        #endregion
    }
}
