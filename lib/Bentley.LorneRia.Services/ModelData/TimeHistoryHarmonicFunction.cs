namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The function of a harmonic time-history definition.
    /// </summary>
    public enum TimeHistoryHarmonicFunction
    {
        SINE,
        COSINE
    }
}
