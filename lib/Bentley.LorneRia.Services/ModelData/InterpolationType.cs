namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How a response spectrum is interpolated.
    /// </summary>
    public enum InterpolationType
    {
        Lin,
        Log
    }
}
