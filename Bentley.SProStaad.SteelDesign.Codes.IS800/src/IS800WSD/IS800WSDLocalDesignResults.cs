/*
 * Defines the result records that IS 800 working stress member design fills in, as structs nested
 * in a class derived from MemberDesignResultStructs. Each check area has its own struct: tension,
 * section classification, compression, flexure, shear, interaction, and the single governing
 * result. Flexure and interaction embed smaller structs by value to hold intermediate values.
 * Every struct uses sequential ANSI layout with fixed-length inline strings, so field order, field
 * types and string sizes together fix the marshaled byte layout. All of them are also marked
 * Serializable.
 */
using Bentley.SProStaad.SteelDesign.Common;
using System;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800WSD
{
    /// <summary>
    /// The layout attribute on the class does not carry over to nested types, which is why each
    /// nested struct declares its own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class IS800WSDLocalDesignResults : MemberDesignResultStructs
    {
        public IS800WSDLocalDesignResults() { }

        /// <summary>
        /// Tension results are reported as four groups: slenderness, yielding, rupture and block
        /// shear. Each group holds a critical load case, an allowable value, an actual value, a
        /// critical section and a ratio. The four criteria strings come last.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_TensionResultLocalSTRUCT
        {
            public double dFYLD;
            public double dFU;
            public double dNSF;
            public double dALPHA;
            public double dAvg;
            public double dAvn;
            public double dAtg;
            public double dAtn;
            public double dAn;
            public double Tdn;
            public double Tdb;
            /// <summary>
            /// Int32 and int are the same four-byte type, so the mixed spelling across these
            /// structs does not change the layout.
            /// </summary>
            public Int32 iTensileSlendernessCriticalLoadCase;
            public double dAllowableTensileSlenderness;
            public double dActualTensileSlenderness;
            public double dTensileSlendernessCriticalSection;
            public double dTensileSlendernessCriticalRatio;
            public Int32 TensileCriticalLoadCase;
            public double dAllowableTensileYieldStress;
            public double dActualTensileStress;
            public double dTensileYieldCriticalSection;
            public double dTensileYieldCriticalStressRatio;
            public Int32 TensileRuptCriticalLoadCase;
            public double dAllowableTensileRuptureStress;
            public double dActualTensileRuptureStress;
            /// <summary>
            /// In the rupture group the ratio comes before the section, unlike the other three
            /// groups. Because layout is sequential, this order must stay exactly as declared.
            /// </summary>
            public double dTensileRuptCriticalStressRatio;
            public double dTensileRuptCriticalSect;
            public Int32 TensileBlckShrCriticalLoadCase;
            public double dAllowableTensileBlckShrStress;
            public double dActualTensileBlckShrStress;
            public double dTensileBlckShrCriticalStressRatio;
            public double dTensileBlckShrCriticalSect;

            /// <summary>
            /// ByValTStr with SizeConst 20 embeds a 20-byte ANSI buffer inline, and the terminating
            /// null takes one byte of it. At most 19 characters survive marshaling, and longer text
            /// is cut off.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileSlendernessCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileYieldingCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileRuptCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileBlckShrCriteria;

        }

        /// <summary>
        /// Section classification holds one governing load case, section and ratio. The web and the
        /// flange each get an int class, a lambda, and plastic, compact and semicompact limits, in
        /// matching order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_SlendernessResultLocalStruct
        {
            public Int32 SecClassCriticalLoadCase;
            public double SecClassMajorCriticalSect;
            public double SecClassCriticalRatio;
            public int WebSectionClass;
            public int FlangeSectionClass;
            public double WebElementLambda;
            public double WebElementPlasticLimit;
            public double WebElementCompactLimit;
            public double WebElementSemicompactLimit;

            public double FlangeElementLambda;
            public double FlangeElementPlasticLimit;
            public double FlangeElementCompactLimit;
            public double FlangeElementSemicompactLimit;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSectionClassificatinCriteria;
        }

        /// <summary>
        /// Compression results begin with two slenderness groups, R and T. These are followed by
        /// major-axis, minor-axis and FTB buckling groups, each adding buckling data after its
        /// ratio. The FTB group carries a buckling class, non-dimensional slenderness and Fcd, but
        /// no area or effective slenderness.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_CompressionResultsLocalSTRUCT
        {
            public Int32 iCompressionSlendernessRCriticalLoadCase;
            public double dAllowableCompressionSlendernessR;
            public double dActualCompressionSlendernessR;
            public double dCompressionSlendernessRCriticalSection;
            public double dCompressionSlendernessRCriticalRatio;
            public Int32 iCompressionSlendernessTCriticalLoadCase;
            public double dAllowableCompressionSlendernessT;
            public double dActualCompressionSlendernessT;
            public double dCompressionSlendernessTCriticalSection;
            public double dCompressionSlendernessTCriticalRatio;
            /// <summary>
            /// Despite the d prefix, this load case and the buckling classes below are integers.
            /// Marshaled size follows the declared type, not the name.
            /// </summary>
            public Int32 dMajorCompressionCriticalLoadCase;
            public double dMajorAllowableCompressionStress;
            public double dActualMajorCompressionStress;
            public double dMajorCompressionCriticalSect;
            public double dMajorCompressionCriticalStressRatio;
            public double dMajorCompressionArea;
            public double dMajorEffectiveSlender;
            public int dMajorBucklingClass;
            public double dMajorLambdaNonDimSlenRato;
            public double dMajorFcd;
            public Int32 dMinorCompressionCriticalLoadCase;
            public double dMinorAllowableCompressionStress;
            public double dActualMinorCompressionStress;
            public double dMinorCompressionCriticalSect;
            public double dMinorCompressionCriticalStressRatio;
            public double dMinorCompressionArea;
            public double dMinorEffectiveSlender;
            public int dMinorBucklingClass;
            public double dMinorLambdaNonDimSlenRato;
            public double dMinorFcd;
            public Int32 dCompFTBCriticalLoadCase;
            public double dAllowableCompFTBStress;
            public double dActualCompFTBStress;
            public double dCompFTBCriticalSect;
            public double dCompFTBCriticalStressRatio;
            public int dCompBucklingClassFTB;
            public double dCompLambdaNonDimSlenRatoFTB;
            public double dCompFcdFTB;

            /// <summary>
            /// The five criteria strings follow the order of the groups above: slenderness R,
            /// slenderness T, major, minor and FTB.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionSlendernessRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionSlendernessTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorCompressionCriticalReference;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorCompressionCriticalReference;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strdCompFTBCriticalReference;

        }

        /// <summary>
        /// Flexure results cover each axis with a tensile and a compressive stress group. Each
        /// group holds a load case, an allowable stress, an actual stress, a section and a ratio.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_FlexureResultLocalSTRUCT
        {
            public Int32 MajorBendingTensileCriticalLoadCase;
            public double AllowableBendingTensileMajorStress;
            public double ActualBendingTensileMajorStress;
            public double MajorBendingTensileCriticalSect;
            public double MajorBendingTensileCriticalStressRatio;

            public Int32 MajorBendingCompressiveCriticalLoadCase;
            public double AllowableBendingCompressiveMajorStress;
            public double ActualBendingCompressiveMajorStress;
            public double MajorBendingCompressiveCriticalSect;
            public double MajorBendingCompressiveCriticalStressRatio;

            public int IsLaterallySupported;
            /// <summary>
            /// This struct is embedded by value, so its seven doubles sit inline between the
            /// major-axis and minor-axis groups. The minor-axis groups have no matching block.
            /// </summary>
            public IS800WSD_BendingForLatUnsupp BendingMajorIntermediateResLatUnsupp;

            public Int32 MinorBendingTensileCriticalLoadCase;
            public double AllowableBendingTensileMinorStress;
            public double ActualBendingTensileMinorStress;
            public double MinorBendingTensileCriticalSect;
            public double MinorBendingTensileCriticalStressRatio;

            public Int32 MinorBendingCompressiveCriticalLoadCase;
            public double AllowableBendingCompressiveMinorStress;
            public double ActualBendingCompressiveMinorStress;
            public double MinorBendingCompressiveCriticalSect;
            public double MinorBendingCompressiveCriticalStressRatio;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorBendingTensileCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorBendingCompressiveCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorBendingTensileCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorBendingCompressiveCriteria;

        }

        /// <summary>
        /// These intermediate bending values are referenced in this file only from the major-axis
        /// flexure results.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_BendingForLatUnsupp
        {
            public double Ze_ten;
            public double Ze_comp;
            public double Zp;
            public double Beta_b;
            public double Mcr;
            public double LambdaLT;
            public double fbd;
        }

        /// <summary>
        /// Shear results give the major and minor axes the same sequence of fields. Each has a load
        /// case, allowable and actual stress, section and ratio, then area, Kv, TauCRE, LambdaW,
        /// Taub and Vn. Separate pure-shear and shear-buckling allowable stresses come last.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_ShearResultLocalSTRUCT
        {
            public int ShearMajorCriticalLoadCase;
            public double AllowableShearMajorStress;
            public double ActualShearMajorStress;
            public double ShearMajorCriticalSect;
            public double ShearMajorCriticalStressRatio;
            public double MajorShearArea;
            public double MajorKv;
            public double MajorTauCRE;
            public double MajorLambdaW;
            public double MajorTaub;
            public double MajorVn;
            public double MajorAllowablePureShearStress;
            public double MajorAllowableShearBucklingStress;
            public int ShearMinorCriticalLoadCase;
            public double AllowableShearMinorStress;
            public double ActualShearMinorStress;
            public double ShearMinorCriticalSect;
            public double ShearMinorCriticalStressRatio;
            public double MinorShearArea;
            public double MinorKv;
            public double MinorTauCRE;
            public double MinorLambdaW;
            public double MinorTaub;
            public double MinorVn;
            public double MinorAllowablePureShearStress;
            public double MinorAllowableShearBucklingStress;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strShearMajorCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strShearMinorCriteria;
        }

        /// <summary>
        /// Holds the single governing result for the member. It records one load case, section,
        /// allowable and actual stress, ratio, and the six components Fx through Mz.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_CriticalResultLocalSTRUCT
        {
            public Int32 CriticalLoadCase;
            public double CriticalSection;
            public double AllowableCriticalStress;
            public double ActualCriticalStress;
            public double Ratio;
            public double Fx;
            public double Fy;
            public double Fz;
            public double Mx;
            public double My;
            public double Mz;

            /// <summary>
            /// CriticalClause has a 60-byte buffer, three times the 20 used by every other string
            /// in these structs, so up to 59 ANSI characters survive.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string CriticalClause;
        }

        /// <summary>
        /// Interaction results first collect the actual and allowable stresses from the axial and
        /// bending checks. Four combined checks follow: tension with bending, two member stability
        /// equations, and a strength check.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_InteractionResultLocalSTRUCT
        {
            public double ActualTenCriticalStress;
            public double AllowableTenCriticalStress;
            public double ActualCompCriticalStress;
            public double AllowableCompMajorCriticalStress;
            public double AllowableCompMinorCriticalStress;
            public double ActualMajorBendingTenStress;
            public double ActualMajorBendingCompStress;
            public double AllowableMajorBendingTenStress;
            public double AllowableMajorBendingCompStress;
            public double ActualMinorBendingTenStress;
            public double ActualMinorBendingCompStress;
            public double AllowableMinorBendingTenStress;
            public double AllowableMinorBendingCompStress;
            public int TenBendInteractionCriticalLoadCase;
            public double TenBendInteractionCriticalSect;
            public double TenBendInteractionCriticalStressRatio;
            public int CompBendMembStabilityEq1_CriticalLoadCase;
            public double CompBendMembStabilityEq1_CriticalSect;
            public double CompBendMembStabilityEq1_CriticalRatio;
            /// <summary>
            /// Each stability equation embeds its intermediate factors by value, directly after its
            /// critical ratio, so the nested fields sit inline in the marshaled layout.
            /// </summary>
            public IS800WSD_CompBendMembStabilityEq1 CompBendMembStabilityEq1_InterRes;
            public int CompBendMembStabilityEq2_CriticalLoadCase;
            public double CompBendMembStabilityEq2_CriticalSect;
            public double CompBendMembStabilityEq2_CriticalRatio;
            public IS800WSD_CompBendMembStabilityEq2 CompBendMembStabilityEq2_InterRes;
            public int CompBendMembStrengthCriticalLoadCase;
            public double CompBendMembStrengthCriticalSect;
            public double CompBendMembStrengthCriticalRatio;

            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombTenBendCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombCompBendMembStablityCriteria1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombCompBendMembStablityCriteria2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombCompBendMembStrengthCriteria;
        }

        /// <summary>
        /// Holds the factors for the first stability equation, Ky and K_LT, as two doubles stored
        /// inline inside the interaction results.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_CompBendMembStabilityEq1
        {
            public double Ky;
            public double K_LT;
        }

        /// <summary>
        /// Holds the factors for the second stability equation, Ky and Kz. Ky has the same name as
        /// in the first equation, but each struct keeps its own copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi), Serializable]
        public struct IS800WSD_CompBendMembStabilityEq2
        {
            public double Ky;
            public double Kz;
        }
    }
}
