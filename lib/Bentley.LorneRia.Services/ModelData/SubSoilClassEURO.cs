namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The subsoil class of a Eurocode spectrum.
    /// </summary>
    public enum SubSoilClassEURO
    {
        A,
        B,
        C,
        D,
        E
    }
}
