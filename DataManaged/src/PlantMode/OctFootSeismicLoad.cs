/*
 * Stores seismic load data keyed by TableID and LoadIndex: direct shear and moment values with
 * Empty and Opr variants, plus site location, coefficient, zone and method settings, and unit
 * strings for force, moment and CG.
 */
namespace DataManaged.PlantMode
{
    public class OctFootSeismicLoad
    {
        //Table ID corresponds the PED Id
        public int TableID { get; set; }
        public int LoadIndex { get; set; }
        /// <summary>
        /// UserInput, UserS1Ss, UserTimePeriod and IsSelectSoilTypeFromSaByG are ints, not bools,
        /// so any on/off meaning rests on the numbers callers store; nothing here limits them to 0
        /// or 1.
        /// </summary>
        public int UserInput { get; set; }
        public double Shear { get; set; }
        public double Moment { get; set; }
        public double EmptyShear { get; set; }
        public double EmptyMoment { get; set; }
        public double OprShear { get; set; }
        public double OprMoment { get; set; }
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }
        public int UserS1Ss { get; set; }
        /// <summary>
        /// ZipCode is an int, so a code with leading zeros loses them when stored.
        /// </summary>
        public int ZipCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string City { get; set; }
        public int UserTimePeriod { get; set; }
        public int Practice { get; set; }
        public double S1 { get; set; }
        public double Ss { get; set; }
        public int SiteClass { get; set; }
        public double Fa { get; set; }
        public double Fv { get; set; }
        public double R { get; set; }
        public double RC { get; set; }
        public double RI { get; set; }
        public double ImpFact { get; set; }
        public int nR { get; set; }
        public int nI { get; set; }
        public double TL { get; set; }
        public double T { get; set; }
        public double CG { get; set; }
        /// <summary>
        /// CGUnit applies only to CG; force and moment values use ForceUnit and MomentUnit above.
        /// </summary>
        public string CGUnit { get; set; }
        /// <summary>
        /// SeismicMethods, SiteClass, SoilTypeIndex, ZoneSelect and SeismicLoadCode are plain ints
        /// with no enum or range check here, so their allowed values are set by whatever code reads
        /// them.
        /// </summary>
        public int SeismicMethods { get; set; }
        public double SaByG { get; set; }
        public int SoilTypeIndex { get; set; }
        public int IsSelectSoilTypeFromSaByG { get; set; }
        public string ZoneCode { get; set; }
        public double DampAdjFactor { get; set; }
        public string SUG { get; set; }
        public int ZoneSelect { get; set; }
        public double ZoneFactor { get; set; }
        public int SeismicLoadCode { get; set; }
    }
}
