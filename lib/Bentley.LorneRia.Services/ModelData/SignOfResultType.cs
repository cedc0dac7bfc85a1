namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How the sign of combined modal results is chosen.
    /// </summary>
    public enum SignOfResultType
    {
        Absolute,
        SignedAbsoluteMax,
        DominantSign,
        DominantSignOfFirstMode
    }
}
