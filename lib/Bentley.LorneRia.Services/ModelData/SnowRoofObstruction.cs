namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Whether the roof of a snow load case is obstructed.
    /// </summary>
    public enum SnowRoofObstruction
    {
        CSA_DEFAULT,
        SLO_UNOBSTRUCTED,
        SLO_OBSTRUCTED
    }
}
