/*
 * Exposes to COM clients, through a dual interface with fixed dispatch IDs 1 to 8, read-only
 * descriptive data for a truss connection: its name, connector and joint types with descriptions,
 * a joint acronym and design code strings.
 */
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Framework;

[ComVisible(true), Guid("CB5641DB-9031-4EA5-B730-8628B0C7E66F")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface ISteelTrussConnectionClassData
{
    [DispId(1)]
    string ConnectorName { get; }

    [DispId(2)]
    TrussConnectorType ConnectorType { get; }

    [DispId(3)]
    TrussJointType JointType { get; }

    [DispId(4)]
    string ConnectorTypeDescription { get; }

    [DispId(5)]
    string JointTypeDescription { get; }

    [DispId(6)]
    string JointTypeAcronym { get; }

    [DispId(7)]
    string DesignStandard { get; }

    [DispId(8)]
    string AvailableDesignCodes { get; }
}
