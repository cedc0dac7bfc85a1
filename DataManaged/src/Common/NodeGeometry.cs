namespace DataManaged.Common
{
    /// <summary>
    /// One node of the model by its three coordinates. No unit is held with it.
    /// </summary>
    public class NodeGeometry
    {
        public int NodeID { get; set; }
        public double XCoor { get; set; }
        public double YCoor { get; set; }
        public double ZCoor { get; set; }
    }
}
