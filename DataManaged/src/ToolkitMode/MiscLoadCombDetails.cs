using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// One generated load combination of a toolkit job. LoadType is the combination kind
    /// (allowable or ultimate) and Title its description.
    /// </summary>
    public class MiscLoadCombDetails
    {
        public int JobID { get; set; }
        public int LoadID { get; set; }
        public String JobName { get; set; }
        public int LoadType { get; set; }
        public String Title { get; set; }
        public double Fx { get; set; }
        public double Fy { get; set; }
        public double Fz { get; set; }
        public double Mx { get; set; }
        public double Mz { get; set; }
        public String ForceUnit { get; set; }
        public String MomentUnit { get; set; }
    }
}
