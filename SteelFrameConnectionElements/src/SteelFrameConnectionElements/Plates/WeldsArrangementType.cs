/*
 * Six weld arrangement choices, numbered 0 to 5 in declaration order.
 */
namespace SteelFrameConnectionElements.Plates;

public enum WeldsArrangementType
{
    All = 0,
    C = 1,
    Lbottom = 2,
    Ltop = 3,
    OneSide = 4,
    TopSide = 5,
}
