namespace SteelFrameConnectionElements;

/// <summary>
/// How an angle of a seated connection is placed.
/// </summary>
public enum AngleLocation
{
    Normal = 0,
    Inverted = 1
}
