/*
 * Describes one cutting line across a mat job: its two endpoints in X, Y and Z, an interpolation
 * factor, material strengths, spacing and cover limits, main bar size limits, and several integer
 * switches. The constructor fills the material, spacing, cover and bar defaults along with their
 * unit strings. It leaves the ids, coordinates, interpolation factor and switches at 0.
 */
namespace DataManaged.MatJob
{
    public class MatCuttingInfo
    {
        public MatCuttingInfo()
        {
            // StressType starts at -1, the only negative default here. It is distinct from the 0
            // that the other int properties start at.
            StressType = -1;
            // Fy 60.0 and Fc 4.0 use "ksi", while the spacing and cover values use "in".
            Fy = 60.0;
            Fc = 4.0;
            MaxSpacing = 12.0;
            MinSpacing = 2.0;
            PedMaxSpacing = 12.0;
            PedMinSpacing = 2.0;
            TopCover = 1.0;
            BotCover = 1.0;
            // Main bar limits default to the range 3 to 11.
            MinBarMain = 3;
            MaxBarMain = 11;
            FyUnit = "ksi";
            FcUnit = "ksi";
            MaxSpacingUnit = "in";
            MinSpacingUnit = "in";
            PedMaxSpacingUnit = "in";
            PedMinSpacingUnit = "in";
            TopCoverUnit = "in";
            BotCoverUnit = "in";
        }
        public int JobID { get; set; }
        public int LineID { get; set; }
        public string JobName { get; set; }
        public int StressType { get; set; }
        /// <summary>
        /// The two endpoints are stored as separate X, Y and Z values for each end. No unit string
        /// is kept for them.
        /// </summary>
        public double X1 { get; set; }
        public double Y1 { get; set; }
        public double Z1 { get; set; }
        public double X2 { get; set; }
        public double Y2 { get; set; }
        public double Z2 { get; set; }
        public int InterpolationFactor { get; set; }
        public double Fy { get; set; }
        public double Fc { get; set; }
        public double MaxSpacing { get; set; }
        public double MinSpacing { get; set; }
        public double PedMaxSpacing { get; set; }
        public double PedMinSpacing { get; set; }
        public double TopCover { get; set; }
        public double BotCover { get; set; }
        /// <summary>
        /// These two switches and Designed below have no default, so they start at 0.
        /// </summary>
        public int WoodArmer { get; set; }
        public int m_bIgnoreMinReinf { get; set; }
        public int MinBarMain { get; set; }
        public int MaxBarMain { get; set; }
        public int Designed { get; set; }
        public string FyUnit { get; set; }
        public string FcUnit { get; set; }
        public string MaxSpacingUnit { get; set; }
        public string MinSpacingUnit { get; set; }
        public string PedMaxSpacingUnit { get; set; }
        public string PedMinSpacingUnit { get; set; }
        public string TopCoverUnit { get; set; }
        public string BotCoverUnit { get; set; }

    }
}
