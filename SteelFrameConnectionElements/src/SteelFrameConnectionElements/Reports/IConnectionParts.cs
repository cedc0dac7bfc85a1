/*
 * Extends the shared connection-parts base interface for COM clients with one read-only list of
 * anchor parts.
 */
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Reports;

[ComVisible(true), Guid("6EBB9911-9C10-4AE8-A064-59DECC61E12F")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IConnectionParts : SteelConnectionElements.Reports.IConnectionPartsBase
{
    [DispId(1)]
    IAnchorPartList Anchors { get; }
}
