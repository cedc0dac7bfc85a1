namespace SteelFrameConnectionElements;

/// <summary>
/// Whether a gusset's dimensions are given by the user or calculated.
/// </summary>
public enum GussetDimensionCalculationMethod
{
    Manual = 0,
    Calculated = 1
}
