// Stand-in for Windows Forms (no net10.0 build of it runs on Linux): the common file dialog. There is
// no desktop here to show it on, so no file can be picked and ShowDialog reports Cancel.
namespace System.Windows.Forms
{
    public abstract class FileDialog : IDisposable
    {
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string Filter { get; set; }
        public int FilterIndex { get; set; }
        public bool RestoreDirectory { get; set; }
        public string FileName { get; set; } = string.Empty;

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return DialogResult.Cancel;
        }

        public void Dispose()
        {
        }
    }

}
