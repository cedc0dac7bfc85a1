/*
 * Holds every input, default and result field for one pile cap design as a plain property bag with
 * no logic of its own. The constructor fills material strengths, bar size and spacing limits,
 * covers, soil values and a set of coefficients, and pairs each measured value with a unit string.
 * Job keys, pile geometry, layout counts, reinforcement results and the string identifiers stay at
 * 0 or null until a caller sets them. Nothing here converts a value when its unit string changes,
 * so a number and its unit string must be updated together.
 */
namespace DataManaged.GeneralMode
{
    public class PileCapDesignDetails
    {
        /// <summary>
        /// Assigns only input defaults; every property not named here starts at 0 or null.
        /// </summary>
        public PileCapDesignDetails()
        {
            // Defaults are in the units assigned below: 4.0 ksi concrete strength, 160.0 lb/ft3
            // concrete weight and 60.0 ksi steel strength.
            this.ConcStrength = 4.0;
            this.ConcWt = 160.0;
            this.SteelStrength = 60.0;
            // Bar sizes are int codes; the cap range runs 0 to 7 and the pedestal range uses the
            // same bounds, and the class does not check that a minimum stays at or below its
            // maximum.
            this.MinBarSize = 0;
            this.MaxBarSize = 7;
            this.PedMinBarSize = 0;
            this.PedMaxBarSize = 7;
            // InitThk defaults to 12.0 in, while PileCapHeight is set separately to 31.5 in
            // further down, so the two values are independent of each other.
            this.InitThk = 12.0;
            this.CapBottomCover = 3.0;
            this.CapSideCover = 4.0;
            this.CapPedCover = 4.0;
            this.PileInPileCap = 4.0;
            this.SurchargeLoad = 0.0;
            // Cap bar spacing defaults to 2.0 to 18.0 in, and the pedestal to a narrower 2.0 to
            // 6.0 in.
            this.MinSpacing = 2.0;
            this.MaxSpacing = 18.0;
            this.PedMinSpacing = 2.0;
            this.PedMaxSpacing = 6.0;
            // Each numeric input has its own unit string rather than one shared unit, so inputs
            // can be held in different units.
            this.MinSpacingUnit = "in";
            this.MaxSpacingUnit = "in";
            this.PedMinSpacingUnit = "in";
            this.PedMaxSpacingUnit = "in";
            this.LengthUnit = "in";
            this.PileDiaUnit = "in";
            this.PileSpacingUnit = "in";
            this.EdgeDistUnit = "in";
            this.PileCapacityUnit = "kip";
            this.ConcStrengthUnit = "ksi";
            this.ConcWtUnit = "lb/ft3";
            this.SteelStrengthUnit = "ksi";
            this.InitThkUnit = "in";
            this.CapBottomCoverUnit = "in";
            this.CapSideCoverUnit = "in";
            this.PileInPileCapUnit = "in";
            this.CapPedCoverUnit = "in";
            this.SurchargeLoadUnit = "ksi";
            // Soil and water depths start at 0.0 in and soil weight at 112.0 lb/ft3.
            this.SoilDepth = 0.0;
            this.WaterDepth = 0.0;
            this.SoilWt = 112.0;
            this.SoilDepthUnit = "in";
            this.WaterDepthUnit = "in";
            this.SoilWtUnit = "lb/ft3";
            this.PileCapHeight = 31.5;
            // These six coefficients are set as bare numbers with no unit string.
            this.AlphaCC = 1.0;
            this.CRDC = 0.156;
            this.VMin = 1.346;
            this.AlphaCt = 1.0;
            this.FCTK = 5.0;
            this.MINPERCENT = 0.13;
        }

        public int JobID { get; set; }
        public string JobName { get; set; }
        public int SupportID { get; set; }

