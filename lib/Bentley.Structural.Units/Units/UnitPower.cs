namespace Bentley.Structural.Units
{
    /// <summary>
    /// One unit of a Quantity raised to a power, e.g. mm^-2.
    /// </summary>
    internal struct UnitPower
    {
        public readonly UniversalUnit Unit;
        public readonly int Power;

        public UnitPower(UniversalUnit unit, int power)
        {
            Unit = unit;
            Power = power;
        }
    }
}
