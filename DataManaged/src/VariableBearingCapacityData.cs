/*
 * Holds one bearing value with its depth and footing dimension per TableName; lacking a modifier,
 * the class is internal to this assembly.
 */
namespace DataManaged
{
    class VariableBearingCapacityData
    {
        public string TableName { get; set; }
        public int NoofEmbedDepth { get; set; }
        public int NoofFootDim { get; set; }
        public double EmbedmentDepth { get; set; }
        public double FootingDimension { get; set; }
        public double BearingCapacity { get; set; }
    }
}
