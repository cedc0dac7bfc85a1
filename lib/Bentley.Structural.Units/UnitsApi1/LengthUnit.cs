namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Length units. 0 is "not set" (see UnitSystemSpec.IsFullyDefined).
    /// </summary>
    public enum LengthUnit
    {
        mm = 1,
        Centimeters,
        Meters,
        Kilometer,
        Inch,
        Feet,
        Yard,
        USSurveyFoot,
        USSurveyFeetInches,
        FEET_FRACTION,
    }
}
