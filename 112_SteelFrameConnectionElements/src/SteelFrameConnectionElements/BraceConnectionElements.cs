namespace SteelFrameConnectionElements;

/// <summary>
/// How the end of a hollow-section brace is connected to the gusset.
/// </summary>
public enum HollowSectionEndConnectionType
{
    FlatPlateInFrontAndBehind = 0,
    FlatPlateInSlot = 1,
    None = 2,
    FlangePlate = 3,
    Joiner = 4,
    TeeSlottedToFlange = 5,
    TeeSlottedToEndPlateFlanges = 6,
    TeeWeldedToCoverPlates = 7,
    TeeWeldedToEndPlateFlanges = 8
}

/// <summary>
/// The tee connector at the end of a hollow-section brace.
/// </summary>
public enum EndTeeConnectorType
{
    StubTeeInFrontAndBehind = 0,
    StubTeeInSlot = 1,
    SeatedTee = 2,
    BoltedToSeatedTee = 3
}

/// <summary>
/// Which interface of a gusset takes the moment in the uniform force method.
/// </summary>
public enum UFMMomentAppliedToInterface
{
    Full = 0,
    Reduced = 1,
    Self = 2,
    BeamConnected = 3,
    BeamConnectedColumnGeometryRigid = 4,
    BeamAndColumnGeometryRigid = 5,
    ColumnConnectedBeamGeometryRigid = 6,
    OuterEdge = 7,
    Brace_Chord = 8
}

/// <summary>
/// Whether a gusset's dimensions are calculated or given by hand.
/// </summary>
public enum GussetDimensionCalculationMethod
{
    Calculated = 0,
    Manual = 1
}
