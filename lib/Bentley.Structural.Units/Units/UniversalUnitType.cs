namespace Bentley.Structural.Units
{
    /// <summary>
    /// The kind of quantity a UniversalUnit measures.
    /// </summary>
    public enum UniversalUnitType
    {
        None,
        NonDimensional,
        Length,
        Force,
        Mass,
        Time,
        Angle,
        TemperatureAbsolute,
        TemperatureChange,
    }
}
