/*
 * Stores one pile's number and its X and Y position for a job. The position uses float rather than
 * double.
 */
namespace DataManaged.PlantMode
{
    public class HeatExchangerChannelEndPilePositionData
    {
        public int JobID { get; set; }
        public int PileNo { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
