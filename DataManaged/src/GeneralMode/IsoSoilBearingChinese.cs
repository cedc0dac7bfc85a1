/*
 * Soil bearing input for one support of a job. The constructor fills in default numeric values
 * together with the unit names they are expressed in. The int members act as 0/1 switches:
 * ModifyBC and ModifyULBC start at 0, while IsWeakUL and DirectIpGPdiffAngle start at 1. Because
 * each default value is paired with a unit string, changing a unit without converting the value
 * (or the reverse) changes what is stored. For example, ULSoilBC is 43.5 read in psi, and
 * TopWLtoBottomFootDis is 10.0 read in ft. JobID, JobName and SupportID are left for the caller to
 * set, so they start at 0 or null.
 */
namespace DataManaged.GeneralMode
{
    public class IsoSoilBearingChinese
    {
        public IsoSoilBearingChinese()
        {
            // Switch-like ints start at 0 or 1, and nothing in this type rejects other values.
            ModifyBC = 0;
            UnitWtSoilSL = 120.0;
            CCofBCofImbDepthI = 1.0;
            // Both width coefficients start at 0.0, while both depth coefficients start at 1.0.
            CCofBCofWidthI = 0.0;
            IsWeakUL = 1;
            ModifyULBC = 0;
            UnitWtSoilUL = 120.0;
            ULSoilBC = 43.5;
            TopWLtoBottomFootDis = 10.0;
            CCofBCofImbDepthII = 1.0;
            CCofBCofWidthII = 0.0;
            DirectIpGPdiffAngle = 1;
            GPdiffAngle = 0.0;
            // The two compression modulus values share the default 14.5, and both are read in psi
            // by their unit members below.
            ULSoilComprModu = 14.5;
            LLSoilComprModun = 14.5;
            // Unit names are free text; nothing here checks them against a known list.
            UnitWtSoilSLUnit = "lb/ft3";
            UnitWtSoilULUnit = "lb/ft3";
            ULSoilBCUnit = "psi";
            TopWLtoBottomFootDisUnit = "ft";
            ULSoilComprModuUnit = "psi";
            LLSoilComprModunUnit = "psi";
        }

        public int JobID { get; set; }
        public string JobName { get; set; }
        public int SupportID { get; set; }
        public int ModifyBC { get; set; }
        public double UnitWtSoilSL { get; set; }
        public double CCofBCofImbDepthI { get; set; }
        public double CCofBCofWidthI { get; set; }
        public int IsWeakUL { get; set; }
        public int ModifyULBC { get; set; }
        public double UnitWtSoilUL { get; set; }
        public double ULSoilBC { get; set; }
        public double TopWLtoBottomFootDis { get; set; }
        public double CCofBCofImbDepthII { get; set; }
        public double CCofBCofWidthII { get; set; }
        public int DirectIpGPdiffAngle { get; set; }
        public double GPdiffAngle { get; set; }
        public double ULSoilComprModu { get; set; }
        public double LLSoilComprModun { get; set; }
        public string UnitWtSoilSLUnit { get; set; }
        public string UnitWtSoilULUnit { get; set; }
        public string ULSoilBCUnit { get; set; }
        public string TopWLtoBottomFootDisUnit { get; set; }
        public string ULSoilComprModuUnit { get; set; }
        public string LLSoilComprModunUnit { get; set; }
    }
}
