/*
 * Declares the result records for IS800LSD member design, one value-type struct per check family:
 * critical summary, section class, tension, compression, shear, flexure, interaction and seismic.
 * They sit inside a class that adds no data to MemberDesignResultStructs. Most families repeat one
 * pattern per sub-check: an int critical load case, a double critical section, a capacity or
 * allowable, a force or actual, a ratio, then intermediate values and a fixed-length criterion
 * string. When these structs are marshalled, field order, field types and each SizeConst together
 * fix the byte layout, so inserting, reordering or retyping a field changes what the other side
 * reads.
 */
using Bentley.SProStaad.SteelDesign.Common;
using System.Runtime.InteropServices;

namespace Bentley.SProStaad.SteelDesign.Codes.IS800.IS800LSD
{
    /// <summary>
    /// The class declares no fields, so this attribute shapes none of its own data; the nested
    /// structs are separate types and get sequential layout as the C# default for structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class IS800LSDLocalDesignResults : MemberDesignResultStructs
    {
        /// <summary>
        /// The constructor is empty; the nested structs are types, not instance members, so they
        /// are used directly.
        /// </summary>
        public IS800LSDLocalDesignResults()
        {
        }
        /// <summary>
        /// One summary record for a single governing result: the critical load case as an int, the
        /// section position and the capacity, force and ratio as doubles, the six force and moment
        /// components, and the clause text.
        /// </summary>
        public struct IS800LSD_CriticalResultLocalSTRUCT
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
            /// ByValTStr marshals the string inline as a 60-character buffer that includes the
            /// terminating null, so at most 59 characters survive and longer text is cut off.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string CriticalClause;
        };

        /// <summary>
        /// Section classification result: web and flange each carry a lambda and three limits
        /// (plastic, compact, semi-compact), and their classes are plain ints, not the
        /// SlendernessClassification enum of the input structs.
        /// </summary>
        public struct IS800LSD_SlendernessResultLocalStruct
        {
            public int SecClassCriticalLoadCase;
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
            /// <summary>
            /// Like every SizeConst = 20 string below, this becomes a 20-character inline buffer
            /// when marshalled; the terminating null takes one slot, so 19 characters fit.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSectionClassificatinCriteria;
        }

        /// <summary>
        /// Tension result: material and area values first, then four sub-checks (slenderness,
        /// yielding, rupture, block shear), each with its own load case, section and ratio, and
        /// then four criterion strings in that same order.
        /// </summary>
        public struct IS800LSD_TensionResultLocalSTRUCT
        {
            public double dFYLD;
            public double dFU;
            public double dNSF;
            public double dALPHA;
            public double dAvg;
            public double dAvn;
            public double dAtg;
            public double dAtn;
            /// <summary>
            /// dAn has no counterpart among the four areas Avg, Avn, Atg and Atn in the input
            /// struct; it is reported on its own.
            /// </summary>
            public double dAn;
            public int iTensileSlendernessCriticalLoadCase;
            public double dAllowableTensileSlenderness;
            public double dActualTensileSlenderness;
            public double dTensileSlendernessCriticalSection;
            public double dTensileSlendernessCriticalRatio;
            public int TensileCriticalLoadCase;
            public double dTensileCapacity;
            public double dTensileForce;
            public double dTensileCriticalSection;
            public double dTensileCriticalRatio;
            /// <summary>
            /// In the rupture and block shear groups the ratio comes before the section, while the
            /// slenderness and yielding groups put the section first; copy these fields by name,
            /// not by position.
            /// </summary>
            public int TensileRuptCriticalLoadCase;
            public double dTensileRuptureCapacity;
            public double dTensileRuptureForce;
            public double dTensileRuptCriticalRatio;
            public double dTensileRuptCriticalSect;
            public int TensileBlckShrCriticalLoadCase;
            public double dTensileBlckShrCapacity;
            public double dTensileBlckShrForce;
            public double dTensileBlckShrCriticalRatio;
            public double dTensileBlckShrCriticalSect;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileSlendernessCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileYieldingCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileRuptCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileBlckShrCriteria;
        };