        public double PileDia { get; set; }
        public double PileSpacing { get; set; }
        public double EdgeDist { get; set; }
        public double VertCapacity { get; set; }
        public double LateralCapacity { get; set; }
        public double UpliftCapacity { get; set; }
        public double PileCapWidth { get; set; }
        public double PileCapLength { get; set; }
        public double PileCapSide { get; set; }
        public double PileCapDia { get; set; }
        public int CenterPile { get; set; }
        public double PileInPilecapPara { get; set; }
        public int LayerNo { get; set; }
        public int PileNo { get; set; }
        public int CaseNo { get; set; }
        public double ConcStrength { get; set; }
        public double ConcWt { get; set; }
        public double SteelStrength { get; set; }
        public int MinBarSize { get; set; }
        public int MaxBarSize { get; set; }
        public int PedMinBarSize { get; set; }
        public int PedMaxBarSize { get; set; }
        public double InitThk { get; set; }
        public double CapBottomCover { get; set; }
        public double CapSideCover { get; set; }
        public double CapPedCover { get; set; }
        public double PileInPileCap { get; set; }
        /// <summary>
        /// IsDesignDone is an int, not a bool, and starts at 0.
        /// </summary>
        public int IsDesignDone { get; set; }
        public double PileCapHeight { get; set; }
        /// <summary>
        /// Reinforcement bar numbers and spacings for the width and length directions start at 0;
        /// each bar number pairs with the spacing on the next line.
        /// </summary>
        public int ReinfoBarNoWidth { get; set; }
        public double ReinfoSpacingWidth { get; set; }
        public int ReinfoBarNoLength { get; set; }
        public double ReinfoSpacingLength { get; set; }
        public int MaxAllowBarNoWidth { get; set; }
        public int MaxAllowBarNoLength { get; set; }
        /// <summary>
        /// Row and column counts and spacings of the pile layout have no defaults and no unit
        /// strings of their own.
        /// </summary>
        public int NoofRow { get; set; }
        public int NoofCol { get; set; }
        public double RowSpacing { get; set; }
        public double ColSpacing { get; set; }
        public double SurchargeLoad { get; set; }
        public double SoilDepth { get; set; }
        public double WaterDepth { get; set; }
        public double SoilWt { get; set; }
        public double MinSpacing { get; set; }
        public double MaxSpacing { get; set; }
        public double PedMinSpacing { get; set; }
        public double PedMaxSpacing { get; set; }
        public string LengthUnit { get; set; }
        public string PileDiaUnit { get; set; }
        public string PileSpacingUnit { get; set; }
        public string EdgeDistUnit { get; set; }
        public string PileCapacityUnit { get; set; }
        public string ConcStrengthUnit { get; set; }
        public string ConcWtUnit { get; set; }
        public string SteelStrengthUnit { get; set; }
        public string InitThkUnit { get; set; }
        public string CapBottomCoverUnit { get; set; }
        public string CapSideCoverUnit { get; set; }
        public string PileInPileCapUnit { get; set; }
        public string CapPedCoverUnit { get; set; }
        public string SurchargeLoadUnit { get; set; }
        public string SoilWtUnit { get; set; }
        public string SoilDepthUnit { get; set; }
        public string WaterDepthUnit { get; set; }
        public string MinSpacingUnit { get; set; }
        public string MaxSpacingUnit { get; set; }
        public string PedMinSpacingUnit { get; set; }
        public string PedMaxSpacingUnit { get; set; }

        /// <summary>
        /// ISMID and the identifier and rebar strings below are all null until set.
        /// </summary>
        public string ISMID { get; set; }

        public string BotZID { get; set; }
        public string BotXID { get; set; }
        public string TopZID { get; set; }
        public string TopXID { get; set; }

        public string TopRebarSurfaceZ { get; set; }
        public string TopRebarSurfaceX { get; set; }
        public string BotRebarSurfaceZ { get; set; }
        public string BotRebarSurfaceX { get; set; }

        public string PedRebar { get; set; }
        public string PedTie { get; set; }

        public string PedID { get; set; }
        public string SectionID { get; set; }
        public string PedMainRebarID { get; set; }
        public string PedTieRebarID { get; set; }
        public double AlphaCC { get; set; }
        public double CRDC { get; set; }
        public double VMin { get; set; }
        public double AlphaCt { get; set; }
        public double FCTK { get; set; }
        public double MINPERCENT { get; set; }
    }
}
