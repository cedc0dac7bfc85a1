namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The shape of the elements a surface is meshed into.
    /// </summary>
    public enum MeshElementType
    {
        Quad,
        Tri
    }
}
