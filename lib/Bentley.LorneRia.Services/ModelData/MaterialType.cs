namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The kind of a material: from the catalogue (Standard), generic, or custom; and its family.
    /// </summary>
    public enum MaterialType
    {
        Standard,
        Generic,
        Custom,
        Concrete,
        Metal,
        Masonry
    }
}
