namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The structure group of a seismic definition.
    /// </summary>
    public enum SeismicGroupOfStructure
    {
        I,
        II
    }
}
