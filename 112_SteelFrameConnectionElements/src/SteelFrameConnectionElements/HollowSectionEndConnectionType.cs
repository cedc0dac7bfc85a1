namespace SteelFrameConnectionElements;

/// <summary>
/// How the end of a hollow-section brace is connected to its gusset; the values are the dropdowns' keys.
/// </summary>
public enum HollowSectionEndConnectionType
{
    None = 0,
    Joiner = 2,
    TeeSlottedToFlange = 4,
    FlangePlate = 5,
    TeeWeldedToEndPlateFlanges = 6,
    TeeSlottedToEndPlateFlanges = 7,
    TeeWeldedToCoverPlates = 8
}
