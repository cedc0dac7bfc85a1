// Stand-in for the desktop program's automation type library (STAADLibBentley): a list of strings the application fills, read from index 1 to Count.
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [ComImport]
    [Guid("264058FF-DFAB-46B8-B49D-D8A04EEF3C5B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClass(typeof(OSStringListClass))]
    public interface OSStringList
    {
        int Count { get; }
        string GetByIndex(int index);
    }
}
