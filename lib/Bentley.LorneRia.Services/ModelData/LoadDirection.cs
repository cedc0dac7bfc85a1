namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The direction of a load: a global axis or a local axis of the element it is on.
    /// </summary>
    public enum LoadDirection
    {
        GlobalX,
        GlobalY,
        GlobalZ,
        LocalX,
        LocalY,
        LocalZ
    }
}
