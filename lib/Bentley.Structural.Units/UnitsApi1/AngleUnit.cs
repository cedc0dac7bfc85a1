namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Angle units. 0 is "not set". The names after the first block are the other spellings the
    /// callers use for the same unit.
    /// </summary>
    public enum AngleUnit
    {
        Degrees = 1,
        Radians,

        Degree = Degrees, DEGREE = Degrees, DEGREES = Degrees, ANGLE_US_DEGREE = Degrees, UNIT_DEGREE = Degrees,
        Radian = Radians, RADIAN = Radians, UNIT_RADIAN = Radians,
    }
}
