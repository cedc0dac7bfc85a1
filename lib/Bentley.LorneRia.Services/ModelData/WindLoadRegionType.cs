namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The wind region of a wind load definition.
    /// </summary>
    public enum WindLoadRegionType
    {
        A,
        AB,
        B,
        BC,
        C,
        Directional,
        Regional_Windspeed,
        No_Regional_Windspeed_Hurricane
    }
}
