namespace General.Core.Drawing
{
    /// <summary>
    /// Predefined surface textures of the drawing core.
    /// </summary>
    public enum TextureType
    {
        Concrete,
        ConcreteSurface,
        ClayMasonry,
        ConcreteMasonry,
        Wood
    }
}
