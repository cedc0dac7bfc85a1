/*
 * Holds the design result of one combined footing, keyed by JobID and CombinedFootID.
 */
namespace DataManaged.GeneralMode
{
    /// <summary>
    /// Design result of one combined footing.
    /// </summary>
    public class CombinedFootOutputDetails
    {
        public int JobID { get; set; }
        public int CombinedFootID { get; set; }
        public string JobName { get; set; }
        /// <summary>
        /// IsFootingDesignDone is an int, not a bool.
        /// </summary>
        public int IsFootingDesignDone { get; set; }
        public double LeftOverhang { get; set; }
        public double RightOverhang { get; set; }
        public double MidSpan { get; set; }
        public double FootingWidth { get; set; }
        public double FootingDepth { get; set; }
        public double ClearCover { get; set; }
        /// <summary>
        /// Bar numbers are ints and spacings are doubles, paired top main, bottom main and dis.
        /// </summary>
        public int TopMainReinfoBarNo { get; set; }
        public double TopMainReinfoBarSpacing { get; set; }
        public int BotMainReinfoBarNo { get; set; }
        public double BotMainReinfoBarSpacing { get; set; }
        public int DisReinfoBarNo { get; set; }
        public double DisReinfoBarSpacing { get; set; }
        /// <summary>
        /// This is the only unit member, so every length and spacing here is in it.
        /// </summary>
        public string LengthUnit { get; set; }
    }
}
