namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The global direction a time-history load acts in.
    /// </summary>
    public enum TimeHistoryDirection
    {
        GLOBAL_X,
        GLOBAL_Y,
        GLOBAL_Z
    }
}
