namespace SteelFrameConnectionElements;

/// <summary>
/// The bolt layout of a moment end plate: the bolts within the section (Standard) or also outside it (Extended).
/// </summary>
public enum HSSSpliceMomentBoltConfiguration
{
    Standard = 0,
    Extended = 1
}
