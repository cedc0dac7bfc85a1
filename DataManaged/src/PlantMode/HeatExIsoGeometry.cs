/*
 * Holds inputs for isolated footings and a beam under one HeatExFootID: left and right footing
 * length, depth and width with their maximums, increments, a uniform load, beam depth and width
 * limits, stirrup spacing limits and bar size ranges.
 */
namespace DataManaged.PlantMode
{
    public class HeatExIsoGeometry
    {
        /// <summary>
        /// Defaults mix unit systems: UDL is 2.0 KN/m and the beam and stirrup values are in mm,
        /// while Unit is "in", so each value must be read with its own unit string.
        /// </summary>
        public HeatExIsoGeometry()
        {
            LengthInc = 1.0;
            ThicknessInc = 1.0;
            UDL = 2.0;
            BeamMinDep = 350;
            BeamMaxDep = 650;
            BeamWid = 250;
            MinStirSpace = 50;
            MaxStirSpace = 300;
            UDLUnit = "KN/m";
            BeamMinDepUnit = "mm";
            BeamMaxDepUnit = "mm";
            BeamWidUnit = "mm";
            MinStirSpaceUnit = "mm";
            MaxStirSpaceUnit = "mm";
            // Main bars default to sizes 3 to 6 and stirrups to 1 to 3, each as a min and max int
            // pair.
            MainMinBarSize = 3;
            MainMaxBarSize = 6;
            StirMinBarSize = 1;
            StirMaxBarSize = 3;
            // StirType is a string and defaults to "2", not a number.
            StirType = "2";
            Unit = "in";
        }
        public int HeatExFootID { get; set; }
        public int IsIsolated { get; set; }
        public int IsBeam { get; set; }
        public double WaterDepth { get; set; }
        /// <summary>
        /// Left and right footing sizes and their maximums have no defaults and start at 0.
        /// </summary>
        public double LeftFootLen { get; set; }
        public double LeftFootLenMax { get; set; }
        public double LeftFootDep { get; set; }
        public double LeftFootDepMax { get; set; }
        public double LeftFootWid { get; set; }
        public double LeftFootWidMax { get; set; }
        public double RightFootLen { get; set; }
        public double RightFootLenMax { get; set; }
        public double RightFootDep { get; set; }
        public double RightFootDepMax { get; set; }
        public double RightFootWid { get; set; }
        public double RightFootWidMax { get; set; }
        public double LengthInc { get; set; }
        public double ThicknessInc { get; set; }
        public double UDL { get; set; }
        public double BeamMinDep { get; set; }
        public double BeamMaxDep { get; set; }
        public double BeamWid { get; set; }
        public double MinStirSpace { get; set; }
        public double MaxStirSpace { get; set; }
        public string UDLUnit { get; set; }
        public string BeamMinDepUnit { get; set; }
        public string BeamMaxDepUnit { get; set; }
        public string BeamWidUnit { get; set; }
        public string MinStirSpaceUnit { get; set; }
        public string MaxStirSpaceUnit { get; set; }
        public int MainMinBarSize { get; set; }
        public int MainMaxBarSize { get; set; }
        public int StirMinBarSize { get; set; }
        public int StirMaxBarSize { get; set; }
        public string StirType { get; set; }
        public int IsIdenticalFooting { get; set; }
        public string Unit { get; set; }
    }
}
