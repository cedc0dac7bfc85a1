/*
 * Holds one soil layer per JobID, FootID and LayerSectionNo: a layer type as both int and string,
 * density, strength, stiffness and coefficient values, depth, two multipliers, and unit strings
 * for five values.
 */
namespace DataManaged.PlantMode
{
    public class SoilSectionData
    {
        public int JobID { get; set; }
        public int FootID { get; set; }
        public string JobName { get; set; }
        public int LayerSectionNo { get; set; }
        /// <summary>
        /// LayerType and LayerTypeStr are set independently; nothing here keeps them consistent.
        /// </summary>
        public int LayerType { get; set; }
        public double SoilDensity { get; set; }
        public double Epsilon50 { get; set; }
        public double Cohesion { get; set; }
        public double SoilStiffness { get; set; }
        public double JParameter { get; set; }
        public double AngleOfFriction { get; set; }
        public double K { get; set; }
        public double Ko { get; set; }
        public double PoissonRatio { get; set; }
        public double LayerDepth { get; set; }
        /// <summary>
        /// Epsilon50, JParameter, AngleOfFriction, Ko, PoissonRatio, PMultiplier and YMultiplier
        /// have no unit string.
        /// </summary>
        public double PMultiplier { get; set; }
        public double YMultiplier { get; set; }
        public string LayerTypeStr { get; set; }
        public string SoilStiffnessUnit { get; set; }
        public string SoilDensityUnit { get; set; }
        public string CohesionUnit { get; set; }
        public string LayerDepthUnit { get; set; }
        public string KUnit { get; set; }
    }
}
