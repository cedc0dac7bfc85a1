/*
 * Carries one load case: its id, title, integer type and import codes, a set of double factors,
 * and a text identifier.
 */
namespace DataManaged.Common
{
    public class LoadDetails
    {
        public LoadDetails()
        {
            // Only the surcharge factor gets a default, 1.0. Every other factor, including the
            // service and design factors, starts at 0.0 until it is set.
            SurchargeWeightFactor =1.0;
        }
        public int LoadCaseID { get; set; }
        public string LoadCaseTitle { get; set; }
        public int LoadType { get; set; }
        public int LoadingType { get; set; }
        public int IsImported { get; set; }
        public double ServiceFactor { get; set; }
        public double DesignFactor { get; set; }
        public int SelfWeight { get; set; }
        public double SelfWeightFactor { get; set; }
        public double SurchargeWeightFactor { get; set; }
        public double BearingCapacityFactor { get; set; }
        public double SlidingFactor { get; set; }
        public double OverturningFactor { get; set; }
        public string ISMID { get; set; }
    }
}