        /// <summary>
        /// Compression result with five groups, each closed by its own string at the end:
        /// slenderness R, slenderness T, major-axis buckling, minor-axis buckling and FTB.
        /// </summary>
        public struct IS800LSD_CompressionResultsLocalSTRUCT
        {
            public int iCompressionSlendernessRCriticalLoadCase;
            public double dAllowableCompressionSlendernessR;
            public double dActualCompressionSlendernessR;
            public double dCompressionSlendernessRCriticalSection;
            public double dCompressionSlendernessRCriticalRatio;
            public int iCompressionSlendernessTCriticalLoadCase;
            public double dAllowableCompressionSlendernessT;
            public double dActualCompressionSlendernessT;
            public double dCompressionSlendernessTCriticalSection;
            public double dCompressionSlendernessTCriticalRatio;
            /// <summary>
            /// Despite the d prefix, this load case field is an int, as are the buckling class
            /// fields and the minor and FTB load case fields; read them into int, not double.
            /// </summary>
            public int dMajorCompressionCriticalLoadCase;
            public double dMajorCompressionCapacity;
            public double dMajorCompressionForce;
            public double dMajorCompressionCriticalSect;
            public double dMajorCompressionCriticalRatio;
            public double dMajorCompressionArea;
            public double dMajorEffectiveSlender;
            public int dMajorBucklingClass;
            public double dMajorLambdaNonDimSlenRato;
            public double dMajorFcd;
            public int dMinorCompressionCriticalLoadCase;
            public double dMinorCompressionCapacity;
            public double dMinorCompressionForce;
            public double dMinorCompressionCriticalSect;
            public double dMinorCompressionCriticalRatio;
            public double dMinorCompressionArea;
            public double dMinorEffectiveSlender;
            public int dMinorBucklingClass;
            public double dMinorLambdaNonDimSlenRato;
            public double dMinorFcd;
            public int dCompFTBCriticalLoadCase;
            public double dCompFTBCapacity;
            public double dCompFTBForce;
            public double dCompFTBCriticalSect;
            public double dCompFTBCriticalRatio;
            public int dCompBucklingClassFTB;
            public double dCompLambdaNonDimSlenRatoFTB;
            public double dCompFcdFTB;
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
        };

        /// <summary>
        /// Shear result with mirrored major and minor halves of 14 fields each, the load case being
        /// the only int, followed by one criterion string per half in major-then-minor order.
        /// </summary>
        public struct IS800LSD_ShearResultLocalSTRUCT
        {
            public int ShearMajorCriticalLoadCase;
            public double ShearMajorCapacity;
            public double ShearMajorForce;
            public double ShearMajorCriticalSect;
            public double ShearMajorCriticalRatio;
            public double MajorShearArea;
            public double MajorKv;
            public double MajorTauCRE;
            public double MajorLambdaW;
            public double MajorTaub;
            public double MajorVp;
            public double MajorVcr;
            public double MajorVn;
            public double MajorDesignShearStrength;
            public int ShearMinorCriticalLoadCase;
            public double ShearMinorCapacity;
            public double ShearMinorForce;
            public double ShearMinorCriticalSect;
            public double ShearMinorCriticalRatio;
            public double MinorShearArea;
            public double MinorKv;
            public double MinorTauCRE;
            public double MinorLambdaW;
            public double MinorTaub;
            public double MinorVp;
            public double MinorVcr;
            public double MinorVn;
            public double MinorDesignShearStrength;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strShearMajorCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strShearMinorCriteria;
        };

        /// <summary>
        /// This and the next two structs are intermediate bending values, embedded by value in the
        /// flexure result and never referenced separately.
        /// </summary>
        public struct IS800LSD_BendingForLatSuppNonHighShearCase
        {
            public double Ze;
            public double Zp;
            public double Beta_b;
        };
        /// <summary>
        /// Ze appears in all three bending blocks, and Zp and Beta_b in two of them; each block
        /// keeps its own copy, so the values can differ.
        /// </summary>
        public struct IS800LSD_BendingForLatSuppHighShearCase
        {
            public double Md1;
            public double Beta;
            public double Mfd;
            public double Ze;
        };
        public struct IS800LSD_BendingForLatUnsupp
        {
            public double Ze;
            public double Zp;
            public double Beta_b;
            public double Mcr;
            public double LambdaLT;
            public double fbd;
        };

