/*
 * Holds beam reinforcement limits for a mat job: minimum and maximum main and stirrup bar numbers,
 * a leg count, three covers with their unit strings, and an integer unit type. Only the cover
 * units get defaults ("in"), so every number starts at 0.
 */
namespace DataManaged.MatJob
{
    public class MatBeamDesignInputs
    {
        public MatBeamDesignInputs()
        {
            TopCoverUnit = "in";
            BottomCoverUnit = "in";
            SideCoverUnit = "in";
        }
        public int JobID { get; set; }
        public int MinMainBarNo { get; set; }
        public int MaxMainBarNo { get; set; }
        public int StirrupMaxBarNo { get; set; }
        public int StirrupMinBarNo { get; set; }
        public int NoOfLegs { get; set; }
        public double TopCover { get; set; }
        public double BottomCover { get; set; }
        public double SideCover { get; set; }
        public string TopCoverUnit { get; set; }
        public string BottomCoverUnit { get; set; }
        public string SideCoverUnit { get; set; }
        public int UnitType { get; set; }
    }
}
