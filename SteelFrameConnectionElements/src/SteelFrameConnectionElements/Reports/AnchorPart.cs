/*
 * Two COM dual interfaces for anchor reporting: one exposes a single anchor part through eleven
 * read-only properties covering material, sizes, head, hook, lock nut, locations and name; the
 * other is an indexed list of such parts.
 */
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Reports;

[ComVisible(true), Guid("DE5CBB95-E57F-4CEB-B265-F9C5A7EC5CF7")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAnchorPart
{
    [DispId(1)]
    string Material { get; }

    [DispId(2)]
    double Diameter { get; }

    [DispId(3)]
    string AnchorType { get; }

    [DispId(4)]
    int AnchorCount { get; }

    [DispId(5)]
    string HeadType { get; }

    [DispId(6)]
    double Length { get; }

    [DispId(7)]
    double HookLength { get; }

    [DispId(8)]
    bool LockNut { get; }

    [DispId(9)]
    string ConnectorLocation { get; }

    [DispId(10)]
    string ElementLocation { get; }

    [DispId(11)]
    string AnchorName { get; }
}

[ComVisible(true), Guid("7E06953B-8260-4C08-A091-15190A43929A")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAnchorPartList
{
    [DispId(1)]
    int Count { get; }

    /// <summary>
    /// The index base and the behaviour for an out-of-range index are not fixed by this interface.
    /// </summary>
    [DispId(2)]
    IAnchorPart this[int Index] { get; }
}
