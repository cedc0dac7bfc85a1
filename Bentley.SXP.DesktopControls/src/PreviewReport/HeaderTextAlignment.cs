namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// These map to middle-left, middle-centre and middle-right header text.
    /// </summary>
    public enum HeaderTextAlignment
    {
        Left,
        Centre,
        Right
    }
}
