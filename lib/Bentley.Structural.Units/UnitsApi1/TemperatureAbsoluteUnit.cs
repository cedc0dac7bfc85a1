namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Units of a temperature reading. 0 is "not set". The names after the first block are the
    /// other spellings the callers use for the same unit.
    /// </summary>
    public enum TemperatureAbsoluteUnit
    {
        Celsius = 1,
        Fahrenheit,
        Kelvin,

        CELSIUS = Celsius, TEMPERATURE_SI_C = Celsius,
        FAHRENHEIT = Fahrenheit,
    }
}
