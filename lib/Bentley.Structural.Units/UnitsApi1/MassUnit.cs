namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Mass units. 0 is "not set". The names after the first block are the other spellings the
    /// callers use for the same unit.
    /// </summary>
    public enum MassUnit
    {
        Kilograms = 1,
        Pounds,
        Slugs,

        Kilogram = Kilograms, KG = Kilograms, KILOGRAMS = Kilograms, MASS_KG = Kilograms,
        Pound = Pounds, Lb = Pounds, LB = Pounds, POUNDS = Pounds, POUNDMASS = Pounds,
        MASS_US_SLUG = Slugs,
    }
}
