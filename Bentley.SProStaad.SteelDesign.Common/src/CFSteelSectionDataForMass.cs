namespace Bentley.SProStaad.SteelDesign.Common
{
    /// <summary>
    /// Slots of CFSectionDataSTRUCT.daSectionProps for cold formed sections: the dimensions, then
    /// the properties. CFSectionSlotCount in MemberDesignInputStructs is the number of slots.
    /// </summary>
    public enum CFSteelSectionDataForMass
    {
        D = 0,              //depth
        B = 1,              //width
        d = 2,              //lip
        t = 3,              //thickness
        Ri = 4,             //inside bend radius

        area = 5,
        shear_t = 6,
        shear_s = 7,
        rrP = 8,
        ttP = 9,
        rt = 10,
        rr = 11,
        tt = 12,
        j = 13,
        s_rrNeg = 14,
        s_rrPNeg = 15,
        s_rrPos = 16,
        s_rrPPos = 17,
        s_ttNeg = 18,
        s_ttPNeg = 19,
        s_ttPos = 20,
        s_ttPPos = 21,
        z_rr = 22,
        z_tt = 23,
        cw = 24,
        r_scP = 25          //shear centre offset along the principal r axis
    }
}
