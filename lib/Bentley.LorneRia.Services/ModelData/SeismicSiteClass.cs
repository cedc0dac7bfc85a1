namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The site class of a seismic definition.
    /// </summary>
    public enum SeismicSiteClass
    {
        A,
        B,
        C,
        D
    }
}
