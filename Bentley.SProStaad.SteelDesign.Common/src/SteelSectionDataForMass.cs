namespace Bentley.SProStaad.SteelDesign.Common
{
    /// <summary>
    /// Slots of SectionDataSTRUCT.daSectionProps for hot rolled and built-up sections: the
    /// dimensions, the flags, then the properties. SectionSlotCount in MemberDesignInputStructs is
    /// the number of slots.
    /// </summary>
    public enum SteelSectionDataForMass
    {
        /// <summary>
        /// Each value is an index into daSectionProps, so the numbers must run contiguously from 0
        /// in the same order as the native side. Inserting a member shifts every later slot.
        /// </summary>
        d = 0,              //depth (start depth of a tapered member)
        bfTop = 1,          //top flange width
        tw = 2,             //web thickness
        tfTop = 3,          //top flange thickness
        bfBot = 4,          //bottom flange width
        tfBot = 5,          //bottom flange thickness
        k = 6,              //fillet
        b = 7,              //leg or box width
        t = 8,              //leg, wall or plate thickness
        s = 9,              //gap between the parts of a double section
        D = 10,             //outside diameter
        b1 = 11,            //top cover plate width
        t1 = 12,            //top cover plate thickness
        b2 = 13,            //bottom cover plate width
        t2 = 14,            //bottom cover plate thickness
        d_End = 15,         //end depth or diameter of a tapered member
        d_min = 16,         //depth or diameter at the current station of a tapered member
        yp = 17,            //centroid distance of one component of a double section
        ang_p = 18,         //angle value passed to the double and star angle creators
        /// <summary>
        /// Flags travel as doubles in the same array as the dimensions.
        /// </summary>
        isBuiltUp = 19,     //2 for a built-up I
        isSnugTight = 20,   //1 for snug tight connectors
        isWebShearPropDefined = 21,

        /// <summary>
        /// Properties start at slot 22, after the 15 dimensions, the tapered and double section
        /// values and the three flags.
        /// </summary>
        area = 22,
        shear_t = 23,       //shear area along the minor axis
        shear_s = 24,       //shear area along the major axis
        rrP = 25,           //principal moment of inertia about rr
        ttP = 26,           //principal moment of inertia about tt
        rt = 27,            //product of inertia
        rr = 28,            //moment of inertia about rr
        tt = 29,            //moment of inertia about tt
        j = 30,             //torsional constant
        s_rrNeg = 31,
        s_rrPNeg = 32,
        s_rrPos = 33,
        s_rrPPos = 34,
        s_ttNeg = 35,
        s_ttPNeg = 36,
        s_ttPos = 37,
        s_ttPPos = 38,
        z_rr = 39,
        z_rrP = 40,
        z_tt = 41,
        z_ttP = 42,
        cw = 43,            //warping constant
        p_Angle = 44,       //principal axis angle
        /// <summary>
        /// The last index, 45, must equal SectionSlotCount - 1 (46 slots), so adding a slot means
        /// raising that constant too.
        /// </summary>
        tormod = 45         //torsional modulus
    }
}
