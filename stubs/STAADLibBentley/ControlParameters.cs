// Stand-in for the desktop program's automation type library (STAADLibBentley): the analysis control parameters, made by the caller (new ControlParameters()).
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [ComImport]
    [Guid("8295D269-3856-4AEA-8584-8ACE10FE1412")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [CoClass(typeof(ControlParametersClass))]
    public interface ControlParameters : IControlParameters
    {
    }
}
