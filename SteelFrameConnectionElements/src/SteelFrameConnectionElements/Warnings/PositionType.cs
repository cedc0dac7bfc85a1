/*
 * Seven position values, numbered 0 to 6, in the warnings namespace.
 */
namespace SteelFrameConnectionElements.Warnings;

public enum PositionType
{
    Beam = 0,
    Support = 1,
    Top = 2,
    Bottom = 3,
    BottomFlange = 4,
    Web = 5,
    Plate = 6
}
