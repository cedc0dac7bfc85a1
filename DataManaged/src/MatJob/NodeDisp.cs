namespace DataManaged.MatJob
{
    /// <summary>
    /// Displacement and rotation components per node and load case, held as single-precision floats.
    /// </summary>
    public class NodeDisp
    {
        public int JobID { get; set; }
        public int NodeID { get; set; }
        public int LoadCase { get; set; }
        public string JobName { get; set; }
        public float fX { get; set; }
        public float fY { get; set; }
        public float fZ { get; set; }
        public float fRX { get; set; }
        public float fRY { get; set; }
        public float fRZ { get; set; }
    }
}
