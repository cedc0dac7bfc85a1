namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    /// <summary>
    /// How a pick or a box changes the selection: replace it, add to it (box), toggle (invert,
    /// invert box) or select all.
    /// </summary>
    public enum SelectionMode
    {
        Replace,
        Box,
        Invert,
        InvertBox,
        All,
        Window,
        Crossing
    }
}
