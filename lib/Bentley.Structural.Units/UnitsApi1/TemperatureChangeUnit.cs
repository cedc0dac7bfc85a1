namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// Units of a temperature difference. 0 is "not set".
    /// </summary>
    public enum TemperatureChangeUnit
    {
        Celsius = 1,
        Fahrenheit,
    }
}
