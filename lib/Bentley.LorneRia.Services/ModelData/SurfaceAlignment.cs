namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The face of a surface that lies on its nodes; Undefined (for a region) keeps the surface's own.
    /// </summary>
    public enum SurfaceAlignment
    {
        Undefined,
        Center,
        Top,
        Bottom
    }
}
