namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Angle units. 0 is "not set".
    /// </summary>
    public enum AngleUnit
    {
        Degrees = 1,
        Radians,
    }
}
