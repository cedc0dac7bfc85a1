/*
 * Stores one pier section per JobID, FootID and SecNo: a SecType, heights, diameters, thicknesses,
 * lengths, rebar cover and material values, U-prefixed depth, width, area and length values, and a
 * unit string for each double.
 */
namespace DataManaged.PlantMode
{
    public class PierSectionData
    {
        public int JobID { get; set; }
        public int FootID { get; set; }
        public string JobName { get; set; }
        public int SecNo { get; set; }
        /// <summary>
        /// SecType is a plain int with no range check here.
        /// </summary>
        public int SecType { get; set; }
        public double PierHtAbvGrnd { get; set; }
        public double WaterLvl { get; set; }
        public double SecOutDia { get; set; }
        public double CaseThick { get; set; }
        public double SecLen { get; set; }
        public double RebarCov { get; set; }
        public double YieldStr { get; set; }
        public double ElasticMod { get; set; }
        public double CoreDia { get; set; }
        public double WallThick { get; set; }
        public double LengthX { get; set; }
        public double WidthZ { get; set; }
        public double UDepthZ { get; set; }
        public double UWidthX { get; set; }
        public double UArea { get; set; }
        public double ULx { get; set; }
        public double ULy { get; set; }
        /// <summary>
        /// Rebar and RebarSize are ints and have no unit string.
        /// </summary>
        public int Rebar { get; set; }
        public int RebarSize { get; set; }
        /// <summary>
        /// The seventeen doubles have seventeen unit strings, one each, though names are
        /// abbreviated differently, such as SectOutDiaUnit for SecOutDia, SecLengthUnit for SecLen
        /// and UserDepZUnit for UDepthZ.
        /// </summary>
        public string PierHtAbvGrndUnit { get; set; }
        public string WaterLvlUnit { get; set; }
        public string SectOutDiaUnit { get; set; }
        public string CaseThickUnit { get; set; }
        public string WidZUnit { get; set; }
        public string LengthXUnit { get; set; }
        public string SecLengthUnit { get; set; }
        public string RebarClearCovUnit { get; set; }
        public string YieldStrUnit { get; set; }
        public string ElastModUnit { get; set; }
        public string CoreDiaUnit { get; set; }
        public string WallThickUnit { get; set; }
        public string UserDepZUnit { get; set; }
        public string UserWidXUnit { get; set; }
        public string UserAreaUnit { get; set; }
        public string UserLxUnit { get; set; }
        public string UserLyUnit { get; set; }
    }
}
