namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What a response spectrum gives.
    /// </summary>
    public enum SpectrumType
    {
        Acceleration,
        Displacement
    }
}
