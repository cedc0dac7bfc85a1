namespace DataManaged.MatJob
{
    /// <summary>
    /// One vertex of the mat outline used for meshing.
    /// </summary>
    public class ftMatMeshVertextInfo
    {
        public int JobID { get; set; }
        public int VertexID { get; set; }
        public string JobName { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }
}
