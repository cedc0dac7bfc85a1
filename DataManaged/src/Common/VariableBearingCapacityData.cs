/*
 * One row of a bearing capacity table: an embed depth and footing dimension pair with its
 * capacity, plus the table's ID, name and counts.
 */
namespace DataManaged.Common
{
    public class VariableBearingCapacityData
    {
        public int SoilBCTableID { get; set; }
        public int NoofEmbedDepth { get; set; }
        public int NoofFootingDim { get; set; }
        public double EmbedDepth { get; set; }
        public double FootingDim { get; set; }
        public double BearingCap { get; set; }
        public string TableName { get; set; }
    }
}
