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
    F = 1,
    // The connector pieces 001's fully welded editor lists.
    WSHAPE = 2,
    WTEE = 3,
    CAP_PLATE = 4,
    FLANGE_PLATE = 5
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
    one_side = 6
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
    Two_Sided = 4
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
    One_Sided_Ext = 3
}
