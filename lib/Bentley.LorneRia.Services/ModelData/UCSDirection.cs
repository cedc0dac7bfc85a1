namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// How a user coordinate system of an inclined support is given: by a node or by a reference point.
    /// </summary>
    public enum UCSDirection
    {
        Node,
        Refernce
    }
}
