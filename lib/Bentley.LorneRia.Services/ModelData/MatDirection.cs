namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The direction of a plate mat foundation.
    /// </summary>
    public enum MatDirection
    {
        MDIR_GLOBAL_X,
        MDIR_GLOBAL_Y,
        MDIR_GLOBAL_Z,
        MDIR_LOCAL_X,
        MDIR_LOCAL_Y,
        MDIR_LOCAL_Z
    }
}
