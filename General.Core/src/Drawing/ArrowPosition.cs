/*
 * Arrowhead placement; InBoth's value 3 equals InStart (1) combined bitwise with InEnd (2).
 */
namespace General.Core.Drawing
{
    public enum ArrowPosition
    {
        None = 0,
        InStart = 1,
        InEnd = 2,
        InBoth = 3
    }
}
