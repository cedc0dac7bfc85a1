/*
 * Defines fixed-layout structures for marshaling frame design input through unmanaged memory;
 * sequential layout with Pack = 8 puts each double on an 8-byte boundary, adding padding after an
 * int where needed.
 */
using System.Runtime.InteropServices;


namespace Bentley.SProStaad.ConcreteDesign.Common
{
    public class FrameDesignInputStructs
    {

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct ConcreteSectionParameters
        {
            public int iSectionType;

            /// <summary>
            /// ByValArray embeds exactly 24 doubles inline; because the leading int is padded out
            /// to 8 bytes, the array spans offsets 8 to 199.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public double[] daSectionProps;

            /// <summary>
            /// ByValTStr reserves a fixed 50-character inline buffer (one byte per character under
            /// the default ANSI character set), so strings longer than 49 characters are truncated
            /// to leave room for the terminator; the struct ends at 250 bytes and pads to 256.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string strSectionName;
        }

        /// <summary>
        /// Contains the forces acting at a section
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct SectionForces
        {
            public double Fx;
            public double Fy;
            public double Fz;
            public double Mx;
            public double My;
            public double Mz;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct BasicRebarInformation
        {
            //Provided as user input
            public int NumberOfRightBars;
            public int NumberOfTopBars;
            public int NumberOfBottomBars;
            public int NumberOfLeftBars;
            public int NumberOfTransverseBars;
            public int NumberOfCircularBars;
            public int MaxPossibleNumberOfRebar;
            /// <summary>
            /// Seven ints occupy offsets 0 to 27, so this double starts at 32 after 4 bytes of
            /// padding; the trailing ColumnLinkType at offset 56 pads the struct to 64 bytes.
            /// </summary>
            public double RebarElasticModulus;
            public double RebarYieldStrength;
            public double TransverseSteelFy;
            public int ColumnLinkType;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct ConcreteMaterialDataStructs
        {
            public double ConcreteElasticModulus;
            public double ConcreteDensity;
            public double AggregateSize;
            public double MaxAggregateSize;
            public double ConcreteCompressiveStrength;
            /// <summary>
            /// Follows five doubles at offset 40, and the struct is padded to 48 bytes.
            /// </summary>
            public int AggregateComposition;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct SupportInformation
        {
            public int StartSupport;
            public int EndSupport;
            public int IsStartSpan;
            public int IsEndSpan;
            /// <summary>
            /// The four int fields fill 16 bytes exactly, so the doubles start at offset 16 with no
            /// padding.
            /// </summary>
            public double StartSupportLength;
            public double EndSupportLength;
            public double TransverseSupportWidthStart;
            public double TransverseSupportWidthEnd;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct RebarBoundaryGeometryInfo
        {
            public double topstartpointXCoord;
            public double topstartpointZCoord;
            public double topendpointXCoord;
            public double topendpointZCoord;
            public double bottomstartpointXCoord;
            public double bottomstartpointZCoord;
            public double bottomendpointXCoord;
            public double bottomendpointZCoord;
            public double sidestarttopX;
            public double sidestarttopZ;
            public double sidestartbottomX;
            public double sidestartbottomZ;
            public double sideendtopX;
            public double sideendtopZ;
            public double sideendbottomX;
            public double sideendbottomZ;
            public double StartAngleOfRebar;
            public double SweepAngleOfRebar;

            /// <summary>
            /// Both enum fields marshal as 4-byte ints after eighteen doubles, placing them at
            /// offsets 144 and 148 in a 152-byte struct.
            /// </summary>
            public FrameDesignEnums.RebarArrangementType RebarArrangement;
            public FrameDesignEnums.TransverseRebarType TransverseRebarType;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct ConcreteDesignParameters
        {
            public int ShearCoreX;
            public int ShearCoreY;
            public int TorsionCore;
            public int ExposureType;
            public int IsSectionPlanar;
            public int IsMemberBeam;
            public int IsMemberLateralLoadResisting;
            public int IsBracedInXDir;
            public int IsBracedInYDir;
            /// <summary>
            /// Nine ints end at offset 36, so MemberLength is padded to offset 40 and the struct is
            /// 48 bytes.
            /// </summary>
            public double MemberLength;
        }
    }
}