        /// <summary>
        /// Major-axis bending embeds all three intermediate blocks, and minor-axis bending embeds
        /// only the first two. Because the blocks are held by value, each one is present in memory,
        /// zeroed unless written, whichever case applies; the int fields IsLaterallySupported and
        /// IsHighMajorShearRatio are stored alongside them.
        /// </summary>
        public struct IS800LSD_FlexureResultLocalSTRUCT
        {
            public int BendingMajorCriticalLoadCase;
            public double BendingMajorCapacity;
            public double BendingMajorForce;
            public double BendingMajorCriticalSect;
            public double BendingMajorCriticalRatio;
            public int IsLaterallySupported;
            public int IsHighMajorShearRatio;
            public IS800LSD_BendingForLatSuppNonHighShearCase BendingMajorIntermediateRes1;
            public IS800LSD_BendingForLatSuppHighShearCase BendingMajorIntermediateRes2;
            public IS800LSD_BendingForLatUnsupp BendingMajorIntermediateRes3;

            /// <summary>
            /// The minor half mirrors the major half but has no lateral-support flag and no
            /// unsupported-length block.
            /// </summary>
            public int BendingMinorCriticalLoadCase;
            public double BendingMinorCapacity;
            public double BendingMinorForce;
            public double BendingMinorCriticalSect;
            public double BendingMinorCriticalRatio;
            public int IsHighMinorShearRatio;
            public IS800LSD_BendingForLatSuppNonHighShearCase BendingMinorIntermediateRes1;
            public IS800LSD_BendingForLatSuppHighShearCase BendingMinorIntermediateRes2;
            /// <summary>
            /// The two criterion strings follow both halves, so the major string sits after all
            /// minor fields in the layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strBendingMajorCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strBendingMinorCriteria;
        };

        /// <summary>
        /// Intermediate values for the section-strength interaction, stored in the interaction
        /// result as InteractionInterResForSemicomapctSlenderSec.
        /// </summary>
        public struct IS800LSD_AxialBendSecStrengthInteractionIntermediateResForSemicompactSlender
        {
            public double Alpha1;
            public double Alpha2;
            public double Mndz;
            public double Mndy;
        };

        /// <summary>
        /// This struct and IS800LSD_TensionBendMembStrenghY have identical layouts but are distinct
        /// types, so a value of one cannot be assigned to the other without copying each field.
        /// </summary>
        public struct IS800LSD_TensionBendMembStrenghZ
        {
            public double Psi;
            public double Meffz;
        };
        public struct IS800LSD_TensionBendMembStrenghY
        {
            public double Psi;
            public double Meffy;
        };
        /// <summary>
        /// Both compression-bending blocks carry their own Ky; the first pairs it with K_LT and the
        /// second with Kz.
        /// </summary>
        public struct IS800LSD_CompBendMembStrengthInteraction1
        {
            public double Ky;
            public double K_LT;
        };
        public struct IS800LSD_CompBendMembStrengthInteraction2
        {
            public double Ky;
            public double Kz;
        };
        /// <summary>
        /// Interaction result with five checks, each holding a load case, section, ratio and, for
        /// most, an intermediate block: section strength, tension with bending (major and minor)
        /// and two compression-with-bending checks. The five criterion strings at the end follow
        /// that order.
        /// </summary>
        public struct IS800LSD_InteractionResultLocalSTRUCT
        {
            public double CompCriticalForce;
            public double CompCriticalStrength;
            public double MajorBendingForce;
            public double MajorBendingStrength;
            public double MinorBendingForce;
            public double MinorBendingStrength;
            public int SectionStrengthInteractionCriticalLoadCase;
            public double SectionStrengthInteractionCriticalSect;
            public double SectionStrengthInteractionCriticalRatio;
            public IS800LSD_AxialBendSecStrengthInteractionIntermediateResForSemicompactSlender InteractionInterResForSemicomapctSlenderSec;

            /// <summary>
            /// Axial and tensile forces used by the tension-bending checks sit here, between the
            /// section-strength and tension-bending groups, not inside either group.
            /// </summary>
            public double AxialCriticalForce;
            public double AxialCriticalStrength;
            public double TensileCriticalForce;

            public int TenBendMemStrengthMajorInteractionCriticalLoadCase;
            public double TenBendMemStrengthMajorInteractionCriticalSect;
            public double TenBendMemStrengthMajorInteractionCriticalRatio;
            public IS800LSD_TensionBendMembStrenghZ TenBendMajorInteractionInterRes;

            public int TenBendMemStrengthMinorInteractionCriticalLoadCase;
            public double TenBendMemStrengthMinorInteractionCriticalSect;
            public double TenBendMemStrengthMinorInteractionCriticalRatio;
            public IS800LSD_TensionBendMembStrenghY TenBendMinorInteractionInterRes;

