using System;
namespace DataManaged.ToolkitMode
{
    /// <summary>
    /// One toolkit job: its name, design code, unit system and job type as free text.
    /// </summary>
    public class MiscJobDetails
    {
        public int JobID { get; set; }
        public int CodeIndex { get; set; }
        public String JobName { get; set; }
        public String DesignCode { get; set; }
        public String UnitType { get; set; }
        public String JobType { get; set; }
    }
}
