namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The spectrum type of EN 1998:2004.
    /// </summary>
    public enum ResponseSpectrumEURO2004Type
    {
        Type1,
        Type2
    }
}
