namespace SteelFrameConnectionElements
{
/// <summary>
/// The connector between a gusset and its beam or column, as the AISC gusset editors list it.
/// </summary>
public enum GussetConnectorType
{
    // 0 to 4: the keys 099's CSA gusset editors store.
    DirectlyWelded = 0,
    None = 1,
    Angles = 2,
    SinglePlate = 3,
    Plate = 4,
    GC_BoltedFillerPlate = 5,
    GC_SinglePlate = 6,
    GC_WeldedFillerPlate = 7,
    GC_IWSectionConnector = 8,
    GC_AngleConnector = 9,
    TWO_PLATES = 10,
    SINGLE_PLATE = 11,
    CLIP_ANGLE = 12,
    // 104's (GB) choices (its ClipAngle is the clip angle above).
    ClipAngle = CLIP_ANGLE,
    FinPlate = 14,
    ConnectorAngles = 15,
    BoltedAngle = 16,
    DWPlate = 17,
    FlangePlateAndWeb = 18,
    CompleteJointPenetration = 19,
    DoubleFilletWeld = 20,
    Welded = 21
}

/// <summary>
/// Where the fillet welds of a flange plate run.
/// </summary>
public enum FilletArrangeType
{
    // The keys 099's flange plate splice editor stores.
    AtEndsOfPlate = 1,
    AroundPlate = 3,
    // 104's (GB) choices.
    None = 4,
    Equal = 5,
    Two = 6,
    Three = 7,
    Both = 8,
    TopFlange = 9,
    BottomFlange = 10,
    TopAndBottomFlanges = 11,
    Web = 12,
    WebAndFlanges = 13,
    KArea = 14,
    Perimeter = 15,
    FILLETARRANGETYPE_ALLAROUND = 16,
    Contour = 17,
    DefaultValue = 18
}

/// <summary>
/// Seismic design category of the structure.
/// </summary>
public enum SeismicDesignCategory
{
    // 104's (GB) choices.
    A = 0,
    B = 1,
    C = 2,
    D = 3,
    E = 4,
    F = 5
}

/// <summary>
/// The moment frame system of the structure.
/// </summary>
public enum MomentFrameType
{
    // The keys the editors offer (0 to 3).
    None = 0,
    LimitedDuctility = 1,
    ModeratelyDuctile = 2,
    Ductile = 3
}

/// <summary>
/// Bolt layout of a moment splice of hollow sections.
/// </summary>
public enum HSSSpliceMomentBoltConfiguration
{
    Standard,
    Extended
}

/// <summary>
/// The braces a chevron gusset carries.
/// </summary>
public enum CVRBracesAvailable
{
}

/// <summary>
/// Outline of a base plate.
/// </summary>
public enum BasePlateShape
{
}

/// <summary>
/// Reinforcement of the anchors in the concrete.
/// </summary>
public enum AnchorReinforcementType
{
}

/// <summary>
/// Shear planes a bolt crosses.
/// </summary>
public enum ShearPlanes
{
    Single,
    Double
}

/// <summary>
/// Stiffeners of a cap plate.
/// </summary>
public enum CapPlateStiffeners
{
}

/// <summary>
/// How the bolts of a group are laid out.
/// </summary>
public enum ArrangementType
{
    BoundingBox,
    BoltArray
}
}
