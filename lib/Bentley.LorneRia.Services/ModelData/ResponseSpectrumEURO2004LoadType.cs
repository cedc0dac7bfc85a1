namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// Whether an EN 1998:2004 spectrum is elastic or for design.
    /// </summary>
    public enum ResponseSpectrumEURO2004LoadType
    {
        Elastic,
        Design
    }
}
