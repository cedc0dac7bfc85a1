namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// What a surface is: horizontal, vertical or other (set by hand or found automatically), or the wall or floor of a tank.
    /// </summary>
    public enum SurfaceAttribute
    {
        HORIZONTAL,
        MAN_VERTICAL,
        AUTO_VERTICAL,
        MAN_OTHER,
        AUTO_OTHER,
        Wall,
        Floor
    }
}
