namespace General.Core.Drawing
{
    /// <summary>
    /// Dash pattern of a line; Solid is 0, the default.
    /// </summary>
    public enum LineStyles
    {
        Solid,
        Dotted,
        Dashed,
        DashDot,
        DashDotDot,
        DottedSpaced,
        Stipple
    }
}
