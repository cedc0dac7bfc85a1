namespace scisde
{
    /// <summary>
    /// Design forces of one column load combination at one station: axial force P (kN,
    /// compression positive), moments Mx and My (kN·m), shears Vz and Vy (kN). LoadCombType is 0
    /// for a persistent combination and 1 for an accidental one.
    /// </summary>
    public struct StructForceColumn
    {
        public double P;
        public double Mx;
        public double My;
        public double Vz;
        public double Vy;
        public double LoadCombID;
        public double Location;
        public int LoadCombType;
        public double Member;

        public StructForceColumn(double pP, double pMx, double pMy, double pVz, double pVy, double pLoadCombID, int pLocation, int pLoadCombType, double pMember)
        {
            P = pP;
            Mx = pMx;
            My = pMy;
            Vz = pVz;
            Vy = pVy;
            LoadCombID = pLoadCombID;
            Location = pLocation;
            LoadCombType = pLoadCombType;
            Member = pMember;
        }
    }
}
