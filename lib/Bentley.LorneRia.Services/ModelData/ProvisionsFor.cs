namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The provisions a seismic definition follows.
    /// </summary>
    public enum ProvisionsFor
    {
        Ibc,
        Nbc
    }
}
