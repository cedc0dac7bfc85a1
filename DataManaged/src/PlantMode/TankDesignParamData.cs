namespace DataManaged.PlantMode
{
    /// <summary>
    /// Holds tank foundation design parameters for one TankID and FootIndex: densities, water
    /// level, factors and ratios, friction and earth pressure values, cover, Fc, Fy, spacing
    /// values, bar and stirrup size limits, and unit strings.
    /// </summary>
    public class TankDesignParamData
    {
        public int TankID { get; set; }
        public int FootIndex { get; set; }
        public string TankName { get; set; }
        public double WaterDense { get; set; }
        public double WaterLevelT { get; set; }
        public double SoilDense { get; set; }
        public double ConcDense { get; set; }
        /// <summary>
        /// TensileRedFact, FricCoeff, SlidingRatio, OverturnRatio, FrictionAng, MultiFact and
        /// EarthPressCoeff have no unit strings here.
        /// </summary>
        public double TensileRedFact { get; set; }
        public double FricCoeff { get; set; }
        public double SlidingRatio { get; set; }
        public double OverturnRatio { get; set; }
        public double FrictionAng { get; set; }
        public double BearingPress { get; set; }
        public double MultiFact { get; set; }
        public double EarthPressCoeff { get; set; }
        public double Cover { get; set; }
        public double Fc { get; set; }
        public double Fy { get; set; }
        public double SpacingInc { get; set; }
        public double MinStirrSpacing { get; set; }
        /// <summary>
        /// Minimum and maximum sizes are separate ints; nothing here checks that a minimum does not
        /// exceed its maximum.
        /// </summary>
        public int MinBarNo { get; set; }
        public int MaxBarNo { get; set; }
        public int MinStirSize { get; set; }
        public int MaxStirSize { get; set; }
        /// <summary>
        /// Ten unit strings cover ten doubles: WaterDense, WaterLevelT, SoilDense, ConcDense,
        /// BearingPress, SpacingInc, MinStirrSpacing, Fy, Fc and Cover.
        /// </summary>
        public string WaterDensUnit { get; set; }
        public string WaterLevelTUnit { get; set; }
        public string SoilDensUnit { get; set; }
        public string ConcDensUnit { get; set; }
        public string BearPressUnit { get; set; }
        public string SpacingIncUnit { get; set; }
        public string MinStirSpaceUnit { get; set; }
        public string FyUnit { get; set; }
        public string FcUnit { get; set; }
        public string CoverUnit { get; set; }
    }
}
