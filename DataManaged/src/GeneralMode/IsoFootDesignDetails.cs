/*
 * Holds every input for one isolated-footing design: the job and support it belongs to, starting
 * sizes, limits and increments, step geometry, stability factors, pedestal offsets, concrete and
 * steel values, bar size and spacing ranges, and soil properties. Almost every measured value has
 * a separate string property that names its unit, and the constructor fills both halves of each
 * pair. The class has no methods and checks nothing. A caller that changes a number without
 * updating its unit string leaves the two out of step.
 */
namespace DataManaged.GeneralMode
{
    public class IsoFootDesignDetails
    {
        /// <summary>
        /// Gives nearly every property a starting value. Only JobID, JobName, SupportID, Ph, PI, PW
        /// and IsRectangle are left out, so they keep 0, null or 0.0. Ph, PI and PW still have
        /// their unit strings set to "in".
        /// </summary>
        public IsoFootDesignDetails()
        {
            IsCalcDim = 0;
            CalcDimType = 0;
            IsUniformThickness = 0;
            JobDesignType = 1;
            // The int literal 24 is converted implicitly to the double 24.0.
            Ft = 24;
            // In these defaults each starting or minimum value sits below its maximum. FI and FW
            // start at 48.0 against maxima of 500.0, Ft starts at 24 against 60.0, and
            // MinSlopeEndThickness is 10.0 against MaxSlopeEndThickness 100.0.
            MinSlopeEndThickness = 10.0;
            FI = 48.0;
            FW = 48.0;
            MaxFW = 500.0;
            MaxFt = 60.0;
            MinProjX = 6.0;
            MinProjZ = 6.0;
            MaxSlopeEndThickness = 100.0;
            MaxFI = 500.0; ;
            IncFI = 2.0;
            // The step increments are 6.0 along global X and Z and 2.0 for length, width and Ft.
            // IncFI, set just above, is also 2.0.
            IncAlongGlobalX = 6.0;
            IncAlongGlobalZ = 6.0;
            IncLength = 2.0;
            IncWidth = 2.0;
            IncFt = 2.0;
            LbRat = 1.0;
            // IsStepsFooting starts at 0, yet StepsNumber starts at 2. Only the step one and step
            // two sizes are nonzero, and all three step-three values start at 0.0.
            IsStepsFooting = 0;
            MinTaperEndThickness = 8.0;
            WTRatio = 2.5;
            StepsNumber = 2;
            StepOneThickness = 12.0;
            StepTwoThickness = 12.0;
            StepTwoLength = 24.0;
            StepTwoWidth = 24.0;
            StepThreeThickness = 0.0;
            StepThreeLength = 0.0;
            StepThreeWidth = 0.0;
            // The friction coefficient defaults to 0.5, and both the sliding and overturning
            // factors default to 1.5.
            FricCoeff = 0.5;
            FosSld = 1.5;
            FosOvt = 1.5;
            ConsiderPassiveEarthPressure = 0;
            ConsiderCohesion = 0;
            // All offsets and the pedestal switch start at zero.
            OxdCol = 0.0;
            OzdCol = 0.0;
            Oxd = 0.0;
            Ozd = 0.0;
            IsPed = 0;
            // These six values get fixed numeric defaults. Unlike the dimensions above, none of
            // them has a matching Unit property.
            AlphaCC = 1.0;
            CRDC = 0.156;
            VMin = 1.346;
            AlphaCt = 1.0;
            FCTK = 5.0;
            MINPERCENT = 0.13;
            // Every length-type unit defaults to "in". This includes PhUnit, PIUnit and PWUnit,
            // whose values are never set here.
            FtUnit = "in";
            MinSlopeEndThicknessUnit = "in";
            FIUnit = "in";
            FWUnit = "in";
            MaxFWUnit = "in";
            MaxFtUnit = "in";
            MinProjXUnit = "in";
            MinProjZUnit = "in";
            MaxSlopeEndThicknessUnit = "in";
            MaxFIUnit = "in";
            IncFIUnit = "in";
            IncAlongGlobalXUnit = "in";
            IncAlongGlobalZUnit = "in";
            IncLengthUnit = "in";
            IncWidthUnit = "in";
            IncFtUnit = "in";
            MinTaperEndThicknessUnit = "in";    
            StepOneThicknessUnit = "in" ;
            StepTwoThicknessUnit = "in" ;
            StepTwoLengthUnit = "in" ;
            StepTwoWidthUnit = "in" ;
            StepThreeThicknessUnit = "in" ;
            StepThreeLengthUnit = "in";
            StepThreeWidthUnit = "in" ;
            OxdColUnit = "in";
            OzdColUnit = "in" ;
            OxdUnit = "in";
            OzdUnit = "in";
            PhUnit = "in" ;
            PIUnit = "in";
            PWUnit = "in";
            // These three material numbers get their units a few lines below: UnitWtConc 0.15 in
            // "kip/ft3", and FC 4.0 and YldSteel 60.0 in "kip/in2". Each number must be read
            // together with its unit string.
            UnitWtConc = 0.15;
            FC = 4.0;
            YldSteel = 60.0;
            // The bar size ranges are 3 to 7 for the main and top bars and 3 to 10 for pedestal
            // bars. PedTieBarSize starts at 0.
            MinBarSize = 3;
            MaxBarSize = 7;
            TopFootMinBarSize = 3;
            TopFootMaxBarSize = 7;
            PedMinBarSize = 3 ;
            PedMaxBarSize = 10;
            PedTieBarSize = 0;
            // The spacing ranges are 2.0 to 18.0 in general and 2.0 to 6.0 for the pedestal, all
            // in "in".
            MinBarSpacing = 2.0;
            MaxBarSpacing = 18.0;
            PedMaxBarSpacing =6.0;
            PedMinBarSpacing = 2.0 ;
            UnitWtConcUnit = "kip/ft3" ;
            FCUnit = "kip/in2" ;
            YldSteelUnit = "kip/in2";
            MinBarSpacingUnit = "in" ;
            MaxBarSpacingUnit = "in" ;
            PedMaxBarSpacingUnit = "in" ;
            PedMinBarSpacingUnit = "in" ;
            // Soil values pair with units set below. For example, SoilBearCap 0.017 is in
            // "kip/in2", which is 0.017 × 144 = 2.448 kip/ft2. SoilDepth is 20.0 in and
            // WaterTableDepth is 120.0 in.
            PCL = 2.0 ;
            SoilType = 1;
            CLT = 2.0;
            UnitWtSoil = 0.112;
            SoilBearCap = 0.017 ;
            SoilBearCapFactUlt = 2.0;
            SoilDepth = 20.0;
            IsFixedDepth = 0;
            LoadSurcharge = 0.0;
            WaterTableDepth = 120.0;
            Cohesion = 0.0;
            UndrainedShearStrength = 0.0 ;
            PhiValue = 0.0 ;
            // The contact areas and both bcf values start at 0.0, and no unit string exists for
            // them.
            ContactArea = 0.0;
            ContactAreaUlt = 0.0 ;
            bcfWithoutUplift = 0.0;
            bcfWithUplift = 0.0;
            PCLUnit = "in" ;
            CLTUnit = "in" ;
            UnitWtSoilUnit = "kip/ft3";
            SoilBearCapUnit = "kip/in2";
            SoilDepthUnit = "in" ;
            LoadSurchargeUnit = "kip/ft2";
            WaterTableDepthUnit = "in" ;
            CohesionUnit = "kip/ft2";
            UndrainedShearStrengthUnit = "kip/ft2" ;
            // This is the only string defaulted to empty rather than to a unit name. It is not
            // null, while JobName stays null.
            CurrentBearingCapacityTable = string.Empty;
        }

