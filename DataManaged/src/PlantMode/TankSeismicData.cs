/*
 * Holds seismic data for one TankID and FootID: shear and moment for base, empty, operating and
 * test states, Imp and Con splits of the operating and test values, site location and coefficient
 * settings, and force and moment unit strings.
 */
namespace DataManaged.PlantMode
{
    public class TankSeismicData
    {
        public int TankID { get; set; }
        /// <summary>
        /// This type uses FootID where several other tank types use FootIndex.
        /// </summary>
        public int FootID { get; set; }
        public string TankName { get; set; }
        public int UserInput { get; set; }
        public double Shear { get; set; }
        public double Moment { get; set; }
        public double EmptyShear { get; set; }
        public double EmptyMoment { get; set; }
        public double OprShear { get; set; }
        public double OprMoment { get; set; }
        public double TestShear { get; set; }
        public double TestMoment { get; set; }
        /// <summary>
        /// The m_d-prefixed members are ordinary public auto-properties despite the prefix, and
        /// name-based mapping must use that exact spelling.
        /// </summary>
        public double m_dOprShearImp { get; set; }
        public double m_dOprMomentImp { get; set; }
        public double m_dOprShearCon { get; set; }
        public double m_dOprMomentCon { get; set; }
        public double m_dTestShearImp { get; set; }
        public double m_dTestMomentImp { get; set; }
        public double m_dTestShearCon { get; set; }
        public double m_dTestMomentCon { get; set; }
        /// <summary>
        /// UserInput and UserS1Ss are ints rather than bools.
        /// </summary>
        public int UserS1Ss { get; set; }
        /// <summary>
        /// ZipCode is an int, so leading zeros cannot be stored.
        /// </summary>
        public int ZipCode { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string City { get; set; }
        public double S1 { get; set; }
        public double Ss { get; set; }
        public int SiteClass { get; set; }
        public double Fa { get; set; }
        public double Fv { get; set; }
        public double RC { get; set; }
        public double RI { get; set; }
        public double ImpFact { get; set; }
        public double TL { get; set; }
        public double DampAdjFactor { get; set; }
        public string SUG { get; set; }
        /// <summary>
        /// These are the only unit strings, so every shear value shares ForceUnit and every moment
        /// value shares MomentUnit.
        /// </summary>
        public string ForceUnit { get; set; }
        public string MomentUnit { get; set; }

    }
}
