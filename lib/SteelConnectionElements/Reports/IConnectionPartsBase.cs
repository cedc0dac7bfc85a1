using System.Runtime.InteropServices;

namespace SteelConnectionElements.Reports
{
    /// <summary>
    /// The parts list of a steel connection's report, as COM clients see it; each family of
    /// connections adds its own lists (the frame connections add the anchors).
    /// </summary>
    [ComVisible(true), Guid("1D0B7D6A-3C1E-4B8F-9B44-6A0C5E2F7A10")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IConnectionPartsBase
    {
    }
}
