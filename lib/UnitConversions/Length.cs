namespace UnitConversions
{
    /// <summary>
    /// Each property gives one named unit (or its power) in the length unit of Units.Current, so
    /// 10 * Length.In is ten inches in the current unit, and a current value / Length.mm is in mm.
    /// </summary>
    public static class Length
    {
        private const double M = 1.0;
        private const double CM = 0.01;
        private const double MM = 0.001;
        private const double FT = 0.3048;
        private const double IN = 0.0254;

        /// <summary>
        /// The length unit of each EUnits member, in metres, in EUnits order.
        /// </summary>
        private static readonly double[] CURRENT_IN_M = new double[]
        {
            M, M, CM, CM, FT, FT, IN, IN, M, M, MM, MM
        };

        /// <summary>
        /// One length unit of the given pair in the current unit.
        /// </summary>
        public static double Factor(EUnits Units)
        {
            return CURRENT_IN_M[(int)Units] / CURRENT_IN_M[UnitConversions.Units.CurrentAsInteger];
        }

        private static double Of(double Metres)
        {
            return Metres / CURRENT_IN_M[Units.CurrentAsInteger];
        }

        public static double In => Of(IN);
        public static double cm => Of(CM);
        public static double mm => Of(MM);
        public static double m => Of(M);
        public static double ft => Of(FT);

        public static double In2 => In * In;
        public static double cm2 => cm * cm;
        public static double mm2 => mm * mm;
        public static double m2 => m * m;
        public static double ft2 => ft * ft;

        public static double In3 => In2 * In;
        public static double cm3 => cm2 * cm;
        public static double mm3 => mm2 * mm;
        public static double m3 => m2 * m;
        public static double ft3 => ft2 * ft;

        public static double In4 => In2 * In2;
        public static double cm4 => cm2 * cm2;
        public static double mm4 => mm2 * mm2;
        public static double m4 => m2 * m2;
        public static double ft4 => ft2 * ft2;

        public static double In6 => In3 * In3;
        public static double cm6 => cm3 * cm3;
        public static double mm6 => mm3 * mm3;
        public static double m6 => m3 * m3;
        public static double ft6 => ft3 * ft3;
    }
}
