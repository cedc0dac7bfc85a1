namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The terrain of a wind load definition.
    /// </summary>
    public enum TerrainType
    {
        FLAT,
        HILL,
        EDGE
    }
}
