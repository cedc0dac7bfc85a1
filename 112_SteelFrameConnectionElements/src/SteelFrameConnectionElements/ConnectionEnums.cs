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
/// How a gusset is connected to a beam or a column.
/// </summary>
public enum GussetConnectorType
{
    None = 0,
    ClipAngle = 1,
    FinPlate = 2,
    SinglePlate = 3,
    ConnectorAngles = 4,
    BoltedAngle = 5,
    DWPlate = 6,
    FlangePlateAndWeb = 7,
    CompleteJointPenetration = 8,
    DoubleFilletWeld = 9,
    Welded = 10
}

/// <summary>
/// How a hollow brace's end is connected to its gusset.
/// </summary>
public enum HollowSectionEndConnectionType
{
    Bolted = 0,
    SlottedAndFilletWelded = 1,
    TeeEnd = 2,
    PlatedEnd = 3,
    EndChordFitting = 4,
    EndPlateConcentricWeld = 5,
    Unbound = 6
}

/// <summary>
/// The tee on a brace end.
/// </summary>
public enum EndTeeConnectorType
{
    T_Section = 0,
    BuiltUp = 1,
    BoltedTeePlate = 2,
    Welded = 3,
    Bolted = 4,
    Inverse_T = 5
}

/// <summary>
/// Where fillet welds are laid.
/// </summary>
public enum FilletArrangeType
{
    None = 0,
    Equal = 1,
    Two = 2,
    Three = 3,
    Both = 4,
    TopFlange = 5,
    BottomFlange = 6,
    TopAndBottomFlanges = 7,
    Web = 8,
    WebAndFlanges = 9,
    KArea = 10,
    Perimeter = 11,
    FILLETARRANGETYPE_ALLAROUND = 12,
    Contour = 13,
    DefaultValue = 14
}

/// <summary>
/// How a base plate is stiffened or fixed.
/// </summary>
public enum BasePlateType
{
    BasePlateNoStiffener = 0,
    BasePlateHorizontalStiffener = 1,
    BasePlateVerticalStiffener = 2,
    Free = 3,
    Welded = 4,
    Bolted = 5,
    WeldedAndStiffeners = 6,
    WeldedAndHaunches = 7
}

/// <summary>
/// Whether the gusset's size is given or worked out.
/// </summary>
public enum GussetDimensionCalculationMethod
{
    Manual = 0,
    Single = 1
}

/// <summary>
/// Where a base plate stands on its support.
/// </summary>
public enum BasePlateLocationOnSupport
{
    CenterXandY = 0,
    CenterX = 1,
    CenterY = 2,
    OutEdgeTowardsYMinus = 3,
    OutEdgeTowardsYPlus = 4,
    Roof = 5,
    AllAroundShape = 6,
    Both = 7,
    InsideContourOfHSS = 8,
    OutsideContourOfHSS = 9,
    TopFlange = 10,
    TopFlangeAndBackOfWeb = 11,
    TopFlangeAndBetweenFlanges = 12,
    TopFlangeAndFrontOfWeb = 13,
    TopFlangeAndInsideWebs = 14
}

/// <summary>
/// Which interface takes the uniform force method's moment.
/// </summary>
public enum UFMMomentAppliedToInterface
{
    BeamConnected = 0,
    BeamConnectedColumnGeometryRigid = 1,
    BeamAndColumnGeometryRigid = 2,
    ColumnConnectedBeamGeometryRigid = 3,
    OuterEdge = 4,
    Brace_Chord = 5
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
/// What the anchors keep while the base plate is optimized.
/// </summary>
public enum BasePlateAnchorsOptimization
{
    None = 0,
    ParentColumn = 1,
    Diameter = 2,
    NumberofAnchors = 3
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
/// Which axis a base plate is designed about.
/// </summary>
public enum BasePlateDesignAxisOption
{
    CalculateAlways = 0,
    PerpendicularToColumn = 1,
    ParalellToColumn = 2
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
/// A stiffener's kind.
/// </summary>
public enum TStiffenerType
{
    Plate = 0,
    RibPlates = 1,
    Welded = 2
}

/// <summary>
/// How a shear lug stands under the plate.
/// </summary>
public enum BasePlateShearLugOrientation
{
    OrientedLengthwise = 0,
    OrientedCrosswise = 1
}

/// <summary>
/// A structure's seismic design category, from the least demanding (A) to the most (F).
/// </summary>
public enum SeismicDesignCategory
{
    A = 0,
    B = 1,
    C = 2,
    D = 3,
    E = 4,
    F = 5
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

/// <summary>
/// How the bearing pressure under a base plate is taken to spread.
/// </summary>
public enum BasePlatePressureDistributionTypes
{
    BrickStress = 0
}
