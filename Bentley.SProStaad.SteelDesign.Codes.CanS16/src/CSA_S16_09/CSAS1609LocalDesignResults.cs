/*
 * Declares flat result records for the CSA S16-09 checks: one nested struct each for compression,
 * flexure, shear, interaction and tension, plus one for the governing result, inside a class
 * derived from MemberDesignResultStructs. Most checks repeat one pattern of fields: critical load
 * case, critical section value, capacity or force where present, ratio, and a fixed-width criteria
 * string. Sequential layout and by-value string marshalling give these types a fixed unmanaged
 * layout, so the order, types and string sizes of the fields are part of that layout. The code
 * computes nothing; callers fill and read every field.
 */
using System;
using System.Runtime.InteropServices;
using Bentley.SProStaad.SteelDesign.Common;

namespace Bentley.SProStaad.SteelDesign.Codes.CSA_S16_09
{
    /// <summary>
    /// Sequential layout keeps the class's own fields in declaration order when marshalled; the
    /// nested C# structs already default to sequential layout, so the field order written in each
    /// struct is also its marshalled order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class CSAS1609LocalDesignResults: MemberDesignResultStructs
    {
    /// <summary>
    /// The empty constructor exists only so the class can be created; all result data lives in the
    /// nested structs, not in instances of this class.
    /// </summary>
    public CSAS1609LocalDesignResults()
        { }

        /// <summary>
        /// Compression results come in three parallel groups (Major, Minor, FTB), each with its own
        /// load case, capacity, force, ratio, section, intermediate values and criteria string,
        /// followed by class and slenderness fields. A default instance has every number at zero
        /// and every string null.
        /// </summary>
        public struct CSAS1609_CompressionResultsSTRUCT
        {
            // Compression Respective Data
            public int MajorCompressionLoadCase;
            /// <summary>
            /// Double and double are the same System.Double type, so mixing the spellings has no
            /// effect on layout.
            /// </summary>
            public Double MajorCompressionCapacity;
            public double MajorCompressionForce;
            public double MajorCompressionRatio;
            public double MajorCompressionSection;
            public double MajorCompArea;
            public double MajorElasticBuckStress;
            public double MajorEffectiveLenFact;
            public double MajorLambdaFlexBuckling;
            public double MajorUnbracedLen;
            public double MajorFactFlex;
            /// <summary>
            /// ByValTStr with SizeConst 20 marshals the string as an inline buffer of 20
            /// characters, one of which holds the terminator, so at most 19 characters survive and
            /// longer text is cut off.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMajorCompressionCriticalReference;
            public Double MajorCompSlendernessRatio;


            public int MinorCompressionLoadCase;
            public double MinorCompressionCapacity;
            public double MinorCompressionForce;
            public double MinorCompressionRatio;
            public double MinorCompressionSection;
            public double MinorCompArea;
            public double MinorElasticBuckStress;
            public double MinorEffectiveLenFact;
            public double MinorLambdaFlexBuckling;
            public double MinorUnbracedLen;
            public double MinorFactFlex;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strMinorCompressionCriticalReference;
            public double MinorCompSlendernessRatio;


            /// <summary>
            /// The FTB group puts capacity before force and the load case after them, unlike the
            /// Major and Minor groups; code that relies on field order must follow this order and
            /// not the Major/Minor one.
            /// </summary>
            public double FTBCompCapacity;
            public double FTBCompForce;
            public int FTBCompCriticalLoadCase;
            public double FTBCompCriticalSect;
            public double FTBCompCriticalRatio;
            public double dUnbracedLenS;
            public double dElasticBuckStressS;
            public double dEffectiveLenFactS;
            public double dLambdaFlexTorBuckling;
            public double dnFactFlexTorBuckling;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexTorBuckCriticalReference;
            public double dActualSlendernessRatio;

            //Class Sections
            public Int32 iCompSectionClass;

            //SlenderRatio
            public Int32 iMaxSlenderLoadCase;
            /// <summary>
            /// Together with iMaxSlenderLoadCase and MaxSlenderSect this forms one more group,
            /// comparing SlenderRatio with AllowSlender.
            /// </summary>
            public double SlenderRatio;
            public double AllowSlender;
            public double MaxSlenderSect;
        }

        /// <summary>
        /// Major-axis bending holds two critical groups, LatSupp and LatUnsupp, each with its own
        /// load case, capacity, force, section, ratio and string; minor-axis bending holds only a
        /// LatSupp group.
        /// </summary>
        public struct CSAS1609_FlexureResultSTRUCT
        {
            //Major Bending
            public int BendMajorLatSuppCriticalLoadCase;
            /// <summary>
            /// Both major-axis load-case ints are declared together ahead of all their doubles, so
            /// here the load case is not stored next to its other group fields the way it is in the
            /// minor group.
            /// </summary>
            public int BendMajorLatUnsuppCriticalLoadCase;
            public double BendMajorLatSuppCapacity;
            public double BendMajorLatSuppForce;
            public double BendMajorLatSuppCriticalSect;
            public double BendMajorLatSuppCriticalRatio;
            public double BendMajorLatUnsuppCapacity;
            public double BendMajorLatUnsuppForce;
            public double BendMajorLatUnsuppCriticalSect;
            public double BendMajorLatUnsuppCriticalRatio;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strBendMajorLatSuppCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strBendMajorLatUnsuppCriteria;
            /// <summary>
            /// Web, flange and section classes are kept once for bending overall and again per
            /// axis, as separate Int32 fields.
            /// </summary>
            public Int32 iBendWebClass;
            public Int32 iBendFlangeClass;
            public Int32 iBendSectionClass;
            public Int32 iMajorBendFlangeClass;
            public Int32 iMinorBendFlangeClass;
            public Int32 iMajorBendSectionClass;
            public Int32 iMinorBendSectionClass;
            public double PlasticMomentResistanceR;
            public double YieldMomentResistanceR;
            public double EffectiveSectionModR;
            public double Omega2;
            public double Omega3;
            public double Mu;
            public double rt;
            public double Lu;
            public double Lyr;
            public double ICompFlange;
            public double Betax;
            public double Myr;

            //Minor Bending
            public int BendMinorLatSuppCriticalLoadCase;
            public double BendMinorLatSuppCapacity;
            public double BendMinorLatSuppForce;
            public double BendMinorLatSuppCriticalSect;
            public double BendMinorLatSuppCriticalRatio;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strBendMinorLatSuppCriteria;
            public double PlasticMomentResistanceT;
            public double YieldMomentResistanceT;
            public double EffectiveSectionModT;               

         }

        /// <summary>
        /// Shear results hold a major and a minor group; only the major group carries the extra
        /// intermediate doubles, while the minor group adds only ShearAreaR.
        /// </summary>
        public struct CSAS1609_ShearResultSTRUCT
        {
            public int ShearMajorCriticalLoadCase;
            public double ShearMajorCapacity;
            public double ShearMajorForce;
            public double ShearMajorCriticalSect;
            public double ShearMajorCriticalRatio;
            public double FcreT;
            public double FcriT;
            public double FsT;
            public double KaT;
            public double KvT;
            public double ShearAreaT;
            /// <summary>
            /// This string is declared after all the major-axis doubles and right before
            /// ShearMinorCriticalLoadCase, so it ends the major group.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strShearMajorCriteria;
            public int ShearMinorCriticalLoadCase;
            public double ShearMinorCapacity;
            public double ShearMinorForce;
            public double ShearMinorCriticalSect;
            public double ShearMinorCriticalRatio;
            public double ShearAreaR;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strShearMinorCriteria;
        }

        /// <summary>
        /// Interaction results hold eight groups, from cross-section and member flexure-compression
        /// through biaxial bending to FlexTor; each begins with a load case, ratio and section and
        /// has its own 20-character criteria string.
        /// </summary>
        public struct CSAS1609_InteractionResultSTRUCT
        {
            public int FlexCompCrosSecInterCriticalLoadCase;
            public double FlexCompCrosSecInterCriticalRatio;
            public double FlexCompCrosSecInterCriticalSect;
            public double BetaCS;
            public double CfCS;
            public double MfRCS;
            public double MfTCS;
            public double CrCS;
            public double MrRCS;
            public double MrTCS;
            public double U1RCS;
            public double U1TCS;
            public double Omega1RCS;
            public double Omega1TCS;
            public double CeRCS;
            public double CeTCS;
            public double KRCS;
            public double KTCS;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexCompCrosSecInterCriteria;
            /// <summary>
            /// The member group repeats most of the cross-section group's names with the Memb
            /// suffix but has no Cf, Mf or CS counterparts, so the two groups are not
            /// interchangeable by position.
            /// </summary>
            public int FlexCompMembInterCriticalLoadCase;
            public double FlexCompMembInterCriticalRatio;
            public double FlexCompMembInterCriticalSect;
            public double BetaMemb;
            public double U1RMemb;
            public double U1TMemb;
            public double CrMemb;
            public double MrRMemb;
            public double MrTMemb;
            public double Omega1RMemb;
            public double Omega1TMemb;
            public double CeRMemb;
            public double CeTMemb;
            public double KRMemb;
            public double KTMemb;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexCompMembInterCriteria;
            public int FlexCompLTBInterCriticalLoadCase;
            public double FlexCompLTBInterCriticalRatio;
            public double FlexCompLTBInterCriticalSect;
            public double BetaLTB;
            public double U1RLTB;
            public double U1TLTB;
            public double CrLTB;
            public double MrRLTB;
            public double MrTLTB;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexCompLTBInterCriteria;
            public int FlexTenRCrosSecInterCriticalLoadCase;
            public double FlexTenRCrosSecInterCriticalRatio;
            public double FlexTenRCrosSecInterCriticalSect;
            public double Tf;
            public double Tr;
            public double Mfz;
            public double Mrz;
            public double Mfy;
            public double Mry;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexTenRCrosSecInterCriteria;
            /// <summary>
            /// The FlexTenT and FlexTenMemb groups carry only load case, ratio, section and
            /// criteria string, with no intermediate values.
            /// </summary>
            public int FlexTenTCrosSecInterCriticalLoadCase;
            public double FlexTenTCrosSecInterCriticalRatio;
            public double FlexTenTCrosSecInterCriticalSect;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexTenTCrosSecInterCriteria;
            public int FlexTenMembInterCriticalLoadCase;
            public double FlexTenMembInterCriticalRatio;
            public double FlexTenMembInterCriticalSect;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexTenMembInterCriteria;
            public int FlexShearInterCriticalLoadCase;
            public double FlexShearInterCriticalRatio;
            public double FlexShearInterCriticalSect;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexShearInterCriteria;
            /// <summary>
            /// These four doubles are declared after the flex-shear group's string and before the
            /// biaxial group's load case.
            /// </summary>
            public double MfRFlexTen;
            public double MrRFlexTen;
            public double VfTFlexTen;
            public double VrTFlexTen;
            public int BiaxialFlexInterCriticalLoadCase;
            public double BiaxialFlexInterCriticalRatio;
            public double BiaxialFlexInterCriticalSect;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strBiaxialFlexInterCriteria;
            public double MfRBiaxial;
            public double MrRBiaxial;
            public double MfTBiaxial;
            public double MrTBiaxial;
            /// <summary>
            /// FlexTor is the only interaction group that stores a capacity and a force as well as
            /// a ratio.
            /// </summary>
            public int FlexTorCriticalLoadCase;
            public double FlexTorCapacity;
            public double FlexTorForce;
            public double FlexTorCriticalRatio;
            public double FlexTorCriticalSect;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strFlexTorInterCriteria;
        }

        /// <summary>
        /// Tension results start with the material and section values, then a yielding group and a
        /// rupture group.
        /// </summary>
        public struct CSAS1609_TensionResultSTRUCT
        {
            public double Fu;
            public double Fyld;
            public double NetSectionFactor;
            public double ShearLagFactor;
            public double Ane;
            public double SlendernessRatio;
            public int TensileYldCriticalLoadCase;
            public double TensileYldCapacity;
            public double TensileYldForce;
            public double TensileYldCriticalSect;
            public double TensileYldCriticalRatio;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strTensileYieldingCriteria;
            /// <summary>
            /// The rupture group stores its ratio before its section, the reverse of the yielding
            /// group, so copying between the two by position would mix those two values.
            /// </summary>
            public int TensileRuptCritLoadCase;
            public double TensileRuptCap;
            public double TensileRuptForce;
            public double TensileRuptCritRatio;
            public double TensileRuptCritSect;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String strTensileRuptCriteria;
        }

        /// <summary>
        /// Holds the single governing result: its load case, section, capacity, force and ratio,
        /// the six force and moment values, and the clause text.
        /// </summary>
        public struct CSAS1609_CriticalResultSTRUCT
        {
            public int CriticalLoadCase;
            public double CriticalSection;
            public double Capacity;
            public double Force;
            public double Ratio;
            public double Fx;
            public double Fy;
            public double Fz;
            public double Mx;
            public double My;
            public double Mz;
            /// <summary>
            /// This clause buffer is 60 characters, three times the 20 used elsewhere, so up to 59
            /// characters survive marshalling.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public String strCriticalClause;
        }

    }
}
