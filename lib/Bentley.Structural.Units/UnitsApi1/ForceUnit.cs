namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Force units. 0 is "not set". The names after the first block are the other spellings the
    /// callers use for the same unit.
    /// </summary>
    public enum ForceUnit
    {
        Newtons = 1,
        Kilonewtons,
        KilogramsForce,
        MetricTon,
        Pounds,
        Kips,
        /// <summary>Pound-mass taken as its weight (one pound-force).</summary>
        POUNDS_MASS,

        Newton = Newtons, N = Newtons, NEWTONS = Newtons, UNIT_NEWTON = Newtons,
        kN = Kilonewtons, KN = Kilonewtons, KILONEWTONS = Kilonewtons, FORCE_KN = Kilonewtons,
        kg = KilogramsForce, KILOGRAM_FORCE = KilogramsForce,
        ton = MetricTon, MTon = MetricTon, MT = MetricTon,
        lb = Pounds, POUND = Pounds, POUNDS = Pounds, POUNDS_FORCE = Pounds, LBF = Pounds,
        Kip = Kips, kip = Kips, Kilopounds = Kips, KPS = Kips, KPF = Kips, FORCE_US_KIP = Kips,
    }
}
