namespace Bentley.LorneRia.DesktopControls.PreviewReport
{
    /// <summary>
    /// How a report image is sized and placed: fitted across the page with its title, in a fixed
    /// horizontal group (1, what AddImage uses), or on a band of its own after a page break.
    /// </summary>
    public enum BandDiagram
    {
        BestFit = 0,
        FixedHorizontal = 1,
        Separate = 2
    }
}
