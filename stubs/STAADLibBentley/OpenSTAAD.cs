// Stand-in for the desktop program's automation type library (STAADLibBentley): the application object, its members those of IOpenSTAAD (096's copy).
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [ComImport]
    [Guid("B2265F55-8E80-4DE5-B108-34AC9B63F090")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OpenSTAAD : IOpenSTAAD
    {
    }
}