            /// <summary>
            /// Buckling strengths stored once for both compression-bending checks.
            /// </summary>
            public double CompMajorBuckStrength;
            public double CompMinorBuckStrength;

            public int CompBendMemStrengthInteraction_1_CriticalLoadCase;
            public double CompBendMemStrengthInteraction_1_CriticalSect;
            public double CompBendMemStrengthInteraction_1_CriticalRatio;
            public IS800LSD_CompBendMembStrengthInteraction1 CompBendInteractionInterRes1;

            public int CompBendMemStrengthInteraction_2_CriticalLoadCase;
            public double CompBendMemStrengthInteraction_2_CriticalSect;
            public double CompBendMemStrengthInteraction_2_CriticalRatio;
            public IS800LSD_CompBendMembStrengthInteraction2 CompBendInteractionInterRes2;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombSecStrengthCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombTenBendMajorCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombTenBendMinorCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombCompBendCriteria1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombCompBendCriteria2;
        };

        /// <summary>
        /// One seismic line item; unlike the other result structs, the critical section here is an
        /// int id, and the values are called actual and allowable rather than force and capacity.
        /// </summary>
        public struct ISLSD_SeismicDesignResultData
        {
            public int LoadCaseId;
            public int CriticalSectionId;
            public double Actual;
            public double Allowable;
            public double UtilizationRatio;
        };

        /// <summary>
        /// Nineteen line items, mostly in R and T pairs, followed by nineteen criterion strings.
        /// Pairing by position breaks: TensionRuptureYieldingSeismicCapacity is the fifth item but
        /// its string is the last field, so match items and strings by name.
        /// </summary>
        public struct IS800LSD_SeismicResultLocalSTRUCT
        {
            public ISLSD_SeismicDesignResultData CompressionSeismicCapacityR;
            public ISLSD_SeismicDesignResultData CompressionSeismicCapacityT;
            public ISLSD_SeismicDesignResultData TensionSeismicCapacityR;
            public ISLSD_SeismicDesignResultData TensionSeismicCapacityT;
            public ISLSD_SeismicDesignResultData TensionRuptureYieldingSeismicCapacity;
            public ISLSD_SeismicDesignResultData CompressionSlendernessR;
            public ISLSD_SeismicDesignResultData CompressionSlendernessT;
            public ISLSD_SeismicDesignResultData TensionSlendernessR;
            public ISLSD_SeismicDesignResultData TensionSlendernessT;
            public ISLSD_SeismicDesignResultData SeismicMaterialCriteriaFyR;
            public ISLSD_SeismicDesignResultData SeismicMaterialCriteriaFyT;
            public ISLSD_SeismicDesignResultData SeismicMaterialCriteriaFuR;
            public ISLSD_SeismicDesignResultData SeismicMaterialCriteriaFuT;
            public ISLSD_SeismicDesignResultData SeismicZoneCriteriaR;
            public ISLSD_SeismicDesignResultData SeismicZoneCriteriaT;
            public ISLSD_SeismicDesignResultData SeismicImportanceCriteriaR;
            public ISLSD_SeismicDesignResultData SeismicImportanceCriteriaT;
            public ISLSD_SeismicDesignResultData SeismicSectionClassCriteriaR;
            public ISLSD_SeismicDesignResultData SeismicSectionClassCriteriaT;
            /// <summary>
            /// The strings list the R and T pairs in item order with the rupture-yielding item left
            /// out, which is why each string from here on sits one place earlier than its item.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionSeismicCapacityRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionSeismicCapacityTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensionSeismicCapacityRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensionSeismicCapacityTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionSeismicSlendernessRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionSeismicSlendernessTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensionSeismicSlendernessRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensionSeismicSlendernessTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicMaterialCriteriaFyRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicMaterialCriteriaFyTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicMaterialCriteriaFuRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicMaterialCriteriaFuTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicZoneCriteriaRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicZoneCriteriaTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicImportanceCriteriaRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicImportanceCriteriaTCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicSectionClassCriteriaRCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicSectionClassCriteriaTCriteria;
            /// <summary>
            /// This string belongs to TensionRuptureYieldingSeismicCapacity, the fifth item above.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSeismicTensionRuptureYieldingSeismicCriteria;
        };

    }
}
