namespace Bentley.LorneRia.DesktopControls.Drawing
{
    /// <summary>
    /// The corner of the printed page a title goes to.
    /// </summary>
    public enum TitleType
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
