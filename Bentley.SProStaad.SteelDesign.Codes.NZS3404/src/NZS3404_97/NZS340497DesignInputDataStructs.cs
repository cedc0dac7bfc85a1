/*
 * Declares the input side of the NZS 3404:1997 design exchange: enums for each discrete option,
 * plus three sequential, 8-byte-packed structs for material data, per-member design criteria and
 * per-section forces. Enum values are fixed integers counted from zero. Each struct's field order
 * and field sizes define its binary layout, so both must stay in step with whatever reads or
 * writes these blocks.
 */
namespace Bentley.SProStaad.SteelDesign.Codes.NZS3404.NZS3404_97
{
    using System.Runtime.InteropServices;
    using Bentley.SProStaad.SteelDesign.Common;

    public class NZS340497DesignInputDataStructs : MemberDesignInputStructs
    {
        /// <summary>
        /// Every enum here starts at zero and counts up by one, so a member's integer is its
        /// position. Inserting or reordering members shifts the values seen on the other side of
        /// the structs.
        /// </summary>
        public enum EAnalysisType
        {
            FirstOrderElastic = 0,
            SecondOrderElastic
        }

        public enum ECompressionEndConditions
        {
            Fixed_Fixed = 0,
            Fixed_Pin,
            Pin_Pin
        }

        public enum EEndsWithLateralRotationRestraints
        {
            None = 0,
            One,
            Both
        }

        public enum EFlangeRestraintArrangement
        {
            FF = 0,
            FL,
            LL,
            FU,
            FP,
            PL,
            PU,
            PP
        }

        public enum ELoadHeightPosition
        {
            ShearCentre = 0,
            TopFlange
        }

        public enum ELoadLongitudinalPosition
        {
            WithinSegment = 0,
            EndSegment
        }

        public enum EMemberDuctileCategory
        {
            Category0 = 0,
            Category1,
            Category2,
            Category3,
            Category4
        }

        public enum EMemberFrameShape
        {
            Rectangular = 0,
            NonRectangular
        }

        public enum EMemberFrameType
        {
            SwayMember = 0,
            BracedMember
        }

        public enum EResidualStressCategory
        {
            SR = 0,
            HR,
            LW,
            CF,
            HW
        }

        /// <summary>
        ///     Unique block of input data
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct AS_NZS_MaterialDataSTRUCT
        {
            /// <summary>
            /// With Pack = 8 the fields lie at dE 0 and dG 8, the three arrays at 16, 40 and 64,
            /// dMu at 88, dRy at 96 and the name from 104, giving 154 bytes rounded up to 160. Any
            /// change to field order or size moves every later offset.
            /// </summary>
            public double dE;

            public double dG;

            /// <summary>
            ///     Variable thicknesses
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] dThickness;

            /// <summary>
            /// ByValArray copies exactly three doubles inline, as it does for dThickness and dFy,
            /// so a managed array of another length cannot be marshalled into this slot.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] dFu;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public double[] dFy;

            public double dMu;

            public double dRy;

            /// <summary>
            /// ByValTStr reserves a fixed 50-character inline buffer that includes its terminator,
            /// so a longer name is cut to 49 characters.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 50)]
            public string strMaterialName;
        }

        /// <summary>
        ///     NZS340497 unique member data
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS340497_DesignCriteriaSTRUCT
        {
            /// <summary>
            /// Fourteen enum fields lead the struct, and each marshals as a 4-byte int. They fill
            /// offsets 0 to 55, so the first double, NetSectionFactorTension, lands on 56, which is
            /// already 8-byte aligned.
            /// </summary>
            public EFlangeRestraintArrangement TopFlangeRestArrangement;

            public EFlangeRestraintArrangement BottomFlangeRestArrangement;

            public ELoadLongitudinalPosition LoadLongitudinalPosition;

            public EEndsWithLateralRotationRestraints EndsWithLateralRotationalRestraintsAtTop;

            public EEndsWithLateralRotationRestraints EndsWithLateralRotationalRestraintsAtBottom;

            public ELoadHeightPosition LoadHeightPosition;

            public EMemberFrameType MemberFrameTypeZ;

            public EMemberFrameType MemberFrameTypeY;

            public EMemberFrameShape MemberFrameShapeZ;

            public EMemberFrameShape MemberFrameShapeY;

            public ECompressionEndConditions CompressionEndConditionsZ;

            public ECompressionEndConditions CompressionEndConditionsY;

            public EResidualStressCategory ResidualStressCategory;

            public EAnalysisType AnalysisType;

            public double NetSectionFactorTension;

            public double NetSectionFactorCompression;

            public double SpacingBetweenStiffeners;

            public double KteAxialTension;

            public double hs;

            public double Ltor;

            public double UNT;

            public double UNB;

            public double UnbracedLenthCompZ;

            public double UnbracedLenthCompY;

            public double Kez;

            public double Key;

            /// <summary>
            /// With no MarshalAs, this bool uses the default four-byte Win32 BOOL form, unlike the
            /// one-byte U1 flags in the section force struct. It sits at 152, and 4 bytes of
            /// padding follow it, so KtBending starts at 160.
            /// </summary>
            public bool IsFullLateralRestrained;

            public double KtBending;

            public double KlBending;
 
            public double KrBending;

            /// <summary>
            /// This enum sits between doubles: it is at 184, and 4 bytes of padding follow it, so
            /// DeltaCt starts at 192.
            /// </summary>
            public EMemberDuctileCategory MemberDuctileCategory;

            public double DeltaCt;

            public double DeltaCw;

            /// <summary>
            /// nLoadCases ends the fields at offset 208, and Pack = 8 rounds the total size up to
            /// 216 bytes.
            /// </summary>
            public int nLoadCases;
        }

        /// <summary>
        ///     NZS member section force data
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        public struct NZS_SectionForceDataSTRUCT
        {
            /// <summary>
            ///     Tranverse load r-r axis (bracing)
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsTransverseLoadr;

            /// <summary>
            ///     Tranverse load t-t axis (bracing)
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsTransverseLoadt;

            /// <summary>
            ///     NZ seismic is applicatble
            /// </summary>
            [MarshalAs(UnmanagedType.U1)]
            public bool bIsSeismicProvisionApply;

            /// <summary>
            /// The three U1 bools take one byte each at offsets 0 to 2, so index is padded to
            /// offset 4. iLoadCaseNo follows at 8, iSectionNo at 12 and dSectionLoc at 16.
            /// </summary>
            public int index;

            public int iLoadCaseNo;

            public int iSectionNo;

            public double dSectionLoc;

            /// <summary>
            ///     Axial
            /// </summary>
            public double dPs;

            /// <summary>
            ///     Shear
            /// </summary>
            public double dVt;

            /// <summary>
            ///     Shear
            /// </summary>
            public double dVr;

            /// <summary>
            /// From here on every field is a double, so each sits 8 bytes after the previous one
            /// and no further padding appears.
            /// </summary>
            public double dMs;
            public double dMt;
            public double dMr;
            public double dMMaxr;
            public double dMMaxt;

            /// <summary>
            ///     moments in top flange face in major axis bending
            /// </summary>
            public double dMomA;

            /// <summary>
            ///     moments @ shear centre in major axis bending
            /// </summary>
            public double dMomB;

            /// <summary>
            ///     moments in bottom flange face i
            /// </summary>
            public double dMomC;

            public double dMajorStartMom;

            public double dMajorEndMom;
            public double dMinorStartMom;
            public double dMinorEndMom;
            public double dNg;
            public double dAlpham;
        }
    }
}
