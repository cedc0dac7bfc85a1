namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The restraint along a surface edge.
    /// </summary>
    public enum SurfaceEdgeRestraint
    {
        Free,
        Restrained,
        Fixed
    }
}
