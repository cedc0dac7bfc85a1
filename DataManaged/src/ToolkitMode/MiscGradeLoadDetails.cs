using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// One support load of a grade beam job. Fx to Mz share ForceUnit and MomentUnit.
    /// </summary>
    public class MiscGradeLoadDetails
    {
        public int JobID { get; set; }
        public String JobName { get; set; }
        public int SuppNo { get; set; }
        public double Fx { get; set; }
        public double Fy { get; set; }
        public double Fz { get; set; }
        public double Mx { get; set; }
        public double Mz { get; set; }
        public double ServiceFactor { get; set; }
        public double UltimateFactor { get; set; }
        public String LoadType { get; set; }
        public int LoadID { get; set; }
        public String ForceUnit { get; set; }
        public String MomentUnit { get; set; }
    }
}
