/*
 * Holds the per-member design input for the CSA S16-09 steel design code as one plain struct of
 * integer flags, lengths, factors and two booleans, nested in a class whose constructor adds
 * nothing to its base.
 */
using System;
using Bentley.SProStaad.SteelDesign.Common;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09
{
    public class CSAS1609DesignInputDataStructs : MemberDesignInputStructs
    {
        public CSAS1609DesignInputDataStructs()
        { }

        /// <summary>
        /// Being a struct, it is copied whole on assignment or when passed by value, so edits to a
        /// copy never reach the caller's instance.
        /// </summary>
        public struct CSAS1609_DesignCriteriaSTRUCT
        {
            public int AngleLegConnection;
            public int m_ManufacturingCategory;
            public int iSSZ;
            public int iSSY;
            public double Lz;
            public double Lx;
            public double Ly;
            public double Kz;
            public double Kx;
            public double Ky;
            public double Unt;
            public double Unb;
            public double dNSF;
            public double ClearDistanceBwStiffners;
            public Boolean bLateralTorsionalRestraint;
            public Boolean bFlexuralTorsionalRestraint;
        }

    };


}
