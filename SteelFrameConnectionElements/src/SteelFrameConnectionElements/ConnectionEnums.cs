namespace SteelFrameConnectionElements;

/// <summary>
/// Where a brace meets a gusset joint: Right and Left pair horizontally, Top and Beam above them (the brace loads' first to fourth brace).
/// </summary>
public enum BracePosition
{
    Right = 0,
    Left = 1,
    Top = 2,
    Beam = 3
}

/// <summary>
/// Which connector of a gusset or base plate joint an interface force or a part belongs to.
/// </summary>
public enum ConnectorPosition
{
    DefaultValue = 0,
    RightPanel = 1,
    BeamEnd = 2,
    ColumnEnd = 3,
    BasePlateLeft = 4,
    BasePlateRight = 5,
    InternalLeftClipShear = 6,
    InternalLeftClipMoment = 7,
    InternalRightClipShear = 8,
    InternalRightClipMoment = 9
}

/// <summary>
/// How a beam stands against its girder.
/// </summary>
public enum GirderBeamAlignment
{
    Beam_Centerline_with_Column_Centerline = 0,
    UpperAligned = 1,
    None = 2,
    Top = 3,
    Bottom = 4
}

/// <summary>
/// The single plate's form.
/// </summary>
public enum SinglePlateTypes
{
    Continuous = 0,
    Extended = 1,
    BeamFlange = 2,
    Regular = 3,
    Slotted = 4,
    Standard = 5
}

/// <summary>
/// How a brace is connected to its gusset.
/// </summary>
public enum GussetToBraceConnectors
{
    Direct = 0,
    SplicePlate = 1,
    DWPlate = 2,
    None = 3,
    ClawAnglesBolted = 4,
    CompleteJointWeld = 5,
    Welded = 6
}

/// <summary>
/// The column axis a base plate's loads bend about.
/// </summary>
public enum BasePlateAxis
{
    StrongAxis = 0,
    WeakAxis = 1,
    MajorAxis = 2
}

/// <summary>
/// An anchor rod's diameter among the fractional-inch sizes, smallest first (13/16 in to 3 in).
/// </summary>
public enum AnchorDiameterSize
{
    SteelFractionalInchPoint8125 = 0,
    SteelFractionalInchPoint875 = 1,
    SteelFractionalInchPoint9375 = 2,
    SteelFractionalInch = 3,
    SteelFractionalInchOnePoint0625 = 4,
    SteelFractionalInchOnePoint125 = 5,
    SteelFractionalInchOnePoint25 = 6,
    SteelFractionalInchOnePoint375 = 7,
    SteelFractionalInchOnePoint5 = 8,
    SteelFractionalInchOnePoint625 = 9,
    SteelFractionalInchOnePoint75 = 10,
    SteelFractionalInchOnePoint875 = 11,
    SteelFractionalInchTwo = 12,
    SteelFractionalInchTwoPoint0625 = 13,
    SteelFractionalInchTwoPoint125 = 14,
    SteelFractionalInchTwoPoint25 = 15,
    SteelFractionalInchTwoPoint375 = 16,
    SteelFractionalInchTwoPoint5 = 17,
    SteelFractionalInchTwoPoint625 = 18,
    SteelFractionalInchTwoPoint75 = 19,
    SteelFractionalInchTwoPoint875 = 20,
    SteelFractionalInchThree = 21
}

/// <summary>
/// The view of a joint's drawing whose dimensions a variable stands behind.
/// </summary>
public enum VariablesDefinitionLocation
{
    MainView = 0
}
