namespace Bentley.Structural.Units
{
    public static class UniversalUnitExtensions
    {
        /// <summary>
        /// The kind of quantity the unit measures.
        /// </summary>
        public static UniversalUnitType TypeOf(this UniversalUnit unit)
        {
            return UnitInfo.Of(unit).Type;
        }
    }
}
