namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The direction of a load along a line: a global axis, a local axis, or a global axis with the load projected on the line.
    /// </summary>
    public enum LinearLoadDirection
    {
        LDIR_GLOBAL_X,
        LDIR_GLOBAL_Y,
        LDIR_GLOBAL_Z,
        LDIR_LOCAL_X,
        LDIR_LOCAL_Y,
        LDIR_LOCAL_Z,
        LDIR_PROJ_X,
        LDIR_PROJ_Y,
        LDIR_PROJ_Z
    }
}
