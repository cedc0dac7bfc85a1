namespace SteelFrameConnectionElements;

/// <summary>
/// How a gusset or a beam is connected to its support; the values are the keys the editors' dropdowns offer (0 to 4).
/// </summary>
public enum GussetConnectorType
{
    DirectlyWelded = 0,
    None = 1,
    Angles = 2,
    SinglePlate = 3,
    Plate = 4
}
