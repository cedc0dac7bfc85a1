namespace General.Core.Drawing
{
    /// <summary>
    /// Pen weight of a line; Default is 0.
    /// </summary>
    public enum LineWidth
    {
        Default,
        Thin,
        Normal,
        Heavy
    }
}
