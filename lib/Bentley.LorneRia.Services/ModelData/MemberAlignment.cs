namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// The point of a member's section that lies on the member's line: a corner or the middle of a
    /// side or of the section, the centroid or the shear centre (and their projections on a side).
    /// </summary>
    public enum MemberAlignment
    {
        BottomLeft,
        BottomCenter,
        BottomRight,
        CenterLeft,
        CenterCenter,
        CenterRight,
        TopLeft,
        TopCenter,
        TopRight,
        Gravity,
        GravityBottom,
        GravityLeft,
        GravityRight,
        GravityTop,
        Shear,
        ShearBottom,
        ShearLeft,
        ShearRight,
        ShearTop
    }
}
