namespace Bentley.LorneRia.DesktopControls.MatrixToolbarDeprecated
{
    /// <summary>
    /// Builds a group's items when the group is first opened.
    /// </summary>
    internal delegate void MatrixElementsCollectorDelegate(out MatrixItem[] items);
}
