namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The soil profile of a seismic definition.
    /// </summary>
    public enum SeismicSoilProfileType
    {
        S1,
        S2,
        S3,
        S4,
        S5
    }
}
