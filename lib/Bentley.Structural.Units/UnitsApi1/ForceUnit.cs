namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Force units. 0 is "not set".
    /// </summary>
    public enum ForceUnit
    {
        Newtons = 1,
        KILONEWTONS,
        KilogramsForce,
        MetricTon,
        POUNDS,
        KPF,
        /// <summary>Pound-mass taken as its weight (one pound-force).</summary>
        POUNDS_MASS,
    }
}
