namespace Bentley.Structural.UnitsApi1
{
    /// <summary>
    /// The unit chosen for each kind of quantity. A kind left at 0 is not set.
    /// </summary>
    public class UnitSystemSpec
    {
        public LengthUnit Length { get; set; }
        public ForceUnit Force { get; set; }
        public AngleUnit Angle { get; set; }
        public MassUnit Mass { get; set; }
        public TimeUnit Time { get; set; }
        public TemperatureAbsoluteUnit TemperatureAbsolute { get; set; }
        public TemperatureChangeUnit TemperatureChange { get; set; }

        public bool IsFullyDefined()
        {
            return Length != 0 && Force != 0 && Angle != 0 && Mass != 0 && Time != 0
                && TemperatureAbsolute != 0 && TemperatureChange != 0;
        }
    }
}
