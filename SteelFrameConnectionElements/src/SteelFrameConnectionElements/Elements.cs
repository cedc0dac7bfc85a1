using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements;

/// <summary>
/// Direction of a slotted hole's long axis.
/// </summary>
public enum SlotDirection
{
    Horizontal = 0,
    Vertical = 1,
    ParallelToForce = 2,
    PerpendicularToForce = 3,
    AlongLongerLegs = 4,
    AlongShorterLegs = 5,
    None = 6
}

public enum HoleTypes
{
    Standard = 0,
    Oversize = 1,
    ShortSlot = 2,
    LongSlot = 3,
    // K3: 104's hole type list.
    StandardHoleinCombinationWithSlotHoles = 4
}

/// <summary>
/// How a connection part is joined to a member.
/// </summary>
public enum ConnectionTypes
{
    Bolted = 0,
    Welded = 1,
    // K3: the plate types a connector plate carries and the moment connection (104).
    ShearTab = 2,
    WebClip = 3,
    BlockShear = 4,
    EndPlate = 5,
    Full = 6,
    MomentConnection = 7
}

/// <summary>
/// The plate kinds the 3D view colours differently.
/// </summary>
public enum PlateTypes
{
    Plate = 0,
    Gusset = 1,
    Stiffener = 2
}

/// <summary>
/// The weld kinds the drawings tell apart.
/// </summary>
public enum WeldTypeDraw
{
    None = 0,
    Fillet = 1,
    Groove = 2,
    Flare_Bevel = 3,
    Full_groove = 4,
    GroovedPartialPenetration = 5,
    // K3: 104's flange plate welds.
    WeldInterrupted = 6,
    TopGrooveBottomFillet = 7
}

public enum AnchorTypes
{
    Normal = 0,
    Headed = 1,
    Bent = 2
}

public enum AnchorHeadTypes
{
    Hexagonal = 0,
    Square = 1
}

public enum BasePlateAnchorsGeometry
{
    None = 0,
    OneRowAlongShapeOutside = 1,
    TwoRowsAlongShapeOutside = 2,
    Full2DMatrixOutsideShape = 3,
    TwoRowsOfTwoAnchors = 4
}

/// <summary>
/// The side of the base plate along which hooked anchors point.
/// </summary>
public enum BasePlateAnchorsHookOrientation
{
    Longitudinal = 0,
    Transversal = 1
}

/// <summary>
/// How a column stands in a frame joint: web parallel or perpendicular to the front axis.
/// </summary>
public enum SupportOrientation
{
    WebParallelToFrontAxis = 0,
    WebPerpendicularToFrontAxis = 1
}

/// <summary>
/// A brace section's rotation about its own axis.
/// </summary>
public enum BraceRotationAngle
{
    Angle0 = 0,
    Angle90 = 1,
    Angle180 = 2,
    Angle270 = 3,
    Free = 4
}

/// <summary>
/// Which member face a frame joint's beam connects to.
/// </summary>
public enum JointType
{
    BeamToColumnFlange = 0,
    BeamToColumnWeb = 1,
    // K3 (104): the other supports and splices, and the bracing configurations of a gusset.
    BeamToGirder = 2,
    BeamSplice = 3,
    ColumnSplice = 4,
    Moment = 5,
    XJoint = 6,
    VJoint = 7,
    KJoint = 8,
    HJoint = 9
}

/// <summary>
/// The flange of a built-up I that a part sits on.
/// </summary>
public enum BuiltUpIFlangePosition
{
    None = 0,
    Top = 1,
    Bottom = 2
}

public enum PlateDirection
{
    NotConsidered = 0,
    PlateTypeNormalHorizontal = 1,
    PlateTypeAlongBeam = 2
}

/// <summary>
/// Position of a moment end plate's web gusset on the beam.
/// </summary>
public enum MEPBeamWebGussetPosition
{
    Top = 0,
    Bottom = 1
}

/// <summary>
/// The corners of a rectangular plate that are clipped.
/// </summary>
[Flags]
public enum CornerClip
{
    None = 0,
    TopLeft = 1,
    TopRight = 2,
    BottomLeft = 4,
    BottomRight = 8
}

/// <summary>
/// The braces a frame model joint has: combine with bitwise OR.
/// </summary>
[ComVisible(true), Guid("3E6B7D51-0A7F-4C52-9C43-6F0D8F2A9B11"), Flags]
public enum Braces
{
    None = 0,
    Brace1 = 1,
    Brace2 = 2,
    Brace3 = 4,
    Brace4 = 8
}

/// <summary>
/// The branches a frame chord-branches model joint has: combine with bitwise OR.
/// </summary>
[ComVisible(true), Guid("5C2A0F34-7B6E-4D0B-8E59-2B7C1A9D3E22"), Flags]
public enum BranchesOrientation
{
    None = 0,
    Branch1 = 1,
    Branch2 = 2,
    Branch3 = 4,
    Branch4 = 8,
    Branch5 = 16,
    Branch6 = 32
}

/// <summary>
/// Connector kinds of the truss connections (their class attribute names one by text).
/// </summary>
[ComVisible(true), Guid("9D1E4B72-3A5C-4F8E-B061-7E2D5C4A1F33")]
public enum TrussConnectorType
{
    TubularTruss = 0
}

/// <summary>
/// Joint kinds of the truss connections (their class attribute names one by text).
/// </summary>
[ComVisible(true), Guid("2F8C6A13-9E4B-4D71-A5B2-0C3E7F1D6B44")]
public enum TrussJointType
{
    TubularChordBranches = 0
}

/// <summary>
/// A rotation of a weld group drawing about the view axis.
/// </summary>
public enum Rotation
{
    None = 0,
    Rotate90 = 1,
    Rotate180 = 2,
    Rotate270 = 3
}

public enum AngleType
{
    Single = 0,
    Double = 1
}

/// <summary>
/// Rolled shapes or shapes welded of plates.
/// </summary>
public enum SectionType
{
    Standard = 0,
    Generic = 1
}

public enum PiceType
{
    Solid = 0,
    Hollow = 1
}

/// <summary>
/// The view of a DXF sheet a part is drawn in.
/// </summary>
public enum DxfDrawingView
{
    Front = 0,
    Lateral = 1,
    Top = 2
}

/// <summary>
/// How a member's section runs along it, or how it is made (the editors' beam types).
/// </summary>
public enum MemberSectionType
{
    UniformSection = 0,
    TaperedSection = 1,
    HaunchedSection = 2,
    Built_up = 3,
    Rolled = 4,
    DoubleChannels = 5,
    IWelded = 6,
    // K3: 104's member section list.
    HSS = 7
}

/// <summary>
/// Where a connector sits along the member it connects to.
/// </summary>
public enum ConnectionPosition
{
    Top = 0,
    CenterLocated = 1,
    Bottom = 2,
    // K3: the positions 104's connectors and plates name.
    Both = 3,
    Left = 4,
    Right = 5,
    UnSet = 6,
    Within = 7,
    MajorLeftFlange = 8,
    FirstPartInBeam = 9,
    FirstPartInSupport = 10,
    SecondPartInBeam = 11,
    SupportedBeam = 12
}
