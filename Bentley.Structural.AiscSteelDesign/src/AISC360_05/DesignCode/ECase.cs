namespace Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode
{
    /// <summary>
    /// Case15 is split into Case15a and Case15b. Ordinals track case numbers minus one up to
    /// Case14; Case15a is 14 and Case15b is 15.
    /// </summary>
    public enum ECase
    {
        /// <summary>
        /// This case applies to rectangular HSS, box, and circular sections, flanges of I-shaped
        /// sections and channels and tees, and single angles.
        /// </summary>
        Case1,
        Case2,
        Case3,
        Case4,
        Case5,
        Case6,
        Case7,
        Case8,
        Case9,
        Case10,
        Case11,
        Case12,
        Case13,
        Case14,
        Case15a,
        Case15b
    }
}
