/*
 * Defines three record types for straight grid lines, each holding two point ids, the X, Y and Z
 * coordinates of both points, and a unit string. The types differ only in their property names:
 * the second and third types add an X or Z suffix to every name.
 */
namespace DataManaged.Common
{
    public class LinearGridTableData
    {
        public LinearGridTableData()
        {
            // The id starts at 1 rather than 0 and the unit starts at "in", while point ids and
            // coordinates stay at 0. Any caller creating several rows must assign distinct ids
            // itself.
            LinearGridID = 1;
            PtUnit = "in";
        }
        public int LinearGridID { get; set; }
        public int FirstPtId { get; set; }
        public int SecondPtId { get; set; }
        public double FirstPtXCoor { get; set; }
        public double FirstPtYCoor { get; set; }
        public double FirstPtZCoor { get; set; }
        public double SecondPtXCoor { get; set; }
        public double SecondPtYCoor { get; set; }
        public double SecondPtZCoor { get; set; }
        public string PtUnit { get; set; }

    }
    public class LinearGridTableDataX
    {
        public LinearGridTableDataX()
        {
            // Same defaults as the first type: the id starts at 1 and the unit at "in".
            LinearGridXID = 1;
            PtUnitX = "in";
        }
        public int LinearGridXID { get; set; }
        public int FirstPtIdX { get; set; }
        public int SecondPtIdX { get; set; }
        public double FirstPtXCoorX { get; set; }
        public double FirstPtYCoorX { get; set; }
        public double FirstPtZCoorX { get; set; }
        public double SecondPtXCoorX { get; set; }
        public double SecondPtYCoorX { get; set; }
        public double SecondPtZCoorX { get; set; }
        public string PtUnitX { get; set; }

    }
    public class LinearGridTableDataZ
    {
        public LinearGridTableDataZ()
        {
            // Same defaults again: the id starts at 1 and the unit at "in", and every coordinate
            // starts at 0.0.
            LinearGridZID = 1;
            PtUnitZ = "in";
        }
        public int LinearGridZID { get; set; }
        public int FirstPtIdZ { get; set; }
        public int SecondPtIdZ { get; set; }
        public double FirstPtXCoorZ { get; set; }
        public double FirstPtYCoorZ { get; set; }
        public double FirstPtZCoorZ { get; set; }
        public double SecondPtXCoorZ { get; set; }
        public double SecondPtYCoorZ { get; set; }
        public double SecondPtZCoorZ { get; set; }
        public string PtUnitZ { get; set; }

    }
}
