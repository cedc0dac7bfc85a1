namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The site class of a response spectrum definition.
    /// </summary>
    public enum ResponseSpectrumSiteClass
    {
        SiteClassA,
        SiteClassB,
        SiteClassC,
        SiteClassD,
        SiteClassE,
        SiteClassF
    }
}
