/*
 * Holds design results for one footing under a HeatExFootID: an int done flag, overhangs, mid
 * span, width, height and cover, and bar number with spacing pairs for top, bottom, distribution
 * and top Z reinforcement, all 0 until set.
 */
namespace DataManaged.PlantMode
{
    public class HeatExOutputDetails
    {
        public int HeatExFootID { get; set; }

        public int FootingNo { get; set; }
        public int IsFootingDesignDone { get; set; }
        public double LeftOverhang { get; set; }
        public double RightOverhang { get; set; }
        public double MidSpan { get; set; }
        public double FootingWidth { get; set; }
        public double FootingHt { get; set; }
        public double ClearCover { get; set; }
        public int TopMainBarNo { get; set; }
        public int BotMainBarNo { get; set; }
        public double TopMainSpacing { get; set; }
        public double BotMainSpacing { get; set; }
        public int DistBarNo { get; set; }
        public double DistSpacing { get; set; }
        public int TopZBarNo { get; set; }
        public double TopZSpacing { get; set; }
    }
}
