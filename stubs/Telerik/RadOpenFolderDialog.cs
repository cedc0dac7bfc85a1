// Stand-in for Telerik UI for WPF's RadOpenFolderDialog (Telerik.Windows.Controls), which is not served:
// shows the Windows Forms folder browser and keeps the Telerik members its callers set and read.
using System.Windows.Controls;

namespace Telerik.Windows.Controls
{
    public class RadOpenFolderDialog
    {
        public string Header { get; set; }
        public string InitialDirectory { get; set; }
        public string FileName { get; set; }
        public bool LoadDrivesInBackground { get; set; }
        public bool ShowNetworkLocations { get; set; }
        public ContentControl Owner { get; set; }
        public bool? DialogResult { get; private set; }

        public void ShowDialog()
        {
            using (var dlg = new System.Windows.Forms.FolderBrowserDialog
            {
                Description = Header,
                SelectedPath = string.IsNullOrEmpty(FileName) ? InitialDirectory : FileName
            })
            {
                DialogResult = dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                if (DialogResult == true)
                {
                    FileName = dlg.SelectedPath;
                }
            }
        }
    }
}
