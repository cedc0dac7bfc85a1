using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// One primary load of a toolkit job. LoadType names the load category (Dead, Live, ...). Fx to
    /// Mz share ForceUnit and MomentUnit.
    /// </summary>
    public class MiscLoadDetails
    {
        public int JobID { get; set; }
        public int LoadID { get; set; }
        public String JobName { get; set; }
        public String LoadType { get; set; }
        public double Fx { get; set; }
        public double Fy { get; set; }
        public double Fz { get; set; }
        public double Mx { get; set; }
        public double Mz { get; set; }
        public String ForceUnit { get; set; }
        public String MomentUnit { get; set; }
    }
}
