/*
 * Gathers every design input for one strap footing job: left and right footing sizes, maxima and
 * offsets, the beam, increments, material, rebar and soil data. The constructor fills in a full
 * default set, giving every unit string property a value, so none of them start null. Length,
 * weight, stress and load values each have a matching unit string, and the number and its unit
 * have to be changed together to stay consistent. Bar sizes, the friction and FOS values, the
 * stirrup type and the flag have no unit property.
 */
namespace DataManaged.GeneralMode
{
    public class StrapFootDesignDetails
    {
        public StrapFootDesignDetails()
        {
            // IsIdenticalFooting starts at 1, and the right-footing defaults below match the left
            // ones value for value, so both footings start identical.
            IsIdenticalFooting = 1;
            // Each footing starts 24 long and 24 wide with depth 12, in inches per the unit
            // strings below, and each maximum is ten times its start: 24 to 240 and 12 to 120.
            LeftFootLen = 24.0;
            LeftFootLenMax = 240.0;
            LeftFootDep = 12.0;
            LeftFootDepMax = 120.0;
            LeftFootWid = 24.0;
            LeftFootWidMax = 240.0;
            LeftFootOffsetX = 0.0;
            LeftFootOffsetZ = 0.0;

            RightFootLen = 24.0;
            RightFootLenMax = 240.0;
            RightFootDep = 12.0;
            RightFootDepMax = 120.0;
            RightFootWid = 24.0;
            RightFootWidMax = 240.0;
            RightFootOffsetX = 0.0;
            RightFootOffsetZ = 0.0;

            // BeamWidth is given the int 12, which widens to 12.0 because the property is a
            // double.
            BeamDepth = 12.0;
            BeamWidth = 12;
            // LengthInc and ThicknessInc start at 1 inch each, per IncLengthUnit and IncThkUnit.
            LengthInc = 1.0;
            ThicknessInc = 1.0;
            // CoeffFric, FOSSli and FOSOvt have no matching unit properties, unlike the dimensions
            // above.
            CoeffFric = 0.50;
            FOSSli = 1.5;
            FOSOvt = 1.5;

            // All sixteen footing dimension units start as inches; the matching unit string has to
            // change along with any value entered in another unit.
            UnitLeftFootLen = "in";
            UnitLeftFootLenMax = "in";
            UnitLeftFootDep = "in";
            UnitLeftFootDepMax = "in";
            UnitLeftFootWid = "in";
            UnitLeftFootWidMax = "in";
            UnitLeftFootOffsetX = "in";
            UnitLeftFootOffsetZ = "in";

            UnitRightFootLen = "in";
            UnitRightFootLenMax = "in";
            UnitRightFootDep = "in";
            UnitRightFootDepMax = "in";
            UnitRightFootWid = "in";
            UnitRightFootWidMax = "in";
            UnitRightFootOffsetX = "in";
            UnitRightFootOffsetZ = "in";
            IncLengthUnit = "in";
            IncThkUnit = "in";
            BeamDepthUnit = "in";
            BeamWidthUnit = "in";

            // UnitWtConc 0.15 is in kip/ft3 (150 lb/ft3), and FC 4.0 and YldSteel 60.0 are in
            // kip/in2, per the unit strings set further down.
            UnitWtConc = 0.15;
            FC = 4.0;
            YldSteel = 60.0;
            // Bar sizes are int codes given as min and max pairs: footing, top and pedestal 3 to
            // 10, beam main 1 to 5, beam stirrup 0 to 1, so each default minimum is at or below
            // its maximum.
            MinBarSize = 3;
            MaxBarSize = 10;
            TopMinBarSize = 3;
            TopMaxBarSize = 10;
            PedMinBarSize = 3;
            PedMaxBarSize = 10;
            BeamMinMainBarSize = 1;
            BeamMaxMainBarSize = 5;
            BeamMinStirrupBarSize = 0;
            BeamMaxStirrupBarSize = 1;
            BeamStirrupType = 2;
            // Covers and spacings here are assigned int literals that widen to double; beam covers
            // start at 2 inches on bottom, top and sides.
            BeamBottomCover = 2;
            BeamTopCover = 2;
            BeamSideCover = 2;
            BeamBottomCoverUnit = "in";
            BeamTopCoverUnit = "in";
            BeamSideCoverUnit = "in";
            // Bar spacing starts at a 2 to 18 inch range, with the pedestal maximum set separately
            // at 6 inches.
            MinBarSpacing = 2;
            MaxBarSpacing = 18;
            PedMaxBarSpacing = 6; 

            

            UnitWtConcUnit = "kip/ft3";
            FCUnit = "kip/in2 ";
            YldSteelUnit = "kip/in2";
            MinBarSpacingUnit = "in";
            MaxBarSpacingUnit = "in";
            PedMaxBarSpacingUnit = "in";
            CoverPed = 2.0;
            Cover = 2.0;

            // Soil defaults: UnitWtSoil is 0.112 kip/ft3 (112 lb/ft3), and SoilBearCap is 0.017
            // kip/in2, about 2.45 kip/ft2 since 0.017 × 144 = 2.448.
            UnitWtSoil = 0.112;
            SoilBearCap = 0.017;
            // SoilDepth starts at 0 and WaterTableDepth at 120 in (10 ft), and SuchargeLoad starts
            // at zero in kip/in2.
            SoilDepth = 0.0;
            WaterTableDepth = 120.0;
            SuchargeLoad = 0.00;

            CoverPedUnit = "in";
            CoverUnit = "in";
            UnitWtSoilUnit = "kip/ft3";
            SoilBearCapUnit = "kip/in2";
            SoilDepthUnit = "in";
            WaterTableDepthUnit = "in";
            SuchargeLoadUnit = "kip/in2";

        }
        /// <summary>
        /// The constructor leaves JobID, JobName and StrapFootID unset, so they start as 0, null
        /// and 0.
        /// </summary>
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int StrapFootID { get; set; }
        public int IsIdenticalFooting { get; set; }
        public double LeftFootLen { get; set; }
        public double LeftFootLenMax { get; set; }
        public double LeftFootDep { get; set; }
        public double LeftFootDepMax { get; set; }
        public double LeftFootWid { get; set; }
        public double LeftFootWidMax { get; set; }
        public double LeftFootOffsetX { get; set; }
        public double LeftFootOffsetZ { get; set; }
        public double RightFootLen { get; set; }
        public double RightFootLenMax { get; set; }
        public double RightFootDep { get; set; }
        public double RightFootDepMax { get; set; }
        public double RightFootWid { get; set; }
        public double RightFootWidMax { get; set; }
        public double RightFootOffsetX { get; set; }
        public double RightFootOffsetZ { get; set; }
        public double BeamDepth { get; set; }
        public double BeamWidth { get; set; }
        public double LengthInc { get; set; }
        public double ThicknessInc { get; set; }
        /// <summary>
        /// IsCalcDim is an int that the constructor leaves at 0.
        /// </summary>
        public int IsCalcDim { get; set; }
        public double CoeffFric { get; set; }
        public double FOSSli { get; set; }
        public double FOSOvt { get; set; }
        public string UnitLeftFootLen { get; set; }
        public string UnitLeftFootLenMax { get; set; }
        public string UnitLeftFootDep { get; set; }
        public string UnitLeftFootDepMax { get; set; }
        public string UnitLeftFootWid { get; set; }
        public string UnitLeftFootWidMax { get; set; }
        public string UnitLeftFootOffsetX { get; set; }
        public string UnitLeftFootOffsetZ { get; set; }
        public string UnitRightFootLen { get; set; }
        public string UnitRightFootLenMax { get; set; }
        public string UnitRightFootDep { get; set; }
        public string UnitRightFootDepMax { get; set; }
        public string UnitRightFootWid { get; set; }
        public string UnitRightFootWidMax { get; set; }
        public string UnitRightFootOffsetX { get; set; }
        public string UnitRightFootOffsetZ { get; set; }
        public string IncLengthUnit { get; set; }
        public string IncThkUnit { get; set; }
        public string BeamDepthUnit { get; set; }
        public string BeamWidthUnit { get; set; }
        public double UnitWtConc { get; set; }
        public double FC { get; set; }
        public double YldSteel { get; set; }
        public int MinBarSize { get; set; }
        public int MaxBarSize { get; set; }
        public int TopMinBarSize { get; set; }
        public int TopMaxBarSize { get; set; }
        public int PedMinBarSize { get; set; }
        public int PedMaxBarSize { get; set; }
        public int BeamMinMainBarSize { get; set; }
        public int BeamMaxMainBarSize { get; set; }
        public int BeamMinStirrupBarSize { get; set; }
        public int BeamMaxStirrupBarSize { get; set; }
        public int BeamStirrupType { get; set; }
        public double BeamBottomCover { get; set; }
        public double BeamTopCover { get; set; }
        public double BeamSideCover { get; set; }
        public double MinBarSpacing { get; set; }
        public double MaxBarSpacing { get; set; }
        public double PedMaxBarSpacing { get; set; }
        
