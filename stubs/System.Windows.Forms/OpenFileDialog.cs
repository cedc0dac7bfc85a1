// Stand-in for Windows Forms (no net10.0 build of it runs on Linux): see FileDialog.
namespace System.Windows.Forms
{
    public class OpenFileDialog : FileDialog
    {
    }
}
