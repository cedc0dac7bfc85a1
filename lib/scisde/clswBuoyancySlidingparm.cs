using System.Data;

namespace scisde
{
    /// <summary>
    /// A footing, its forces and the user's soil settings for the uplift and sliding check.
    /// </summary>
    public class clswBuoyancySlidingparm
    {
        public string[] DesignFooting { get; set; }
        public DataTable DesignForces { get; set; }
        public string[] DesignOutput { get; set; }
        public string[] InputUser { get; set; }
        public int OverBurden { get; set; }
        public double[,] StepData { get; set; }
        public int Type { get; set; }
    }
}
