namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The side of the structure a wind load is on.
    /// </summary>
    public enum WindLoadExposedSurfaceDirection
    {
        Positive_X,
        Negative_X,
        Positive_Z,
        Negative_Z
    }
}
