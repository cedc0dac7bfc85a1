namespace SteelFrameConnectionElements;

/// <summary>
/// The layout of a bolted end plate over the beam flanges.
/// </summary>
public enum ExtendedPlateConfiguration
{
    FlushStiffened = 0,
    FlushUnstiffened = 1,
    Noncontinuous = 2,
    FlushedSingleCurvature = 3,
    ExtendedUnstiffenedConfiguration = 4,
    ExtendedOneWayConfiguration = 5,
    UnextendedStiffenedConfiguration = 6,
    BothFlangeExtended = 7,
    BottomFlangeExtended = 8,
    TopFlangeExtended = 9,
    NoneExtended = 10
}

/// <summary>
/// How the beam on the other side of a moment connection is connected.
/// </summary>
public enum MomentConnectorTypes
{
    E = 0,
    F = 1,
    ConnectorNone = 2,
    Unstiffened = 3,
    EndPlate = 4,
    ExtendedEndPlate = 5,
    ExtendedStiffened = 6,
    ExtendedUnstiffened = 7,
    FlushStiffened = 8,
    FlushUnstiffened = 9,
    EndPlateMoment = 10,
    Flange_Cover_Plate = 11,
    ClawAngles = 12,
    DWJoint = 13,
    Bolted = 14,
    Welded = 15
}

/// <summary>
/// Where the transverse stiffeners of a column web sit.
/// </summary>
public enum TransverseStiffenerLocation
{
    None = 0,
    AlignedWithBeamTopFlange = 1,
    AlignedWithBeamBottomFlange = 2,
    BetweenBeamFlanges = 3,
    BothSides = 4,
    LeftSide = 5,
    RightSide = 6
}

/// <summary>
/// The kind of stiffening of a column's web panel zone.
/// </summary>
public enum WebStiffenerType
{
    WSlabEdge = 0,
    WCenteredOnWebPlyCenter = 1,
    None = 2,
    Doubler = 3,
    Diagonal = 4,
    ContinuityPlate = 5,
    Pair = 6,
    Single = 7
}

/// <summary>
/// Where a web doubler plate is placed.
/// </summary>
public enum WebDoublerLocation
{
    WebPanelZone = 0,
    SupportFlange = 1,
    BothSides = 2,
    Doubler = 3,
    FullDepth = 4
}
