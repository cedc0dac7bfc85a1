namespace General.Core.Drawing
{
    /// <summary>
    /// How a texture is mapped onto a surface.
    /// </summary>
    public enum MappingMode
    {
        Automatic
    }
}
