namespace SteelFrameConnectionElements;

/// <summary>
/// The layout of a bolted end plate over the beam flanges.
/// </summary>
public enum ExtendedPlateConfiguration
{
    FlushStiffened = 0,
    FlushUnstiffened = 1,
    Noncontinuous = 2,
    // Which flanges a beam's end plate extends past (102's and 104's names).
    NoneExtended = 3,
    BothFlangeExtended = 4,
    TopFlangeExtended = 5,
    BottomFlangeExtended = 6
}

/// <summary>
/// How the beam on the other side of a moment connection is connected.
/// </summary>
public enum MomentConnectorTypes
{
    E = 0,
    F = 1
}

/// <summary>
/// Where the transverse stiffeners of a column web sit.
/// </summary>
public enum TransverseStiffenerLocation
{
    None = 0,
    AlignedWithBeamTopFlange = 1,
    AlignedWithBeamBottomFlange = 2,
    BetweenBeamFlanges = 3
}

/// <summary>
/// The kind of stiffening of a column's web panel zone.
/// </summary>
public enum WebStiffenerType
{
    WSlabEdge = 0,
    WCenteredOnWebPlyCenter = 1
}

/// <summary>
/// Where a web doubler plate is placed.
/// </summary>
public enum WebDoublerLocation
{
    WebPanelZone = 0,
    SupportFlange = 1
}
