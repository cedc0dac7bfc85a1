namespace UnitConversions
{
    /// <summary>
    /// Each property gives one named force unit in the force unit of Units.Current. kg and ton are
    /// kilogram-force and metric tonne-force.
    /// </summary>
    public static class Force
    {
        private const double NEWTON = 1.0;
        private const double KN = 1000.0;
        private const double KGF = 9.80665;
        private const double TONF = 9806.65;
        private const double LBF = 4.4482216152605;
        private const double KIP = 4448.2216152605;

        /// <summary>
        /// The force unit of each EUnits member, in newtons, in EUnits order.
        /// </summary>
        private static readonly double[] CURRENT_IN_N = new double[]
        {
            TONF, KGF, TONF, KGF, KIP, LBF, KIP, LBF, KN, NEWTON, KN, NEWTON
        };

        /// <summary>
        /// One force unit of the given pair in the current unit.
        /// </summary>
        public static double Factor(EUnits Units)
        {
            return CURRENT_IN_N[(int)Units] / CURRENT_IN_N[UnitConversions.Units.CurrentAsInteger];
        }

        private static double Of(double Newtons)
        {
            return Newtons / CURRENT_IN_N[Units.CurrentAsInteger];
        }

        public static double kg => Of(KGF);
        public static double ton => Of(TONF);
        public static double kip => Of(KIP);
        public static double lb => Of(LBF);
        public static double N => Of(NEWTON);
        public static double kN => Of(KN);
    }
}
