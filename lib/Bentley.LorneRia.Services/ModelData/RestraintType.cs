namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How a direction of a node or of a line support is held: free, fixed, or by a spring of the
    /// stiffness given beside it.
    /// </summary>
    public enum RestraintType
    {
        Free,
        Fixed,
        Spring
    }
}
