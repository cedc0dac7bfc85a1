namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The building classification of a wind load definition.
    /// </summary>
    public enum WindLoadClassificationType
    {
        NONE,
        LESSTHAN_SIXSTORIES,
        OTHER
    }
}
