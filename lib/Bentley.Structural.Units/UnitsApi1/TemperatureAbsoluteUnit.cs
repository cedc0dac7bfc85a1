namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Units of a temperature reading. 0 is "not set".
    /// </summary>
    public enum TemperatureAbsoluteUnit
    {
        Celsius = 1,
        Fahrenheit,
        Kelvin,
    }
}
