namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Units of a temperature difference. 0 is "not set". The names after the first block are the
    /// other spellings the callers use for the same unit.
    /// </summary>
    public enum TemperatureChangeUnit
    {
        Celsius = 1,
        Fahrenheit,

        CELSIUS = Celsius, TEMPERATURE_SI_DC = Celsius,
        FAHRENHEIT = Fahrenheit, DegreesFahrenheit = Fahrenheit,
    }
}
