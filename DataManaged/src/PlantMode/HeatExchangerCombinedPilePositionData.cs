/*
 * Same shape as the channel-end pile position record: a job id, a pile number, and float X and Y
 * values.
 */
namespace DataManaged.PlantMode
{
    public class HeatExchangerCombinedPilePositionData
    {
        public int JobID { get; set; }
        public int PileNo { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}
