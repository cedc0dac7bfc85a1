namespace SteelFrameConnectionElements;

/// <summary>
/// How the end of a hollow-section brace is connected to the gusset.
/// </summary>
public enum HollowSectionEndConnectionType
{
    // 0 to 6: the keys 099's CSA brace editors store.
    None = 0,
    FlangePlate = 1,
    Joiner = 2,
    TeeWeldedToEndPlateFlanges = 3,
    TeeSlottedToFlange = 4,
    TeeSlottedToEndPlateFlanges = 5,
    TeeWeldedToCoverPlates = 6,
    FlatPlateInFrontAndBehind = 7,
    FlatPlateInSlot = 8,
    // The seven end details 001's AISC brace editors list.
    EndWelded = 9,
    Slotted1Side = 10,
    FlattenedSqueezed1Side = 11,
    Slotted2Sides = 12,
    Slotted2SidesflangesPinned = 13,
    FlattenedSqueezed2Sides = 14,
    FlattenedSqueezedOnFlange = 15,
    // 104's (GB) choices.
    Bolted = 16,
    SlottedAndFilletWelded = 17,
    TeeEnd = 18,
    PlatedEnd = 19,
    EndChordFitting = 20,
    EndPlateConcentricWeld = 21,
    Unbound = 22
}

/// <summary>
/// The tee connector at the end of a hollow-section brace.
/// </summary>
public enum EndTeeConnectorType
{
    // 0 and 1: the keys 099's CSA brace editors store.
    BoltedToSeatedTee = 0,
    SeatedTee = 1,
    StubTeeInFrontAndBehind = 2,
    StubTeeInSlot = 3,
    // 104's (GB) choices.
    T_Section = 4,
    BuiltUp = 5,
    BoltedTeePlate = 6,
    Welded = 7,
    Bolted = 8,
    Inverse_T = 9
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
