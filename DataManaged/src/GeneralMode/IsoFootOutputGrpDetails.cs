/*
 * Holds the result of one footing group design: the group's job and support list, the overall and
 * stepped footing sizes, offsets, cover, and the bar numbers and spacings for the footing and its
 * pedestal. A set of c-prefixed string identifiers is attached as well. Only the constructor has
 * logic. It sets every string property, so none starts as null, and all numbers, including the two
 * design-done flags, start at 0.
 */
namespace DataManaged.GeneralMode
{
   public class IsoFootOutputGrpDetails
    {
        /// <summary>
        /// Fills every string property with either "" or "in". IsFootingDesignDone and
        /// IsPedDesignDone are left at 0, so a fresh object reads as not designed until a caller
        /// sets them.
        /// </summary>
        public IsoFootOutputGrpDetails()
        {
            JobName = "";
            SupportList = "";
            SlopeEndThickUnit = "in";
            FootingLengthUnit = "in";
            FootingWidthUnit = "in";
            FootingHeightUnit = "in";
            Step1HeigthUnit = "in";
            Step2HeigthUnit = "in";
            Step3HeigthUnit = "in";
            Step2LengthUnit = "in";
            Step2WidthUnit = "in";
            Step3LengthUnit = "in";
            Step3WidthUnit = "in";
            ClearCoverUnit = "in";
            PedLengthUnit = "in";
            PedWidthUnit = "in";
            PedHeightUnit = "in";
            MainReinfoBarSpacingUnit = "in";
            SecReinfoBarSpacingUnit = "in";
            TransReinfoBarSpacingUnit = "in";
            TopZReinfoBarSpacingUnit = "in";
            PedCoverUnit = "in";
            cISMID = "";
            cBotZID = "";
            cBotXID = "";
            cTopZID = "";
            cTopXID = "";
            cTopRebarSurfaceZ = "";
            cTopRebarSurfaceX = "";
            cBotRebarSurfaceZ = "";
            cBotRebarSurfaceX = "";
            cISMPedID = "";
            cPedRebar = "";
            cPedTie = "";
            cSectionID = "";
            cPedMainRebar = "";
            cPedTieRebar = "";
        }
        public int JobID { get; set; }
        public int GroupID { get; set; }
        public string JobName { get; set; }
        public string SupportList { get; set; }
        public int IsFootingDesignDone { get; set; }
        public double FootingLength { get; set; }
        public double FootingWidth { get; set; }
        public double FootingHeight { get; set; }
        public int IsStepFooting { get; set; }
        public double Step1Height { get; set; }
        public double Step2Height { get; set; }
        public double Step3Height { get; set; }
        public double Step2Length { get; set; }
        public double Step2Width { get; set; }
        public double Step3Length { get; set; }
        public double Step3Width { get; set; }
        /// <summary>
        /// The offsets have no unit property, unlike the sizes around them.
        /// </summary>
        public double OffsetXDir { get; set; }
        public double OffsetZDir { get; set; }
        public double ClearCover { get; set; }
        /// <summary>
        /// MainReinfoBarNo and SecReinfoBarNo are double, while the pedestal, transverse and top
        /// bar numbers below are int. Copying one of these into an int property needs an explicit
        /// cast.
        /// </summary>
        public double MainReinfoBarNo { get; set; }
        public double MainReinfoBarSpacing { get; set; }
        public double SecReinfoBarNo { get; set; }
        public double SecReinfoBarSpacing { get; set; }
        public int IsPedDesignDone { get; set; }
        public int PedID { get; set; }
        public double PedLength { get; set; }
        public double PedWidth { get; set; }
        public double PedHeight { get; set; }
        public int MainReinfoBarNoPed { get; set; }
        public int NoOfMainReinfoBarPed { get; set; }
        public int TransReinfoBarNo { get; set; }
        public double TransReinfoBarSpacing { get; set; }
        /// <summary>
        /// TransReinfoBarSpacingZ and TopXReinfoBarSpacing have no unit string. Only
        /// TransReinfoBarSpacingUnit and TopZReinfoBarSpacingUnit exist for these spacings.
        /// </summary>
        public double TransReinfoBarSpacingZ { get; set; }
        public int TopZReinfoBarNo { get; set; }
        public double TopZReinfoBarSpacing { get; set; }
        public int TopXReinfoBarNo { get; set; }
        public double TopXReinfoBarSpacing { get; set; }
        public double PedCover { get; set; }
        /// <summary>
        /// SlopeEndThick is the only size whose unit property is declared right after it. The other
        /// units are grouped below.
        /// </summary>
        public double SlopeEndThick { get; set; }
        public string SlopeEndThickUnit { get; set; }
        public string FootingLengthUnit { get; set; }
        public string FootingWidthUnit { get; set; }
        public string FootingHeightUnit { get; set; }
        /// <summary>
        /// Each of these unit strings starts at "in" from the constructor.
        /// </summary>
        public string Step1HeigthUnit { get; set; }
        public string Step2HeigthUnit { get; set; }
        public string Step3HeigthUnit { get; set; }
        public string Step2LengthUnit { get; set; }
        public string Step2WidthUnit { get; set; }
        public string Step3LengthUnit { get; set; }
        public string Step3WidthUnit { get; set; }
        public string ClearCoverUnit { get; set; }
        public string PedLengthUnit { get; set; }
        public string PedWidthUnit { get; set; }
        public string PedHeightUnit { get; set; }
        public string MainReinfoBarSpacingUnit { get; set; }
        public string SecReinfoBarSpacingUnit { get; set; }
        public string TransReinfoBarSpacingUnit { get; set; }
        public string TopZReinfoBarSpacingUnit { get; set; }
        public string PedCoverUnit { get; set; }

        /// <summary>
        /// Every c-prefixed identifier starts as "" rather than null. An unset value therefore
        /// passes string.IsNullOrEmpty and equals "" without a null check.
        /// </summary>
        public string cISMID {get;set;}
        public string cBotZID{get;set;}
        public string cBotXID {get;set;}
        public string cTopZID {get;set;}
        public string cTopXID{get;set;}
        public string cTopRebarSurfaceZ{get;set;}
        public string cTopRebarSurfaceX{get;set;}
        public string cBotRebarSurfaceZ{get;set;}
        public string cBotRebarSurfaceX{get;set;}
        public string cISMPedID{get;set;}
        public string cPedRebar{get;set;}
        public string cPedTie{get;set;}
        public string cSectionID {get;set;}
        public string cPedMainRebar {get;set;}
        public string cPedTieRebar {get;set;}
        
 
    }
}
