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
    BottomFlangeExtended = 6,
    // 104's (GB) end plate layouts.
    FlushedSingleCurvature = 7,
    ExtendedUnstiffenedConfiguration = 8,
    ExtendedOneWayConfiguration = 9,
    UnextendedStiffenedConfiguration = 10
}

/// <summary>
/// How the beam on the other side of a moment connection is connected.
/// </summary>
public enum MomentConnectorTypes
{
    E = 0,
    F = 1,
    // The connector pieces 001's fully welded editor lists.
    WSHAPE = 2,
    WTEE = 3,
    CAP_PLATE = 4,
    FLANGE_PLATE = 5,
    // 104's (GB) choices.
    ConnectorNone = 6,
    Unstiffened = 7,
    EndPlate = 8,
    ExtendedEndPlate = 9,
    ExtendedStiffened = 10,
    ExtendedUnstiffened = 11,
    FlushStiffened = 12,
    FlushUnstiffened = 13,
    EndPlateMoment = 14,
    Flange_Cover_Plate = 15,
    ClawAngles = 16,
    DWJoint = 17,
    Bolted = 18,
    Welded = 19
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
    // 001's fully welded editor's choices.
    Interior = 4,
    One_Sided_INT = 5,
    one_side = 6,
    // 104's (GB) choices.
    BothSides = 7,
    LeftSide = 8,
    RightSide = 9
}

/// <summary>
/// The kind of stiffening of a column's web panel zone.
/// </summary>
public enum WebStiffenerType
{
    WSlabEdge = 0,
    WCenteredOnWebPlyCenter = 1,
    // 001's fully welded editor's choices.
    None = 2,
    One_Sided = 3,
    Two_Sided = 4,
    // 104's (GB) choices.
    Doubler = 5,
    Diagonal = 6,
    ContinuityPlate = 7,
    Pair = 8,
    Single = 9
}

/// <summary>
/// Where a web doubler plate is placed.
/// </summary>
public enum WebDoublerLocation
{
    WebPanelZone = 0,
    SupportFlange = 1,
    // 001's fully welded editor's choices.
    Interior = 2,
    One_Sided_Ext = 3,
    // 104's (GB) choices.
    BothSides = 4,
    Doubler = 5,
    FullDepth = 6
}
