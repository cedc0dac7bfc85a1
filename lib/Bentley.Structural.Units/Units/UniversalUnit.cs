namespace Bentley.Structural.Units
{
    /// <summary>
    /// Every unit a Quantity can be expressed in. The names after each first name are the other
    /// spellings the callers use for the same unit.
    /// </summary>
    public enum UniversalUnit
    {
        // Adimensional
        Factor,
        CentimetersPer1Meter,
        MillimetersPer1Centimeter,

        // Length
        Meters,
        Centimeters,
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
        Newtons,
        DekaNewton,
        Kilonewtons,
        Meganewtons,
        KilogramsForce,
        TonnesForce,
        Poundsf,
        KilopoundsForce,
        KiloPoundsfPer1FootInch,

        // Mass
        Kilograms,
        Tonnes,
        Pounds,
        EnglishTonnes,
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
        Celsius,
        Fahrenheit,
        Kelvin,
        Rankine,

        // Temperature change
        DegreeCelsiusChange,
        DegreeFahrenheitChange,

        Meter = Meters,
        Centimeter = Centimeters,
        Millimeter = Millimeters,
        Kilometers = Kilometer,
        Inches = InchInternational,
        Feet = FootInternational,
        Newton = Newtons,
        KiloNewton = Kilonewtons,
        MetricTonForce = TonnesForce,
        PoundForce = Poundsf,
        KiloPoundForce = KilopoundsForce,
        MetricTonMass = Tonnes,
        PoundMass = Pounds,
        ShortTonMass = EnglishTonnes,
        DegreeCelsius = Celsius,
        DegreeFahrenheit = Fahrenheit,
    }
}
