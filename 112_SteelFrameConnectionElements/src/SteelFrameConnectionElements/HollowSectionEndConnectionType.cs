namespace SteelFrameConnectionElements;

/// <summary>
/// How the end of a hollow-section brace is connected to its gusset; the values are the dropdowns' keys.
/// </summary>
public enum HollowSectionEndConnectionType
{
    None = 0,
    FlangePlate = 1,
    Joiner = 2,
    TeeWeldedToEndPlateFlanges = 3,
    TeeSlottedToFlange = 4,
    TeeSlottedToEndPlateFlanges = 5,
    TeeWeldedToCoverPlates = 6
}
