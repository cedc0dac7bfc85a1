namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How a load combination adds its cases.
    /// </summary>
    public enum LoadCombinationType
    {
        ADDITIVE,
        ADDITIVE_ABSOLUTE,
        SRSS
    }
}
