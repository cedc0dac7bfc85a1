namespace UnitConversions
{
    /// <summary>
    /// Each property gives one named stress unit in the force / length² of Units.Current.
    /// </summary>
    public static class Stress
    {
        public static double ksi => Force.kip / Length.In2;
        public static double psi => Force.lb / Length.In2;
        public static double Pa => Force.N / Length.m2;
        public static double MPa => Force.N / Length.mm2;
        public static double kPa => Force.kN / Length.m2;

        /// <summary>
        /// One stress unit (force / length²) of the given pair in the current unit.
        /// </summary>
        public static double Factor(EUnits Units)
        {
            double length = Length.Factor(Units);
            return Force.Factor(Units) / (length * length);
        }
    }
}
