namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The restraint of a surface corner.
    /// </summary>
    public enum SurfaceCornerRestraint
    {
        Undefined,
        Empty,
        NoOpinion,
        Free,
        Fixed,
        Translation
    }
}
