/*
 * Holds the geometry, search limits and stability inputs for one HeatExFootID: footing and pier
 * sizes, maximums and increments, exchanger dimensions, soil depth, safety factors, friction, and
 * grout and leveling values. The constructor gives every dimension an inch default and marks the
 * footing as on soil and user defined, while the fix flags, Stacked and the grout, leveling and
 * elevation fields stay at 0 or null.
 */
namespace DataManaged.PlantMode
{
    public class HeatExGeometry
    {
        /// <summary>
        /// The defaults fit together: LengthMax 264 equals LeftOverhang 42 plus PierDistance 180
        /// plus RightOverhang 42, and WidthMax 132 and ThicknessMax 24 equal FootingWidth and
        /// FootingThick.
        /// </summary>
        public HeatExGeometry()
        {
            PierDistance = 180;
            LeftOverhang = 42;
            RightOverhang = 42;
            FootingWidth = 132;
            FootingThick = 24;
            PierWidth = 64;
            RightPierLength = 20;
            RightPierWidth = 64;
            PierLength = 20;
            LengthMax = 264;
            WidthMax = 132;
            ThicknessMax = 24;
            LengthInc = 1.0;
            ThicknessInc = 1.0;
            ExchangerLength = 370;
            ExchangerDiaUpper = 55;
            ExchangerDiaLower = 55;
            DistExchangers = 75;
            DistPierTopToBase = 125;
            DistPierTopToUpperExchanger = 110;
            SoilDepth = 60;
            // FosOvt and FosSld both default to 1.5 and CoeffFric to 0.5, none with a unit string.
            FosOvt = 1.5;
            FosSld = 1.5;
            CoeffFric = 0.5;
            BotElev = 100;
            Unit = "in";
            CombFootGeomUnit = "in";
            IsFootingOnSoil = 1;
            IsUserDefined = 1;
        }
        public int HeatExFootID { get; set; }
        public double PierDistance { get; set; }
        public double LeftOverhang { get; set; }
        public double RightOverhang { get; set; }
        public double FootingWidth { get; set; }
        public double FootingThick { get; set; }
        public double PierWidth { get; set; }
        public double RightPierLength { get; set; }
        public double RightPierWidth { get; set; }
        public double PierLength { get; set; }
        /// <summary>
        /// The flag properties are ints; IsFootingOnSoil and IsUserDefined start at 1 and the three
        /// fix flags at 0.
        /// </summary>
        public int IsFixLeftOverhang { get; set; }
        public int IsFootingOnSoil { get; set; }
        public int IsUserDefined { get; set; }
        public int IsFixRightOverhang { get; set; }
        public int IsFixWidth { get; set; }
        public double LengthMax { get; set; }
        public double WidthMax { get; set; }
        public double ThicknessMax { get; set; }
        public double LengthInc { get; set; }
        public double ThicknessInc { get; set; }
        public double ExchangerLength { get; set; }
        public double ExchangerDiaUpper { get; set; }
        public double ExchangerDiaLower { get; set; }
        public int Stacked { get; set; }
        public double DistExchangers { get; set; }
        public double DistPierTopToBase { get; set; }
        public double DistPierTopToUpperExchanger { get; set; }
        public double SoilDepth { get; set; }
        public double FosOvt { get; set; }
        public double FosSld { get; set; }
        public double CoeffFric { get; set; }
        public double BotElev { get; set; }
        /// <summary>
        /// Unit and CombFootGeomUnit both default to "in"; GroutUnit, LevelingThicknessUnit and
        /// ElevationUnit have no default and start null.
        /// </summary>
        public string Unit { get; set; }
        public double Grout { get; set; }
        public double LevelingThickness { get; set; }
        public double ElevationNo { get; set; }
        public string GroutUnit { get; set; }
        public string LevelingThicknessUnit { get; set; }
        public string ElevationUnit { get; set; }
        public string CombFootGeomUnit { get; set; }
    }
}
