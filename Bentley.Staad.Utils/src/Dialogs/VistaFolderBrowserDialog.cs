/*
 * Lets the user pick a folder with the shell's common item dialog and returns it as a file-system
 * path. ShowDialog creates the COM dialog and adds the folder-picking and file-system-only flags
 * to its options. It opens the dialog at SelectedPath when that path parses to a shell item, shows
 * it modal to the owner window, and on OK writes the chosen item's path back to SelectedPath. The
 * nested declarations give the COM method layout these calls go through.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Bentley.Staad.Utils.Dialogs
{
    /// <summary>
    /// The folder picker of the Windows common item dialog (IFileOpenDialog with FOS_PICKFOLDERS).
    /// Windows only: the dialog is a COM object of the shell.
    /// </summary>
    public class VistaFolderBrowserDialog
    {
        private const uint FOS_PICKFOLDERS = 0x20;
        private const uint FOS_FORCEFILESYSTEM = 0x40;
        /// <summary>
        /// Makes GetDisplayName return a plain file-system path.
        /// </summary>
        private const uint SIGDN_FILESYSPATH = 0x80058000;
        /// <summary>
        /// Show returns this HRESULT when the user cancels, so cancelling is told apart from real
        /// failures.
        /// </summary>
        private const int ERROR_CANCELLED = unchecked((int)0x800704C7);

        /// <summary>
        /// The folder the dialog opens in, and after OK the folder chosen.
        /// </summary>
        public string SelectedPath { get; set; }

        /// <summary>
        /// True when a folder was chosen, false when the dialog was cancelled.
        /// </summary>
        public bool? ShowDialog(Window owner)
        {
            var dialog = (IFileOpenDialog)new FileOpenDialogCoClass();
            try
            {
                dialog.GetOptions(out uint options);
                // The dialog's existing options are kept and the two flags are ORed in.
                dialog.SetOptions(options | FOS_PICKFOLDERS | FOS_FORCEFILESYSTEM);
                if (!string.IsNullOrEmpty(SelectedPath))
                {
                    var iid = typeof(IShellItem).GUID;
                    // A path that does not resolve to a shell item is skipped, and the dialog
                    // opens without a preset folder.
                    if (SHCreateItemFromParsingName(SelectedPath, IntPtr.Zero, ref iid, out IShellItem folder) == 0)
                        dialog.SetFolder(folder);
                }

                // A zero handle shows the dialog with no owner window.
                var hwnd = owner != null ? new WindowInteropHelper(owner).Handle : IntPtr.Zero;
                int hr = dialog.Show(hwnd);
                if (hr == ERROR_CANCELLED)
                    return false;
                // Any other failing HRESULT is thrown as an exception.
                Marshal.ThrowExceptionForHR(hr);

                dialog.GetResult(out IShellItem item);
                item.GetDisplayName(SIGDN_FILESYSPATH, out IntPtr pszPath);
                SelectedPath = Marshal.PtrToStringUni(pszPath);
                // GetDisplayName allocates the string with the COM task allocator, so it is freed
                // here once copied into a managed string.
                Marshal.FreeCoTaskMem(pszPath);
                return true;
            }
            finally
            {
                // Releases the dialog on every path, including cancel and exceptions.
                Marshal.ReleaseComObject(dialog);
            }
        }

        [DllImport("shell32.dll", CharSet = CharSet.Unicode, PreserveSig = true)]
        private static extern int SHCreateItemFromParsingName(string pszPath, IntPtr pbc, ref Guid riid,
            out IShellItem ppv);

        [ComImport, Guid("DC1C5A9C-E88A-4dde-A5A1-60F82A20AEF7")]
        private class FileOpenDialogCoClass
        {
        }

        /// <summary>
        /// Methods are declared in vtable order, unused ones included, because COM calls go by slot
        /// position; removing or reordering one breaks every later call.
        /// </summary>
        [ComImport, Guid("d57c7288-d4ad-4768-be02-9d969532d960"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IFileOpenDialog
        {
            /// <summary>
            /// PreserveSig lets cancel come back as an HRESULT instead of an exception.
            /// </summary>
            [PreserveSig] int Show(IntPtr hwndOwner);
            void SetFileTypes(uint cFileTypes, IntPtr rgFilterSpec);
            void SetFileTypeIndex(uint iFileType);
            void GetFileTypeIndex(out uint piFileType);
            void Advise(IntPtr pfde, out uint pdwCookie);
            void Unadvise(uint dwCookie);
            void SetOptions(uint fos);
            void GetOptions(out uint pfos);
            void SetDefaultFolder(IShellItem psi);
            void SetFolder(IShellItem psi);
            void GetFolder(out IShellItem ppsi);
            void GetCurrentSelection(out IShellItem ppsi);
            void SetFileName([MarshalAs(UnmanagedType.LPWStr)] string pszName);
            void GetFileName([MarshalAs(UnmanagedType.LPWStr)] out string pszName);
            void SetTitle([MarshalAs(UnmanagedType.LPWStr)] string pszTitle);
            void SetOkButtonLabel([MarshalAs(UnmanagedType.LPWStr)] string pszText);
            void SetFileNameLabel([MarshalAs(UnmanagedType.LPWStr)] string pszLabel);
            void GetResult(out IShellItem ppsi);
        }

        /// <summary>
        /// Only the first three slots are declared; GetDisplayName is the last one called.
        /// </summary>
        [ComImport, Guid("43826D1E-E718-42EE-BC55-A1E261C37BFE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface IShellItem
        {
            void BindToHandler(IntPtr pbc, ref Guid bhid, ref Guid riid, out IntPtr ppv);
            void GetParent(out IShellItem ppsi);
            void GetDisplayName(uint sigdnName, out IntPtr ppszName);
        }
    }
}
