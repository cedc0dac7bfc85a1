using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Common
{
    /// <summary>
    /// Serves as a namespace for the structs the analysis engine passes in for each member.
    /// Sequential layout with Pack 8 fixes field order and padding for the native side.
    /// </summary>
    public class MemberDesignInputStructs
    {
        /// <summary> Number of slots of SectionDataSTRUCT.daSectionProps (see SteelSectionDataForMass)</summary>
        public const int SectionSlotCount = 46;

        /// <summary> Number of slots of CFSectionDataSTRUCT.daSectionProps (see CFSteelSectionDataForMass)</summary>
        public const int CFSectionSlotCount = 26;

        /// <summary>
        /// One section of a member's profile table. nSections is the number of stations of a
        /// tapered member.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct SectionDataSTRUCT
        {
            public int iSectionType;
            public int iDesignCode;
            public int iCountryCode;
            public int nSections;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string strSectionName;

            /// <summary> Indexed by SteelSectionDataForMass</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = SectionSlotCount)]
            public double[] daSectionProps;
        }

        /// <summary>
        /// One cold formed section of a member's profile table.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct CFSectionDataSTRUCT
        {
            public int iSectionType;
            public int iDesignCode;
            public int nSections;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string strSectionName;

            /// <summary> Indexed by CFSteelSectionDataForMass</summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = CFSectionSlotCount)]
            public double[] daSectionProps;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct MaterialDataSTRUCT
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string strMaterialName;

            public double dFy;
            public double dFu;
            public double dRy;
            public double dE;
            public double dG;
            public double dMu;
        }

        /// <summary>
        /// Forces at one section of a member for one load case. index numbers the force within the
        /// member; the design results name their critical force by it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct SectionForceDataSTRUCT
        {
            public int index;
            public int iLoadCaseNo;
            public int iSectionNo;
            public double dSectionLoc;

            public double dPs;
            public double dVt;
            public double dVr;
            public double dMs;
            public double dMt;
            public double dMr;
            public double dMMaxr;
            public double dMMaxt;
            public double dCBt;
            public double dCBr;
            public double dCmr;
            public double dCmt;
            public double PhiOneDash;
            public double PhiTwoDash;
            public double PhiThreeDash;
            public double dOmega1r;
            public double dOmega1t;
            public double dOmega2;

            /// <summary> End, maximum and quarter point moments of the segment</summary>
            public double dMajorStartMom;
            public double dMajorEndMom;
            public double dMinorStartMom;
            public double dMinorEndMom;
            public double dMaxMom;
            public double dMomA;
            public double dMomB;
            public double dMomC;

            [MarshalAs(UnmanagedType.U1)]
            public bool bIsAngleRestrainedAtMaxMoment;
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsBendingPresent;
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsUniaxialBendingPresentInY;
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsUniaxialBendingPresentInZ;
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsBendingMomentLinearInZ;

            /// <summary> Minor axis quarter point moments of the segment</summary>
            public double M25t;
            public double M50t;
            public double M75t;

            /// <summary> Transverse load on the member about each axis</summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsTransverseLoadr;
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsTransverseLoadt;
        }

        /// <summary>
        /// One torque on a member for the load case named by SetTorqueDataByLoadCase.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct MemberTorqueDataSTRUCT
        {
            public int typeOfTorque;
            public double AppliedTorque;
            public double ApplicationPoint;
        }
    }
}
