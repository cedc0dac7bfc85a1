namespace Bentley.LorneRia.DesktopControls.ModelImage
{
    /// <summary>
    /// What a mouse drag on the model image does.
    /// </summary>
    internal enum ImageControlStatus
    {
        None,
        Pan,
        Rotate,
        Select
    }
}
