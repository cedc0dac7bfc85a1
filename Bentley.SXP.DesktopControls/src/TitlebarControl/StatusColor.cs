namespace Bentley.LorneRia.DesktopControls.TitlebarControl
{
    /// <summary>
    /// The state colour a title bar shows (not applicable, red, yellow, green).
    /// </summary>
    public enum StatusColor
    {
        NA,
        Red,
        Yellow,
        Green
    }
}
