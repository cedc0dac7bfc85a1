namespace DataManaged.Common
{
    /// <summary>
    /// One term of a load combination: the combination LoadCaseID takes the primary case
    /// ReferenceLoadCaseID times Factor.
    /// </summary>
    public class CombinedLoadDetails
    {
        public int LoadCaseID { get; set; }
        public int ItemID { get; set; }
        public string LoadCaseTitle { get; set; }
        public int LoadType { get; set; }
        public int ReferenceLoadCaseID { get; set; }
        public double Factor { get; set; }
    }
}
