namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How the mesh size divides a length (the element shape is a MeshElementType).
    /// </summary>
    public enum MeshType
    {
        Even,
        EvenlyDivide,
        MaxMeshSize
    }
}
