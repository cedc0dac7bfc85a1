namespace NORSOK_N_004
{
    /// <summary>
    /// The N-004 clauses the checks record, by reference ID.
    /// </summary>
    public class CNORSOKReferences : SteelDesignLibrary.References.CReferences
    {
        public const int AXIAL_TENSION = 100;
        public const int AXIAL_COMPRESSION = 200;
        public const int BENDING = 300;

        public override string ToString(int ReferenceID)
        {
            switch (ReferenceID)
            {
                case AXIAL_TENSION: return "6.3.2";
                case AXIAL_COMPRESSION: return "6.3.3";
                case BENDING: return "6.3.4";
                case 500: return "6.3.6";
                case 600: return "6.3.8.1";
                case 601: return "6.3.8.2 Eq. 6.27";
                case 602: return "6.3.8.2 Eq. 6.28";
                case 603: return "6.3.8.3";
                case 700: return "Eq. 6.34";
                case 701: return "Eq. 6.39";
                case 702: return "Eq. 6.41";
                case 703: return "6.3.9 Method B";
                case 800: return "Eq. 6.43";
                case 801: return "Eq. 6.44";
                case 802: return "Eq. 6.50";
                case 803: return "Eq. 6.51";
                default: return base.ToString(ReferenceID);
            }
        }
    }

    /// <summary>
    /// The one reference list of the N-004 checks. The result calculator reads it, so references
    /// recorded while a result is calculated go with that result.
    /// </summary>
    internal static class NORSOKDesignCode
    {
        public static CNORSOKReferences CodeReferenceList { get; } = new CNORSOKReferences();
    }
}
