namespace SteelFrameConnectionElements
{
/// <summary>
/// The connector between a gusset and its beam or column, as the AISC gusset editors list it.
/// </summary>
public enum GussetConnectorType
{
    GC_BoltedFillerPlate,
    GC_SinglePlate,
    GC_WeldedFillerPlate,
    GC_IWSectionConnector,
    GC_AngleConnector,
    TWO_PLATES,
    SINGLE_PLATE,
    CLIP_ANGLE
}

/// <summary>
/// Where the fillet welds of a flange plate run.
/// </summary>
public enum FilletArrangeType
{
    AtEndsOfPlate,
    AroundPlate
}

/// <summary>
/// Seismic design category of the structure.
/// </summary>
public enum SeismicDesignCategory
{
}

/// <summary>
/// Rotation of a member's section about its own axis.
/// </summary>
public enum SectionRotationAngle
{
    None,
    ClockwiseRotationAbout90DegreeZAxis
}

/// <summary>
/// The moment frame system of the structure.
/// </summary>
public enum MomentFrameType
{
    None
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
