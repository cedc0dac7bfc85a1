using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Design
{
    /// <summary>
    /// The program's design settings: the highest demand-to-capacity ratio a check may reach and
    /// still pass.
    /// </summary>
    public static class DesignCalculator
    {
        private static double sUserMaxRatio = 1.0;

        public static double UserMaxRatio
        {
            get { return sUserMaxRatio; }
            set { sUserMaxRatio = value; }
        }
    }

    /// <summary>
    /// What the designs take as zero, in the global units: a force below 1 N, a length below
    /// 0.01 mm, a moment below 1 N·mm.
    /// </summary>
    public static class DesignTolerances
    {
        public static double Force
        {
            get { return GlobalUnitSystem.Force.N; }
        }

        public static double Length
        {
            get { return 0.01 * GlobalUnitSystem.Length.mm; }
        }

        public static double Moment
        {
            get { return GlobalUnitSystem.Force.N * GlobalUnitSystem.Length.mm; }
        }
    }
}
