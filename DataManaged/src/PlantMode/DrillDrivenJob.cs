/*
 * Holds header data for one job keyed by JobID and FootID: int codes for design code, unit type,
 * pile type and section numbers, plus name strings that start null because no constructor sets
 * them.
 */
namespace DataManaged.PlantMode
{
    public class DrillDrivenJob
    {
        public int JobID { get; set; }
        public int FootID { get; set; }
        public string JobName { get; set; }
        public int DesignCode { get; set; }
        public int UnitType { get; set; }
        public int PileType { get; set; }
        public string DrivenSectionName { get; set; }
        public int PierSectionNo { get; set; }
        public int SoilSectionNo { get; set; }
        public int LoadSectionNo { get; set; }
        public string ProjectName { get; set; }
        public string ClientName { get; set; }
        public string EnggName { get; set; }
        public string CheckerName { get; set; }
        public string LoadingType { get; set; }

    }
}
