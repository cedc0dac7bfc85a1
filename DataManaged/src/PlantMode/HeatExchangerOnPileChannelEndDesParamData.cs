/*
 * Holds one job's pile cap parameters: pile count, rows and columns, forces, edge distance, pile
 * diameter and embedment, minimum cap depth, row and column spacing, and overall size. There is no
 * constructor, so every number starts at 0 and both unit strings start as null.
 */
namespace DataManaged.PlantMode
{
    public class HeatExchangerOnPileChannelEndDesParamData
    {
        public int HeatExchangerPileCapChannelEndDesParamID { get; set; }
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
        /// Forces and dimensions share these two unit strings, so one change applies to every force
        /// or every dimension value above.
        /// </summary>
        public string ForceUnit { get; set; }
        public string DimUnit { get; set; }

    }
}
