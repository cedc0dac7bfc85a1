namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// How a member's section is turned about its own axis: as drawn, or a quarter turn clockwise.
    /// </summary>
    public enum SectionRotationAngle
    {
        None = 0,
        ClockwiseRotationAbout90DegreeZAxis = 1
    }
}
