namespace SteelFrameConnectionElements;

/// <summary>
/// The tee at the end of a hollow-section brace: bolted to a seated tee, or the seated tee alone.
/// </summary>
public enum EndTeeConnectorType
{
    BoltedToSeatedTee = 0,
    SeatedTee = 1
}
