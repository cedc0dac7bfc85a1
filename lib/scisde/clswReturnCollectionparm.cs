using System.Data;

namespace scisde
{
    /// <summary>
    /// Result of a footing design run: whether it failed and the check that failed, the plan,
    /// depth and steps (mm), the greatest bearing pressure and the capacity (kPa; FootingLOCDescp
    /// holds its combination, the pressure and the part of the base in contact, %), the bottom
    /// steel along L and B (BotLSAst, BotSSAst, mm²) and the bars chosen for it
    /// (BottomLSDt: bars along L spread over B; BottomSSDt: bars along B spread over L; columns
    /// BarDia, Spacing in m, AstDesignCalculated in m², Bars, AstProvided), shear steel (mm²/m),
    /// the punching section, the factors against overturning about L and B, sliding and uplift
    /// with the least factors asked, the column dowels (mm²) and the quantities.
    /// </summary>
    public class clswReturnCollectionparm : clswStepFoundationparm
    {
        public bool FoundFail { get; set; }
        public string FailedCheck { get; set; }
        public int FootingType { get; set; }
        public double MaxPressure { get; set; }
        public double BearingCapacity { get; set; }
        public DataTable BottomLSDt { get; set; }
        public DataTable BottomSSDt { get; set; }
        public double[,] PunchingDeff { get; set; }
        public double[] OverturningFactor { get; set; }
        public double OverturningLimit { get; set; }
        public double SlidingFactor { get; set; }
        public double SlidingLimit { get; set; }
        public double UpliftFactor { get; set; }
        public double UpliftLimit { get; set; }
    }
}
