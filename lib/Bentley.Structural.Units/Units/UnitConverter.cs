using Bentley.Structural.UnitsApi1;

namespace Bentley.Structural.Units
{
    /// <summary>
    /// Size of one unit expressed in another unit of the same kind, e.g. ConversionFactor(Inch, mm)
    /// is 25.4.
    /// </summary>
    public static class UnitConverter
    {
        public static double ConversionFactor(LengthUnit from, LengthUnit to) => Factor(UnitMap.Of(from), UnitMap.Of(to));
        public static double ConversionFactor(ForceUnit from, ForceUnit to) => Factor(UnitMap.Of(from), UnitMap.Of(to));
        public static double ConversionFactor(AngleUnit from, AngleUnit to) => Factor(UnitMap.Of(from), UnitMap.Of(to));
        public static double ConversionFactor(MassUnit from, MassUnit to) => Factor(UnitMap.Of(from), UnitMap.Of(to));

        private static double Factor(UniversalUnit from, UniversalUnit to)
        {
            return UnitInfo.Of(from).Factor / UnitInfo.Of(to).Factor;
        }
    }
}
