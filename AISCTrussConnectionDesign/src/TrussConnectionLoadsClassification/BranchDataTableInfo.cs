/*
 * Holds one report row per branch: branch label, load-case description, axial force and percentage
 * share.
 */
namespace AISCTrussConnectionDesign.TrussConnectionLoadsClassification
{
    internal struct BranchDataTableInfo
    {
        public string Branch { get; set; }

        public string Load { get; set; }

        public double Axial { get; set; }

        public double Percentage { get; set; }
    }
}
