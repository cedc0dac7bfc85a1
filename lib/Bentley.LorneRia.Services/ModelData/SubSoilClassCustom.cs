namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The subsoil class of a custom spectrum.
    /// </summary>
    public enum SubSoilClassCustom
    {
        None_NormalSpectrum,
        S0,
        S1,
        S2,
        S3
    }
}
