namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The site class of a Canadian seismic definition.
    /// </summary>
    public enum SeismicSiteClassCanadian
    {
        SiteClassA,
        SiteClassB,
        SiteClassC,
        SiteClassD,
        SiteClassE,
        SiteClassF
    }
}
