/*
 * Enumerations naming five load value components and two location axes.
 */
namespace SteelFrameConnectionElements.Loads;

public enum LoadValueType
{
    VALUE_V2 = 0,
    VALUE_V3 = 1,
    VALUE_M22 = 2,
    VALUE_M33 = 3,
    VALUE_AXIAL = 4
}

public enum LocationAxis
{
    AXIS_X = 0,
    AXIS_Y = 1
}
