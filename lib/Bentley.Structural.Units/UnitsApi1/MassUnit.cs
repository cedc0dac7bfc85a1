namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Mass units. 0 is "not set".
    /// </summary>
    public enum MassUnit
    {
        Kilograms = 1,
        LB,
        MASS_US_SLUG,
    }
}
