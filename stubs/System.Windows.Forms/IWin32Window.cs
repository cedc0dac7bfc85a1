// Stand-in for Windows Forms (no net10.0 build of it runs on Linux): a window that owns a dialog.
namespace System.Windows.Forms
{
    public interface IWin32Window
    {
        IntPtr Handle { get; }
    }
}
