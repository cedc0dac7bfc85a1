namespace SteelFrameConnectionElements;

/// <summary>
/// How the fillet welds of a flange plate are laid out; the values are the dropdowns' keys.
/// </summary>
public enum FilletArrangeType
{
    AtEndsOfPlate = 1,
    AroundPlate = 3
}
