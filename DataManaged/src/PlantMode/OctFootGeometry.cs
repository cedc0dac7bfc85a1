/*
 * Holds footing geometry for one TableID: minimum and maximum footing diameter and thickness with
 * increments, pedestal and vessel sizes, foundation type, bolt count and related values, embed
 * depth, soil depth and water table depth.
 */
namespace DataManaged.PlantMode
{
    public class OctFootGeometry
    {
        public int OctFootGeomID { get; set; }
        public int TableID { get; set; }
        public double FootDiaMin { get; set; }
        public double FootDiaMax { get; set; }
        public double FootThickMin { get; set; }
        public double FootThickMax { get; set; }
        public double FootIncrmnt { get; set; }
        public double PedDia { get; set; }
        public double PedHeight { get; set; }
        public double VesselDia { get; set; }
        public double VesselHeight { get; set; }
        /// <summary>
        /// DimUnit and Unit are separate strings, and both start null because there is no
        /// constructor.
        /// </summary>
        public string DimUnit { get; set; }
        public int FoundnType { get; set; }
        public double BOFElevation { get; set; }
        public int NoofBolt { get; set; }
        public double BCD { get; set; }
        public double BD { get; set; }
        public double SD { get; set; }
        public double EmbedDepth { get; set; }
        public string Unit { get; set; }
        public double SoilDepth { get; set; }
        public double DepthOfWaterTable { get; set; }
        public double FootThickIncrmnt { get; set; }


    }
}
