/*
 * Lists the units a Quantity can name, grouped by kind under plain comments. The kind a member
 * belongs to comes from UnitInfo through TypeOf, not from its position here. Factor comes first,
 * so it is value 0 and the enum's default.
 */
namespace Bentley.Structural.Units
{
    /// <summary>
    /// Every unit a Quantity can be expressed in.
    /// </summary>
    public enum UniversalUnit
    {
        // Adimensional
        Factor,
        /// <summary>
        /// Values are implicit and sequential, so a member inserted anywhere renumbers every member
        /// after it, which matters wherever the numbers are stored or compared.
        /// </summary>
        CentimetersPer1Meter,
        MillimetersPer1Centimeter,

        // Length
        Meter,
        Centimeter,
        Millimeters,
        Kilometer,
        InchInternational,
        FootInternational,
        Yard,
        USSurveyFeet,
        USSurveyFeetDecimal,
        USSurveyFeetInches,
        MileInternational,
        MileSurvey,

        // Force
        Newton,
        DekaNewton,
        KiloNewton,
        Meganewtons,
        KilogramsForce,
        MetricTonForce,
        PoundForce,
        KiloPoundForce,
        KiloPoundsfPer1FootInch,

        // Mass
        Kilograms,
        MetricTonMass,
        PoundMass,
        ShortTonMass,
        Slug,

        // Time
        Seconds,
        Miliseconds,
        Elapsed,
        TimeCode,

        // Angle
        Radians,
        Degrees,
        Arc,
        TurnsPerRevolution,

        // Temperature reading
        DegreeCelsius,
        DegreeFahrenheit,
        Kelvin,
        Rankine,

        // Temperature change
        DegreeCelsiusChange,
        DegreeFahrenheitChange,
    }
}
