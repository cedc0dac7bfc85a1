/*
 * Holds the same pile cap parameters as the channel-end version but under its own id property.
 * There is no constructor, so ForceUnit and DimUnit start as null and every number starts at 0.
 */
namespace DataManaged.PlantMode
{
   public class HeatExchangerOnPileCombinedDesParamData
    {
        public int HeatExchangerPileCapCombinedDesParamID { get; set; }
        public int JobID { get; set; }
        public int PileNo { get; set; }
        public int RowNo { get; set; }
        public int ColNo { get; set; }
        public double Lateral { get; set; }
        public double Vertical { get; set; }
        public double Uplift { get; set; }
        public double Edge { get; set; }
        public double PileDia { get; set; }
        public double PileInCap { get; set; }
        public double PileCapMinDepth { get; set; }
        public double RowSpacing { get; set; }
        public double ColSpacing { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        /// <summary>
        /// One force unit covers Lateral, Vertical and Uplift, and one dimension unit covers all
        /// the lengths above.
        /// </summary>
        public string ForceUnit { get; set; }
        public string DimUnit { get; set; }
    }
}
