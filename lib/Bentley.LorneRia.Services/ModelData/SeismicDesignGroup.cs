namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The design group of a seismic definition.
    /// </summary>
    public enum SeismicDesignGroup
    {
        Group1,
        Group2,
        Group3
    }
}
