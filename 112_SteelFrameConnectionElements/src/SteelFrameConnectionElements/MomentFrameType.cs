namespace SteelFrameConnectionElements;

/// <summary>
/// The seismic force resisting system a moment connection belongs to; the values are the keys the
/// editors offer (0 to 3).
/// </summary>
public enum MomentFrameType
{
    None = 0,
    LimitedDuctility = 1,
    ModeratelyDuctile = 2,
    Ductile = 3
}
