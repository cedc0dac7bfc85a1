namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The axes values are given in: the global axes, the element's local axes or a user coordinate
    /// system.
    /// </summary>
    public enum Axis
    {
        Global,
        Local,
        UCS
    }
}
