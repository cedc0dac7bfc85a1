namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The restraint of a surface corner: none given (Undefined, Empty, NoOpinion), free, fixed,
    /// pinned (translations held), or released in one direction.
    /// </summary>
    public enum SurfaceCornerRestraint
    {
        Undefined,
        Empty,
        NoOpinion,
        Free,
        Fixed,
        Pinned,
        ReleasedByX,
        ReleasedByY,
        ReleasedByZ
    }
}