        public string UnitWtConcUnit { get; set; }
        public string FCUnit { get; set; }
        public string YldSteelUnit { get; set; }
        public string MinBarSpacingUnit { get; set; }
        public string MaxBarSpacingUnit { get; set; }
        public string PedMaxBarSpacingUnit { get; set; }
        public double CoverPed { get; set; }
        public double Cover { get; set; }
        public double UnitWtSoil { get; set; }
        public double SoilBearCap { get; set; }
        public double SoilDepth { get; set; }
        public double WaterTableDepth { get; set; }
        /// <summary>
        /// ContactArea has neither a default nor a unit property, so it starts at 0 with no unit
        /// recorded.
        /// </summary>
        public double ContactArea { get; set; }
        public double SuchargeLoad { get; set; }
        public string CoverPedUnit { get; set; }
        public string CoverUnit { get; set; }
        public string UnitWtSoilUnit { get; set; }
        public string SoilBearCapUnit { get; set; }
        public string SoilDepthUnit { get; set; }
        public string WaterTableDepthUnit { get; set; }
        public string SuchargeLoadUnit { get; set; }
        public string BeamBottomCoverUnit { get; set; }
        public string BeamTopCoverUnit { get; set; }
        public string BeamSideCoverUnit { get; set; }
    }
}
