/*
 * Records which dialog implementation a derived wrapper shows, starting as Wpf; the derived
 * ShowDialog methods run the WinForm or Telerik path for those values and the Wpf path for any
 * other value.
 */
using Bentley.Staad.Gui.Shared.Helpers;
using System.Windows.Controls;

namespace Bentley.Staad.Gui.Shared.Dialogs
{
    public class FileDialogWrapperBase
    {
        #region Constructor and finalizer

        public FileDialogWrapperBase()
        {
            UseFrameworkType = DialogFrameworkTypes.Wpf;
        }

        #endregion

        public DialogFrameworkTypes UseFrameworkType { get; set; }

        public enum DialogFrameworkTypes
        {
            Wpf = 0,

            WinForm = 1,

            Telerik = 2
        }
    }
}
