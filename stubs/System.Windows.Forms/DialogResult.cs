// Stand-in for Windows Forms (no net10.0 build of it runs on Linux): a dialog's outcome.
namespace System.Windows.Forms
{
    public enum DialogResult
    {
        None,
        OK,
        Cancel
    }
}
