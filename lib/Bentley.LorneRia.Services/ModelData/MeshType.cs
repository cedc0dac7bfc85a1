namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How a surface is meshed: the element shape, and how the mesh size is set.
    /// </summary>
    public enum MeshType
    {
        Quad,
        Tri,
        Even,
        EvenlyDivide,
        MaxMeshSize
    }
}
