using System.Data;

namespace scisde
{
    /// <summary>
    /// A footing, its forces and the user's soil settings for the overburden pressure check.
    /// </summary>
    public class clswCollOverBurdparm
    {
        public string[] DesignFooting { get; set; }
        public DataTable DesignForces { get; set; }
        public string[] DesignOutput { get; set; }
        public string[] InputUser { get; set; }
        public string[] SoilValues { get; set; }
        public double[,] Stepdata { get; set; }
        public int StepVal { get; set; }
    }
}