        /// <summary>
        /// These three identify the job and support. No constructor default is set for them, so
        /// they must be assigned before use.
        /// </summary>
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int SupportID { get; set; }
        public int IsCalcDim { get; set; }
        public int CalcDimType { get; set; }
        public int IsUniformThickness { get; set; }
        public int JobDesignType { get; set; }
        public double Ft { get; set; }
        public double MinSlopeEndThickness { get; set; }
        public double FI { get; set; }
        public double FW { get; set; }
        public double MaxFW { get; set; }
        public double MaxFt { get; set; }
        public double MinProjX { get; set; }
        public double MinProjZ { get; set; }
        public double MaxSlopeEndThickness { get; set; }
        public double MaxFI { get; set; }
        public double IncFI { get; set; }
        public double IncAlongGlobalX { get; set; }
        public double IncAlongGlobalZ { get; set; }
        public double IncLength { get; set; }
        public double IncWidth { get; set; }
        public double IncFt { get; set; }
        public double LbRat { get; set; }
        public int IsStepsFooting { get; set; }
        public double MinTaperEndThickness { get; set; }
        public double WTRatio { get; set; }
        public int StepsNumber { get; set; }
        public double StepOneThickness { get; set; }
        public double StepTwoThickness { get; set; }
        public double StepTwoLength { get; set; }
        public double StepTwoWidth { get; set; }
        public double StepThreeThickness { get; set; }
        public double StepThreeLength { get; set; }
        public double StepThreeWidth { get; set; }
        public double FricCoeff { get; set; }
        public double FosSld { get; set; }
        public double FosOvt { get; set; }
        public int ConsiderPassiveEarthPressure { get; set; }
        public int ConsiderCohesion { get; set; }
        public double OxdCol { get; set; }
        public double OzdCol { get; set; }
        /// <summary>
        /// Ph, PI and PW have no default value, so they start at 0.0 even though their units start
        /// at "in".
        /// </summary>
        public double Ph { get; set; }
        public double PI { get; set; }
        public double PW { get; set; }
        public double Oxd { get; set; }
        public double Ozd { get; set; }
        public int IsPed { get; set; }
        /// <summary>
        /// IsRectangle is the only int switch that the constructor leaves at its implicit 0.
        /// </summary>
        public int IsRectangle { get; set; }
        public double AlphaCC { get; set; }
        public double CRDC { get; set; }
        public double VMin { get; set; }
        public double AlphaCt { get; set; }
        public double FCTK { get; set; }
        public double MINPERCENT { get; set; }
        public string FtUnit { get; set; }
        public string MinSlopeEndThicknessUnit { get; set; }
        public string FIUnit { get; set; }
        public string FWUnit { get; set; }
        public string MaxFWUnit { get; set; }
        public string MaxFtUnit { get; set; }
        public string MinProjXUnit { get; set; }
        public string MinProjZUnit { get; set; }
        public string MaxSlopeEndThicknessUnit { get; set; }
        public string MaxFIUnit { get; set; }
        public string IncFIUnit { get; set; }
        public string IncAlongGlobalXUnit { get; set; }
        public string IncAlongGlobalZUnit { get; set; }
        public string IncLengthUnit { get; set; }
        public string IncWidthUnit { get; set; }
        public string IncFtUnit { get; set; }
        public string MinTaperEndThicknessUnit { get; set; }
        public string StepOneThicknessUnit { get; set; }
        public string StepTwoThicknessUnit { get; set; }
        public string StepTwoLengthUnit { get; set; }
        public string StepTwoWidthUnit { get; set; }
        public string StepThreeThicknessUnit { get; set; }
        public string StepThreeLengthUnit { get; set; }
        public string StepThreeWidthUnit { get; set; }
        public string OxdColUnit { get; set; }
        public string OzdColUnit { get; set; }
        public string PhUnit { get; set; }
        public string PIUnit { get; set; }
        public string PWUnit { get; set; }
        public string OxdUnit { get; set; }
        public string OzdUnit { get; set; }
        public double UnitWtConc { get; set; }
        public double FC { get; set; }
        public double YldSteel { get; set; }
        public int MinBarSize { get; set; }
        public int MaxBarSize { get; set; }
        public int TopFootMinBarSize { get; set; }
        public int TopFootMaxBarSize { get; set; }
        public int PedMinBarSize { get; set; }
        public int PedMaxBarSize { get; set; }
        public int PedTieBarSize { get; set; }
        public double MinBarSpacing { get; set; }
        public double MaxBarSpacing { get; set; }
        public double PedMaxBarSpacing { get; set; }
        public double PedMinBarSpacing { get; set; }
        public string UnitWtConcUnit { get; set; }
        public string FCUnit { get; set; }
        public string YldSteelUnit { get; set; }
        public string MinBarSpacingUnit { get; set; }
        public string MaxBarSpacingUnit { get; set; }
        public string PedMaxBarSpacingUnit { get; set; }
        public string PedMinBarSpacingUnit { get; set; }
        public double PCL { get; set; }
        public int SoilType { get; set; }
        public double CLT { get; set; }
        public double UnitWtSoil { get; set; }
        public double SoilBearCap { get; set; }
        public double SoilBearCapFactUlt { get; set; }
        public double SoilDepth { get; set; }
        public int IsFixedDepth { get; set; }
        public double LoadSurcharge { get; set; }
        public double WaterTableDepth { get; set; }
        public double Cohesion { get; set; }
        public double UndrainedShearStrength { get; set; }
        public double PhiValue { get; set; }
        public double ContactArea { get; set; }
        public double ContactAreaUlt { get; set; }
        /// <summary>
        /// Neither bcf value has a unit property, unlike most doubles in this class.
        /// </summary>
        public double bcfWithoutUplift { get; set; }
        public double bcfWithUplift { get; set; } 
        public string PCLUnit {get;set;}
        public string CLTUnit{get;set;}
        public string UnitWtSoilUnit{get;set;}
        public string SoilBearCapUnit{ get;set;}
        public string SoilDepthUnit{get;set;}
        public string LoadSurchargeUnit{get;set;}
        public string WaterTableDepthUnit{get;set;}
        public string CohesionUnit{get;set;}
        public string UndrainedShearStrengthUnit { get; set; }
        /// <summary>
        /// Starts as string.Empty from the constructor.
        /// </summary>
        public string CurrentBearingCapacityTable { get; set; }
    }

}
