namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The snow distribution of a snow load case.
    /// </summary>
    public enum SnowLoadCondition
    {
        SLC_BALANCED,
        SLC_UNBALANCED
    }
}
