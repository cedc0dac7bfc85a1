/*
 * Describes one mesh of a job: its ids, names, type codes, circle centre and radius, circle
 * division count, element size with its unit, and a control-design switch. The constructor fills
 * the text fields Type, MeshName and Parent with the placeholder "Not". It sets CircleDiv to 16,
 * EleSizeInfo to 12.0 "in" and IsControlDesign to 0. ISMID, JobName and GroupName stay null.
 */
namespace DataManaged.MatJob
{
    public class MeshHeaderInfo
    {
        public MeshHeaderInfo()
        {
            Type = "Not";
            MeshName = "Not";
            Parent = "Not";
            CircleDiv = 16;
            EleSizeInfo = 12.0;
            EleSizeUnit = "in";
            IsControlDesign = 0;
        }
        public int JobID { get; set; }
        public int MeshID { get; set; }
        public string ISMID { get; set; }
        public string JobName { get; set; }
        public string Type { get; set; }
        public string MeshName { get; set; }
        public string GroupName { get; set; }
        public string Parent { get; set; }
        public int m_MeshType { get; set; }
        public int CircleDiv { get; set; }
        public double Center_Cx { get; set; }
        public double Center_Cy { get; set; }
        public double Center_Cz { get; set; }
        public double Circle_Rad { get; set; }
        public int m_PlanInfo { get; set; }
        public double EleSizeInfo { get; set; }
        public string EleSizeUnit { get; set; }
        public int IsControlDesign { get; set; }
    }
}
