namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Where the spectral factors of an IBC definition come from.
    /// </summary>
    public enum IBCFactorSource
    {
        SSSOneValues,
        ZipCode,
        LatitudeLongitude
    }
}
