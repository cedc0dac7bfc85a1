namespace DataManaged.MatJob
{
    /// <summary>
    /// One boundary vertex of a panel, in the order given by NodeNo.
    /// </summary>
    public class ftMatPanelBoundaryNodeTable
    {
        public int JobID { get; set; }
        public int PanelID { get; set; }
        public int NodeNo { get; set; }
        public string JobName { get; set; }
        public double X { get; set; }
        public double Z { get; set; }
    }
}
