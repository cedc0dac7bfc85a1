// Stand-in for the desktop program's automation type library (STAADLibBentley): the error information object; the members 096 calls, bound by name.
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [ComImport]
    [Guid("1AA1E25E-A604-414B-9C8B-5528CA229C0C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OSErrorInfo
    {
        string GetErrorDescription(int nSecProp);
        int GetLastError();
    }
}
