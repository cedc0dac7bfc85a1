/*
 * Lets a host hand a native Win32 MSG to a handler so it can be checked as an accelerator key; the
 * handler reports through the ref handled flag.
 */
using System.Windows.Interop;

namespace Bentley.Staad.Gui.Shared.Interfaces
{
    public interface IAcceleratorKeyHandler
    {
        #region Public methods
        void TranslateNativeAccelerator(ref MSG msg, ref bool handled);
        #endregion
    }
}
