namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Length units. 0 is "not set" (see UnitSystemSpec.IsFullyDefined). The names after the
    /// first block are the other spellings the callers use for the same unit.
    /// </summary>
    public enum LengthUnit
    {
        Millimeters = 1,
        Centimeters,
        Meters,
        Kilometers,
        Inches,
        Feet,
        Yards,
        USSurveyFeet,
        USSurveyFeetInches,
        FEET_FRACTION,

        Millimeter = Millimeters, mm = Millimeters, Mm = Millimeters, MILLIMETERS = Millimeters, UNIT_MILLIMETER = Millimeters,
        Centimeter = Centimeters, cm = Centimeters, Cm = Centimeters, CENTIMETERS = Centimeters,
        Meter = Meters, m = Meters, M = Meters, METER = Meters, METERS = Meters, LENGTH_METRE = Meters,
        Kilometer = Kilometers,
        Inch = Inches, In = Inches, INCH = Inches, INCHES = Inches, LENGTH_INCH = Inches,
        Foot = Feet, foot = Feet, ft = Feet, Ft = Feet, FOOT = Feet, FEET = Feet,
        Yard = Yards,
        USSurveyFoot = USSurveyFeet,
    }
}
