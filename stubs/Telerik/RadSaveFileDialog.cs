// Stand-in for Telerik UI for WPF's RadSaveFileDialog (Telerik.Windows.Controls), which is not served:
// shows the WPF Win32 save-file dialog and keeps the Telerik members its callers set and read.
using System.Windows;
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadSaveFileDialog
    {
        public string Header { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultExt { get; set; }
        public string Filter { get; set; }
        public string FileName { get; set; }
        public bool LoadDrivesInBackground { get; set; }
        public bool ShowNetworkLocations { get; set; }
        public ContentControl Owner { get; set; }
        public bool? DialogResult { get; private set; }

        public void ShowDialog()
        {
            var dlg = new Microsoft.Win32.SaveFileDialog
            {
                Title = Header,
                InitialDirectory = InitialDirectory,
                DefaultExt = DefaultExt,
                Filter = Filter,
                FileName = FileName
            };

            var owner = Owner == null ? null : Window.GetWindow(Owner);
            DialogResult = owner == null ? dlg.ShowDialog() : dlg.ShowDialog(owner);
            if (DialogResult == true)
            {
                FileName = dlg.FileName;
            }
        }
    }
}
