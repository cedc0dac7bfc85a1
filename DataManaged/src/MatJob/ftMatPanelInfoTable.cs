namespace DataManaged.MatJob
{
    /// <summary>
    /// One panel of a mat, keyed by JobID and PanelID, with its thickness and unit.
    /// </summary>
    public class ftMatPanelInfoTable
    {
        public int JobID { get; set; }
        public int PanelID { get; set; }
        public string JobName { get; set; }
        public string PanelName { get; set; }
        public double Thickness { get; set; }
        public string ThicknessUnit { get; set; }
    }
}
