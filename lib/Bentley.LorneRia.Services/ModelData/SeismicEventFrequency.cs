namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The return period of a seismic event.
    /// </summary>
    public enum SeismicEventFrequency
    {
        Return475Year,
        Return2475Year
    }
}
