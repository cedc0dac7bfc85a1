/*
 * Holds pile cap design parameters for one TableID: counts for circular layers, piles, rows and
 * columns, pile capacities and sizes, spacings, cap length, width and OctDia, and two unit
 * strings.
 */
namespace DataManaged.PlantMode
{
    public class OctPileCapDesParam
    {
        public int OctPileCapDesParamID { get; set; }
        public int TableID { get; set; }
        public int BaseType { get; set; }
        public int CircLayerNo { get; set; }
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
        /// <summary>
        /// CenterPile is an int, not a bool.
        /// </summary>
        public int CenterPile { get; set; }
        public double CircularSpacing { get; set; }
        public double RowSpacing { get; set; }
        public double ColSpacing { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double OctDia { get; set; }
        /// <summary>
        /// ForceUnit and DimUnit are the only unit fields, so the force values share one unit and
        /// the dimensional values share the other.
        /// </summary>
        public string ForceUnit { get; set; }
        public string DimUnit { get; set; }
    }
}
