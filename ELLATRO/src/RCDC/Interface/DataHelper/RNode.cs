/*
 * Holds one numbered node and its X, Y and Z coordinates. The constructor sets ID to the Node
 * object-type text followed by the number, and ID is not updated if NodeNo changes later.
 */
namespace ELLATRO.RCDC.Interface.DataHelper
{
    public class RNode
    {
        public RNode(int p_NodeNo, double p_X_Coordinate, double p_Y_Coordinate, double p_Z_Coordinate)
        {
            ID = ClsISMDataHelper.ObjectType.Node.ToString() + p_NodeNo.ToString();

            NodeNo = p_NodeNo;
            X_Coordinate = p_X_Coordinate;
            Y_Coordinate = p_Y_Coordinate;
            Z_Coordinate = p_Z_Coordinate;
        }

        public string ID { get; set; }
        public int NodeNo { get; set; }
        public double X_Coordinate { get; set; }
        public double Y_Coordinate { get; set; }
        public double Z_Coordinate { get; set; }
    }
}
