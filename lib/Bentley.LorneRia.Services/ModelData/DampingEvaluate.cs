namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How a response spectrum is evaluated for damping.
    /// </summary>
    public enum DampingEvaluate
    {
        Calculate,
        ScaleMode
    }
}
