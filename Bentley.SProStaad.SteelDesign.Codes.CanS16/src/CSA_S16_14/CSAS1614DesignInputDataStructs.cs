using Bentley.SProStaad.SteelDesign.Common;


namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_14
{
    public class CSAS1614DesignInputDataStructs: MemberDesignInputStructs
    {      

        // Constructor
        public CSAS1614DesignInputDataStructs()
        {
        }

        /// <summary>
        /// A struct, so assigning or passing it copies every field, and edits to a copy never reach
        /// the original. A default instance has every number zero and both restraint flags false.
        /// </summary>
        public struct CSAS1614_DesignCriteriaSTRUCT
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

            public bool bLateralTorsionalRestraint;

            public bool bFlexuralTorsionalRestraint;
        }       
        
    }
}
