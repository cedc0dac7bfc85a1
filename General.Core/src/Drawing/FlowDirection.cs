/*
 * Horizontal flow direction, either left to right or right to left.
 */
namespace General.Core.Drawing
{
    public enum FlowDirection
    {
        LeftToRight,
        RightToLeft
    }

}
