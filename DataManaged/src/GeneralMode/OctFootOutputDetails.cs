/*
 * Holds the design result for the octagonal pad at one support, keyed by JobID and SupportID.
 */
namespace DataManaged.GeneralMode
{
    /// <summary>
    /// Design result of an octagonal pad at one support.
    /// </summary>
    public class OctFootOutputDetails
    {
        public int JobID { get; set; }
        public int SupportID { get; set; }
        public string JobName { get; set; }
        public double FootingDia { get; set; }
        public double FootingThk { get; set; }
        public double PedDia { get; set; }
        public double PedHt { get; set; }
        public double StabilityRatio { get; set; }
        public double AstReq { get; set; }
        public int BarNo { get; set; }
        public double SpacingReq { get; set; }
        /// <summary>
        /// CriticalLoad is an int.
        /// </summary>
        public int CriticalLoad { get; set; }
        /// <summary>
        /// This is the only unit member. StabilityRatio and AstReq carry no unit of their own.
        /// </summary>
        public string DimUnit { get; set; }
    }
}
