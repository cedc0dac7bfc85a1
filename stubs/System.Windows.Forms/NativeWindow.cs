// Stand-in for Windows Forms (no net10.0 build of it runs on Linux): wraps a native window handle.
namespace System.Windows.Forms
{
    public class NativeWindow : IWin32Window
    {
        public IntPtr Handle { get; private set; }

        public void AssignHandle(IntPtr handle)
        {
            Handle = handle;
        }
    }
}
