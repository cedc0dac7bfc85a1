using Bentley.SProStaad.SteelDesign.Common;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_19
{
    /// <summary>
    /// Public Class for CSA 2019 design related inputs
    /// </summary>
    public class CSAS1619DesignInputDataStructs : MemberDesignInputStructs
    {
        #region Public Structures  

        /// <summary>
        /// Structure for CSA S16-19 design specification inputs
        /// </summary>
        public struct CSAS1619_DesignCriteriaSTRUCT
        {
            /// <summary>
            /// Angle of attachment side
            /// 0: LongLeg, 1: ShortLeg
            /// </summary>
            public int AngleLegConnection;

            /// <summary>
            /// Category set by the Fabrication/Erection requirements
            /// </summary>
            public int m_ManufacturingCategory;

            /// <summary>
            /// The Local Y-axis stiffeners flag.
            /// 0: If the member does not have the stiffeners on own local Y-axis.
            /// 1: If the member has the stiffeners on own local Y-axis.
            /// </summary>
            public int iSSZ;

            /// <summary>
            /// The Local Z-axis stiffeners flag.
            /// 0: The member does not have the stiffeners on own local Z-axis.            
            /// 1: The member has the stiffeners on own local Z-axis.
            /// </summary>
            public int iSSY;

            /// <summary>
            /// Y,Z warping restraints
            /// 0: No 1: Yes
            /// </summary>
            public int iCAN;

            /// <summary>
            /// Check Amp or Net section in bending and shear
            /// </summary>
            public int iLAP;

            /// <summary>
            ///S175 only = 0 Warren with verticals
            ///1 Warren no verticals
            ///2 Conventional with compression deigonal web members under
            ///tension flange.
            ///3 Conventional with tension deigonal web members under
            ///tension flange
            /// </summary>
            public int iTrussType;

            /// <summary>
            /// Unbraced Length for Flexural Buckling about Z-axis
            /// </summary>
            public double Lz;

            /// <summary>
            /// Unbraced Length for Lateral Torsional Buckling
            /// </summary>
            public double Lx;

            /// <summary>
            /// Unbraced Length for Flexural Buckling about Y-axis
            /// </summary>
            public double Ly;

            /// <summary>
            /// Effective length factor for Flexural Buckling about Z-axis
            /// </summary>
            public double Kz;

            /// <summary>
            /// Effective length factor for Shear Bending
            /// </summary>
            public double Kx;

            /// <summary>
            /// Effective length factor for Bending/ Compression
            /// </summary>
            public double Ky;

            /// <summary>
            /// Unsupported length at shear center
            /// </summary>
            public double Unt;

            /// <summary>
            ///Unsupported length at bottom flange
            /// </summary>
            public double Unb;

            /// <summary>
            ///Net Section Area% Used for Compression
            /// </summary>
            public double dNSF;

            /// <summary>
            /// Clear Distance between the stiffeners
            /// </summary>
            public double ClearDistanceBwStiffners;

            /// <summary>
            /// To determine the lateral torsional analysis length
            /// </summary>
            public bool bLateralTorsionalRestraint;

            /// <summary>
            /// To determine the flexural torsional analysis length
            /// </summary>
            public bool bFlexuralTorsionalRestraint;
        }
        #endregion
    }
}
