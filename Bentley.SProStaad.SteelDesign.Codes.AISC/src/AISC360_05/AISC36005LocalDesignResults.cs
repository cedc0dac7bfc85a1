using System.Runtime.InteropServices;

using Bentley.SProStaad.SteelDesign.Common;

namespace Bentley.SProStaad.SteelDesign.Codes.AISC.AISC360_05
{
    /// <summary>
    /// Declares no instance fields of its own. Its content is the nested structs, whose field order
    /// is the marshaled layout and must not be reordered.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class AISC36005LocalDesignResults : MemberDesignResultStructs
    {
        /// <summary>
        /// Nothing to initialise, because the class carries only nested type declarations.
        /// </summary>
        public AISC36005LocalDesignResults()
        { }

        /// <summary>
        /// Structure defining all tables associated with AISC 360-05 code check, in the order of occurance in
        /// the STAAD.Pro design table when the design code is being used at a local level.
        /// To understand the other values in the structures, it is highly recommended to refer the online 
        /// help documentation.
        /// </summary>

        #region Flexure, Compression, etc.

        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_CompressionResultsLocalSTRUCT
        {
            /// <summary>
            /// Store the load case number of the load case resulting in maximum workratio for major bending compression
            /// </summary>
            public int dMajorCompressionCriticalLoadCase;
            /// <summary>
            /// Store the axial capacity for the load case resulting in maximum workratio for major bending compression
            /// </summary>
            public double dMajorCompressionCapacity;
            /// <summary>
            /// Store the axial compression force  in the critical load case 
            /// </summary>
            public double dMajorCompressionForce;
            /// <summary>
            /// Store the location of the critical section in the member critical load case is computed for
            /// for major bending compression
            /// </summary>
            public double dMajorCompressionCriticalSect;
            /// <summary>
            /// Store the maximum workratio for major bending compression
            /// </summary>
            public double dMajorCompressionCriticalRatio;
            /// <summary>
            /// Store the area of the member
            /// </summary>
            public double dMajorCompressionArea;
            /// <summary>
            ///Store the effective slenderness ratio of the member
            /// </summary>
            public double dMajorEffectiveSlender;
            /// <summary>
            /// Store the critical compressive strength at the critical section
            /// </summary>
            public double dMajorCompressionCriticalStress;
            /// <summary>
            ///Store the elastic buckling stress at the critical section
            /// </summary>
            public double dMajorElasticBucklingStress;
            /// <summary>
            ///Store the effective length used in om13 member properties
            /// </summary>
            public double dMajorEffectiveLenFact;
            /// <summary>
            /// Store the unbraced length used in om13 owner properties
            /// </summary>
            public double dMajorUnbracedLength;
            /// <summary>
            ///Store the effective length parameter
            /// </summary>
            public double dHFactor;
            /// <summary>
            /// Store the nominal compression strength at the critical  strength
            /// </summary>
            public double dMajorNominalCompressionStrength;
            /// <summary>
            /// Store the load case number of the load case resulting in maximum workratio for minor bending compression
            /// </summary>
            public int dMinorCompressionCriticalLoadCase;
            /// <summary>
            ///Store the axial capacity for the load case resulting in maximum workratio for minor bending compression
            /// </summary>
            public double dMinorCompressionCapacity;
            /// <summary>
            /// Store the axial compression force  in the critical load case 
            /// </summary>
            public double dMinorCompressionForce;
            /// <summary>
            /// Store the location of the critical section in the member critical load case is computed for
            /// for minor bending compression
            /// </summary>
            public double dMinorCompressionCriticalSect;
            /// <summary>
            /// Store the maximum workratio for minor bending compression
            /// </summary>
            public double dMinorCompressionCriticalRatio;
            /// <summary>
            /// Store the area of the member
            /// </summary>
            public double dMinorCompressionArea;
            /// <summary>
            /// Store the effective slenderness ratio of the member
            /// </summary>
            public double dMinorEffectiveSlender;
            /// <summary>
            /// Store the critical compressive strength at the critical section
            /// </summary>
            public double dMinorCompressionCriticalStress;
            /// <summary>
            /// Store the elastic buckling stress at the critical section
            /// </summary>
            public double dMinorElasticBucklingStress;
            /// <summary>
            /// Store the effective length used in om13 member properties
            /// </summary>
            public double dMinorEffectiveLenFact;
            /// <summary>
            /// Store the unbraced length used in om13 owner properties
            /// </summary>
            public double dMinorUnbracedLength;
            /// <summary>
            ///Store the nominal compression strength at the critical strength
            /// </summary>
            public double dMinorNominalCompressionStrength;
            /// <summary>
            /// Store the load case number of the load case resulting in maximum workratio for torsional buckling compression
            /// </summary>
            public int dFTBCriticalLoadCase;
            /// <summary>
            /// Store the axial capacity for the load case resulting in maximum workratio for torsional buckling compression
            /// </summary>
            public double dFTBCapacity;
            /// <summary>
            /// Store the axial compression force  in the critical load case 
            /// </summary>
            public double dFTBForce;
            /// <summary>
            /// Store the location of the critical section in the member critical load case is computed for
            /// for torsional buckling compression
            /// </summary>
            public double dFTBCriticalSect;
            /// <summary>
            /// Store the maximum workratio for torsional buckling compression
            /// </summary>
            public double dFTBCriticalRatio;
            /// <summary>
            /// Store the area of the member
            /// </summary>
            public double dFlexTorBuckArea;
            /// <summary>
            ///Store the critical compressive strength at the critical section
            /// </summary>
            public double dFlexTorBuckCriticalStress;
            /// <summary>
            /// Store the nominal compression strength at the critical strength
            /// </summary>
            public double dNominalFTBBuckling;
            /// <summary>
            /// Store the slenderness ratio of the member
            /// </summary>
            public double dActualSlendernessRatio;
            /// <summary>
            /// Stiffend Element Compression Section Classification
            /// </summary>
            public int StiffnedElementSectionClass;
            /// <summary>
            /// UnStiffend Element Compression Section Classification
            /// </summary>
            public int UnStiffnedElementSectionClass;

            /// <summary>
            /// The two classification ints above sit side by side and fill one 8-byte slot
            /// together, so this double follows them with no padding. The compression struct keeps
            /// a single Value per element type. The flexure struct keeps both a P and an R value,
            /// so the two classification groups are not interchangeable.
            /// </summary>
            public double StiffnedSectionLimit;

            /// <summary>
            /// Pairs with StiffnedSectionLimit and StiffnedElementSectionClass. All three describe
            /// the stiffened element and must keep their relative order.
            /// </summary>
            public double StiffnedSectionValue;

            /// <summary>
            /// Starts the unstiffened counterpart of the two stiffened fields above. These four
            /// doubles sit between the classification ints and the clause buffers.
            /// </summary>
            public double UnStiffnedSectionLimit;

            /// <summary>
            /// Last numeric field in the struct. The five 20-byte clause buffers that follow begin
            /// at the next byte.
            /// </summary>
            public double UnStiffnedSectionValue;

            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major bending compression
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorCompressionCriticalReference;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor bending compression
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorCompressionCriticalReference;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// torsional buckling
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFTBCriticalReference;
            /// <summary>
            /// Store the Section Clause on which the classification of stiffened compression element is based
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionStiffenedClassificationReference;
            /// <summary>
            /// Store the Section Clause on which the classification of unstiffened compression element is based
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionUnstiffenedClassificationReference;
        }


        /// <summary>
        /// AISC36005_CriticalResultLocalSTRUCT
        /// Structure for critical results
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_CriticalResultLocalSTRUCT
        {
            /// <summary>
            /// The marshaled layout follows declaration order, with doubles aligned to 8 bytes.
            /// This int takes 4 bytes plus 4 of padding, so CriticalSection starts at offset 8. The
            /// ten doubles fill offsets 8 to 87, and the 60-byte clause buffer starts at 88. That
            /// gives a Marshal.SizeOf of 148, rounded up to 152. Reordering, inserting or retyping
            /// any field here shifts every later offset.
            /// </summary>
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
            /// No CharSet is given on StructLayout, so it defaults to Ansi and this buffer is 60
            /// one-byte characters stored inline. One slot holds the terminating null, so at most
            /// 59 characters of the clause survive marshaling. This buffer is three times the 20
            /// used for the clause strings in the other structs.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
            public string CriticalClause;
        }


        /// <summary>
        ///AISC36005_DG9ResultLocalSTRUCT
        /// Structure for DG9 results
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_DG9ResultLocalSTRUCT
        {
            /// <summary>
            /// Refer to section 4.8.7.1 Case 1: Major Shear
            /// </summary>
            public int DG9CaseOneLocadCase;
            /// <summary>
            /// The six DG9 cases share the fields Ratio, Stress, Capacity, Section and TotStress.
            /// Each case then adds its own component stresses, so the cases differ in length.
            /// </summary>
            public double DG9CaseOneRatio;
            public double DG9CaseOneStress;
            public double DG9CaseOneCapacity;
            public double DG9CaseOneSection;
            public double DG9CaseOneTotStress;
            public double DG9CaseOneFlexShear;
            public double DG9CaseOneWarpShear;
            /// <summary>
            /// Refer to section 4.8.7.2 Case 2: Transverse Shear + Pure Torsion
            /// </summary>
            public int DG9CaseTwoLoadCase;
            public double DG9CaseTwoRatio;
            public double DG9CaseTwoStress;
            public double DG9CaseTwoCapacity;
            public double DG9CaseTwoSection;
            public double DG9CaseTwoTotStress;
            public double DG9CaseTwoFlexShear;
            public double DG9CaseTwoPureTorsion;
            public double DG9CaseTwoWarpShear;
            /// <summary>
            /// Refer to section 4.8.7.3 Case 3: Transverse Shear + Pure Torsion + Warping Shear
            /// </summary>
            public double DG9CaseThreeRatio;
            public double DG9CaseThreeStress;
            public double DG9CaseThreeCapacity;
            /// <summary>
            /// Cases one and two put their load-case int first. Cases three to six put it after
            /// Ratio, Stress and Capacity. The int is still followed by 4 bytes of padding before
            /// the Section double. Keep each case's fields in this exact order, because the
            /// marshaled offsets of everything after depend on it.
            /// </summary>
            public int DG9CaseThreeLocadCase;
            public double DG9CaseThreeSection;
            public double DG9CaseThreeTotStress;
            public double DG9CaseThreeFlexShear;
            public double DG9CaseThreePureTor;
            public double DG9CaseThreeWarpShear;
            /// <summary>
            /// Refer to section 4.8.7.4 Case 4 Transverse Shear + Warping Shear
            /// </summary>
            public double DG9CaseFourRatio;
            public double DG9CaseFourStress;
            public double DG9CaseFourCapacity;
            /// <summary>
            /// As in case three, the load-case int follows Capacity rather than leading the block.
            /// It costs 8 bytes in the marshaled form once padding is counted.
            /// </summary>
            public int DG9CaseFourLocadCase;
            public double DG9CaseFourSection;
            public double DG9CaseFourTotStress;
            public double DG9CaseFourFlexShear;
            public double DG9CaseFourWarpShear;
            /// <summary>
            /// Refer to section 4.8.7.5 Case 5 Axial Force + Major Bending Moment + Warping Normal
            /// </summary>
            public double DG9CaseFiveRatio;
            public double DG9CaseFiveStress;
            public double DG9CaseFiveCapacity;
            /// <summary>
            /// Same ordering as cases three and four: Ratio, Stress, Capacity, then the load-case
            /// int, then Section.
            /// </summary>
            public int DG9CaseFiveLocadCase;
            public double DG9CaseFiveSection;
            public double DG9CaseFiveTotStress;
            public double DG9CaseFiveAxialBend;
            public double DG9CaseFiveWarpNormal;
            /// <summary>
            /// Refer to section 4.8.7.6 Case 6 Axial Force + Minor Bending Moment + Warping Normal
            /// </summary>
            public double DG9CaseSixRatio;
            public double DG9CaseSixStress;
            public double DG9CaseSixCapacity;
            /// <summary>
            /// Same ordering as cases three to five. Case six ends with WarpNormal, after which the
            /// eight clause buffers begin.
            /// </summary>
            public int DG9CaseSixLocadCase;
            public double DG9CaseSixSection;
            public double DG9CaseSixTotStress;
            public double DG9CaseSixAxialBend;
            public double DG9CaseSixWarpNormal;
            /// <summary>
            /// Eight 20-byte Ansi buffers follow the numeric fields back to back, 160 bytes in all,
            /// with no padding between them. Each keeps at most 19 characters once the terminating
            /// null is counted.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strDG9ShearCap;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strDG9NormalCap;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strDG9CombCriteria;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strDG9PureTorStress;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strDG9WarpShearStress;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strDG9WarpNormStress;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strDG9FlexShearStress;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strDG9AxialBendStress;
        }


        /// <summary>
        /// AISC36005_FlexureResultLocalSTRUCT
        /// Structure for flexure results
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_FlexureResultLocalSTRUCT
        {
            /// <summary>
            /// Each flexure block opens with an int load case followed by doubles, so each block
            /// carries 4 bytes of padding after its int. The blocks differ in length, so no fixed
            /// stride maps one block onto the next.
            /// </summary>
            public int CompressionFlangeYieldLoadCase;
            public double CompressionFlangeYieldRatio;
            public double CompressionFlangeYieldForce;
            public double CompressionFlangeYieldCapacity;
            public double CompressionFlangeYieldSection;
            public double NominalStrengthCFY;
            public double Rpc;

            public int TensionFlangeYieldLoadCase;
            public double TensionFlangeYieldRatio;
            public double TensionFlangeYieldForce;
            public double TensionFlangeYieldCapacity;
            public double TensionFlangeYieldSection;
            public double NominalStrengthTFY;
            public double Rpt;

            public int MajorFlangeLocalBucklingLoadCase;
            public double MajorFlangeLocalBucklingRatio;
            public double MajorFlangeLocalBucklingForce;
            public double MajorFlangeLocalBucklingCapacity;
            public double MajorFlangeLocalBucklingSection;       // not in table
            public double MajorFlangeLocalBucklingNominalStrength;
            public double MajorFlangeLocalBucklingStress;


            public int MinorFlangeLocalBucklingLoadCase;
            public double MinorFlangeLocalBucklingRatio;
            public double MinorFlangeLocalBucklingForce;
            public double MinorFlangeLocalBucklingCapacity;
            public double MinorFlangeLocalBucklingSection;       // not in table
            public double MinorFlangeLocalBucklingNominalStrength;
            public double MinorFlangeLocalBucklingStress;


            public int MajorLocalBucklingLoadCase;
            public double MajorLocalBucklingRatio;
            public double MajorLocalBucklingForce;
            public double MajorLocalBucklingCapacity;
            public double MajorLocalBucklingSection;            // not in table
            public double MajorLocalBucklingNominalStrength;
            public double MajorLocalBucklingStress;


            public int MinorLocalBucklingLoadCase;
            public double MinorLocalBucklingRatio;
            public double MinorLocalBucklingForce;
            public double MinorLocalBucklingCapacity;
            public double MinorLocalBucklingSection;            // not in table
            public double MinorLocalBucklingNominalStrength;

            /// <summary>
            /// The minor local buckling block above ends without a stress field, unlike its major
            /// counterpart. It is one double shorter, so the tee stem block starts 8 bytes earlier
            /// than a uniform layout would place it.
            /// </summary>
            public int TeeStemLoadCase;
            public double TeeStemRatio;
            public double TeeStemForce;
            public double TeeStemCapacity;
            public double TeeStemSection;                       // not in table
            public double TeeStemFcr;
            public double TeeStemMn;



            /// <summary>
            /// The web local buckling blocks carry no stress field and are six values long, fewer
            /// than the flange and leg blocks.
            /// </summary>
            public int MajorWebLocalBucklingLoadCase;
            public double MajorWebLocalBucklingRatio;
            public double MajorWebLocalBucklingForce;
            public double MajorWebLocalBucklingCapacity;
            public double MajorWebLocalBucklingSection;
            public double MajorWebLocalBucklingNominalStrength;


            public int MinorWebLocalBucklingLoadCase;
            public double MinorWebLocalBucklingRatio;
            public double MinorWebLocalBucklingForce;
            public double MinorWebLocalBucklingCapacity;
            public double MinorWebLocalBucklingSection;
            public double MinorWebLocalBucklingNominalStrength;


            public int MajorLegLocalBucklingLoadCase;
            public double MajorLegLocalBucklingRatio;
            public double MajorLegLocalBucklingForce;
            public double MajorLegLocalBucklingCapacity;
            public double MajorLegLocalBucklingSection;            // not in table
            public double MajorLegLocalBucklingNominalStrength;
            public double MajorLegLocalBucklingCritStress;


            public int MinorLegLocalBucklingLoadCase;
            public double MinorLegLocalBucklingRatio;
            public double MinorLegLocalBucklingForce;
            public double MinorLegLocalBucklingCapacity;
            public double MinorLegLocalBucklingSection;            // not in table
            public double MinorLegLocalBucklingNominalStrength;
            public double MinorLegLocalBucklingCritStress;


            public int MajorLegLocalBucklingLocalLoadCase;
            public double MajorLegLocalBucklingLocalRatio;
            public double MajorLegLocalBucklingLocalForce;
            public double MajorLegLocalBucklingLocalCapacity;
            public double MajorLegLocalBucklingLocalSection;       // Identical to the column for MajorLegLocalBucklingSection  MAJOR LEG LOCAL BUCKLING, but not in detailed table.
            public double MajorLegLocalBucklingNominalStrengthLocal;
            public double MajorLegLocalBucklingCritStressLocal;

            public int MinorLegLocalBucklingLocalLoadCase;
            public double MinorLegLocalBucklingLocalRatio;
            public double MinorLegLocalBucklingLocalForce;
            public double MinorLegLocalBucklingLocalCapacity;
            public double MinorLegLocalBucklingLocalSection;      // Identical to the column for MinorLegLocalBucklingSection  MINOR LEG LOCAL BUCKLING, but not in detailed table.
            /// <summary>
            /// Despite its shorter name, this belongs to the minor leg local buckling local block.
            /// It sits where the major block has MajorLegLocalBucklingNominalStrengthLocal.
            /// </summary>
            public double MinorNominalStrengthLocal;
            public double MinorCritStressLocal;


            public int MajorYieldCriticalLoadCase;
            public double MajorYieldRatio;
            public double MajorYieldForce;
            public double MajorYieldCapacity;
            public double MajorYieldCriticalSection;
            public double MajorNominalYieldStrength;
            public double MajorYieldMoment;
            /// <summary>
            /// CB is declared inside the major yield block. The lateral torsional buckling blocks
            /// below keep their own Cb and Cbr fields, so these values are stored separately.
            /// </summary>
            public double CB;

            public int MinorYieldCriticalLoadCase;
            public double MinorYieldRatio;
            public double MinorYieldForce;
            public double MinorYieldCapacity;
            public double MinorYieldCriticalSection;
            public double MinorNominalYieldStrength;
            public double MinorYieldMoment;

            public int MajorYieldLocalCriticalLoadCase;
            public double MajorYieldLocalRatio;
            public double MajorYieldLocalForce;
            public double MajorYieldLocalCapacity;
            public double MajorYieldLocalCriticalSection;       // Is equal to that MajorYieldCriticalSection for Major Yield (but not show again in Tension section)
            public double MajorNominalYieldStrengthLocal;
            public double MajorYieldMomentLocal;

            public int MinorYieldLocalCriticalLoadCase;
            public double MinorYieldLocalRatio;
            public double MinorYieldLocalForce;
            public double MinorYieldLocalCapacity;
            public double MinorYieldLocalCriticalSection;       // Is Identical to the column for MinorYieldCriticalSection
            public double MinorNominalYieldStrengthLocal;
            public double MinorYieldMomentLocal;




            public int MajorLateralTorsionalBucklingCriticalLoadCase;
            public double MajorLateralTorsionalBucklingRatio;
            public double MajorLateralTorsionalBucklingForce;
            public double MajorLateralTorsionalBucklingCapacity;
            public double MajorLateralTorsionalBucklingCriticalSection;
            public double MajorLateralTorsionalBucklingCb;
            public double MajorLateralTorsionalBucklingNominalStrength;
            public double MajorLateralTorsionalBucklingCriticalStress;
            public double MajorLateralTorsionalBucklingMe;

            /// <summary>
            /// This block has no CriticalStress field, while the major block above does. It is one
            /// double shorter, so LimitingLengthLp lands 8 bytes earlier than a mirrored layout
            /// would place it.
            /// </summary>
            public int MinorLateralTorsionalBucklingCriticalLoadCase;
            public double MinorLateralTorsionalBucklingRatio;
            public double MinorLateralTorsionalBucklingForce;
            public double MinorLateralTorsionalBucklingCapacity;
            public double MinorLateralTorsionalBucklingCriticalSection;   //not shown in .sd
            public double MinorLateralTorsionalBucklingCb;
            public double MinorLateralTorsionalBucklingNominalStrength;
            public double MinorLateralTorsionalBucklingMe;


            /// <summary>
            /// Three doubles with no int before them, so they add exactly 24 bytes and no padding.
            /// They sit between the two lateral torsional buckling groups and must stay there.
            /// </summary>
            public double LimitingLengthLp;
            public double LimitingLengthLr;
            public double LimitingLengthLb;


            public int MajorLateralTorsionalBucklingLocalCriticalLoadCase;
            public double MajorLateralTorsionalBucklingLocalRatio;
            public double MajorLateralTorsionalBucklingLocalForce;
            public double MajorLateralTorsionalBucklingLocalCapacity;
            public double MajorLateralTorsionalBucklingLocalCriticalSection;
            public double CbrMajorLateralTorsionalBucklingLocalFact;
            public double MajorLateralTorsionalBucklingLocalNominalStrength;     // not in detail table, but in the summary file
            public double MajorLateralTorsionalBucklingLocalElasticMe;

            public int MinorLateralTorsionalBucklingLocalCriticalLoadCase;
            public double MinorLateralTorsionalBucklingLocalRatio;
            public double MinorLateralTorsionalBucklingLocalForce;
            public double MinorLateralTorsionalBucklingLocalCapacity;
            public double MinorLateralTorsionalBucklingLocalCriticalSection;
            public double CbrMinorLateralTorsionalBucklingLocalFact;
            public double MinorLateralTorsionalBucklingLocalNominalStrength;    // not in detail table, but in the summary file
            public double MinorLateralTorsionalBucklingLocalElasticMe;

            /// <summary>
            /// Two adjacent ints share one 8-byte slot, so StiffnedSectionLimit follows with no
            /// padding. Inserting a third int here would add 4 bytes of padding before the next
            /// double.
            /// </summary>
            public int StiffnedSectionClass;
            public int UnStiffnedSectionClass;

            public double StiffnedSectionLimit;

            /// <summary>
            /// The P and R values here are two doubles, where the compression struct has a single
            /// Value field. This struct's layout is therefore 8 bytes longer per element type than
            /// the compression one at this point.
            /// </summary>
            public double StiffnedSectionValueP;
            public double StiffnedSectionValueR;

            public double UnStiffnedSectionLimit;

            public double UnStiffnedSectionValueP;
            public double UnStiffnedSectionValueR;

            /// <summary>
            /// Store the Section Clause on which the above results are based when load case resulting in maximum workratio for
            /// compression flange yielding
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCompressionFlangeYieldCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// tension flange yielding
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensionFlangeYieldCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major flange local buckling
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorFlangeLocalBucklingCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor flange local buckling
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorFlangeLocalBucklingCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major bending
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorLocalBucklingCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor bending
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorLocalBucklingCriteria;       // no clause in teh result file


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// tee stem
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTeeStemCriteria;

            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major web local bending
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorWebLocalBucklingCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor web local bending
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorWebLocalBucklingCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major leg local bending
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorLegLocalBucklingCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor leg local bending
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorLegLocalBucklingCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major leg local bending
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorLegLocalBucklingLocalCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor leg local bending
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorLegLocalBucklingLocalCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major bending yield
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorYieldCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor bending yield
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorYieldCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major yield local
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorYieldLocalCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor yield local
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorYieldLocalCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major lateral torsional buckling
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorLateralTorsionalBuckling;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor lateral torsional buckling
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorLateralTorsionalBuckling;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// major lateral torsional buckling local
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMajorLateralTorsionalBucklingLocal;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// minor lateral torsional buckling local
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strMinorLateralTorsionalBucklingLocal;// no clause in the result file


            /// <summary>
            /// Store the Section Clause on which the classification of stiffened compression element is based
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexureStiffenedClassificationReference;
            /// <summary>
            /// Store the Section Clause on which the classification of unstiffened compression element is based
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strFlexureUnstiffenedClassificationReference;
        }

        /// <summary>
        /// AISC36005_InteractionResultLocalSTRUCT
        /// Structure for Interaction results
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_InteractionResultLocalSTRUCT
        {
            /// <summary>
            /// These two ints are adjacent and fill one 8-byte slot together. The global and local
            /// load cases therefore need no padding before FlexureCompressionInteractionRatio.
            /// </summary>
            public int FlexureCompressionInteractionCriticalLoadCase;
            public int FlexureCompressionInteractionCriticalLoadCaseLocal;
            public double FlexureCompressionInteractionRatio;
            public double FlexureCompressionInteractionCriticalSection;
            public double FlexureCompressionInteractionCriticalSectionLocal;
            public double MajorFlexureCompressionStrength;
            public double MinorFlexureCompressionStrength;
            public double MajorRequiredFlexureCompressionStrength;
            public double MinorRequiredFlexureCompressionStrength;
            public double CompressionStrength;
            public double RequiredCompressionStrength;
            public double FlexureCompressionInteractionRatioLocal;
            public double MajorFlexureCompressionStrengthLocal;
            public double MinorFlexureCompressionStrengthLocal;
            public double MajorRequiredFlexureCompressionStrengthLocal;
            public double MinorRequiredFlexureCompressionStrengthLocal;

            public double FlexureCompessionForUnsymShapesStress;
            public double RequiredFlexureCompessionForUnsymShapesStress;
            public double FlexureCompessionForUnsymShapesMajorBendingStress;
            public double FlexureCompessionForUnsymShapesRequiredMajorBendingStress;
            public double FlexureCompessionForUnsymShapesMinorBendingStress;
            public double FlexureCompessionForUnsymShapesRequiredMinorBendingStress;

            public double FlexureTensionInteractionRatio;
            /// <summary>
            /// This int sits between two doubles, so it occupies 8 bytes in the marshaled form: 4
            /// for the value and 4 of padding. FlexureTensionInteractionCriticalLoadCaseLocal below
            /// costs the same.
            /// </summary>
            public int FlexureTensionInteractionCriticalLoadCase;
            public double FlexureTensionInteractionCriticalSect;
            /// <summary>
            /// The local load case and section here are interleaved with the global ones, unlike
            /// the compression group above, which puts both load-case ints first.
            /// </summary>
            public int FlexureTensionInteractionCriticalLoadCaseLocal;
            public double FlexureTensionInteractionCriticalSectLocal;
            public double FlexureTensionInteractionTensionStrength;
            public double FlexureTensionInteractiondRequiredTensionStrength;
            public double FlexureTensionInteractionLocalRatio;
            public double MajorFlexureTensionStrength;
            public double MinorFlexureTensionStrength;
            public double MajorRequiredFlexureTensionStrength;
            public double MinorRequiredFlexureTensionStrength;
            public double MajorFlexureTensionStrengthLocal;
            public double MinorFlexureTensionStrengthLocal;
            public double MajorRequiredFlexureTensionStrengthLocal;
            public double MinorRequiredFlexureTensionStrengthLocal;

            public double FlexureTensionUnsymShapeStress;
            public double FlexureTensionUnsymShapeRequiredStress;
            public double FlexureTensionForUnsymShapesMajorBendingStress;
            public double FlexureTensionForUnsymShapesRequiredMajorBendingStress;
            public double FlexureTensionForUnsymShapesMinorBendingStress;
            public double FlexureTensionForUnsymShapesRequiredMinorBendingStress;


            public double SingleAxisFlexureCompressionInPlaneRatio;
            /// <summary>
            /// Here the ratio precedes the load-case int, the reverse of the flexure-compression
            /// group. Copy these fields by name.
            /// </summary>
            public int SingleAxisFlexureCompressionInPlaneCriticalLoadCase;
            public double SingleAxisFlexureCompressionInPlaneCriticalSection;        //not in detail output of .sd
            public double SingleAxisFlexureCompressionInPlanePc;
            public double SingleAxisFlexureCompressionInPlanePr;
            public double SingleAxisFlexureCompressionInPlaneMc;
            public double SingleAxisFlexureCompressionInPlaneMr;
            public double SingleAxisFlexureCompressionInPlaneRatioLocal;

            public double SingleAxisFlexureCompressionOutOfPlaneRatio;
            /// <summary>
            /// Same ordering as the in-plane group: ratio, padded int, section, then the four
            /// strength values and the local ratio.
            /// </summary>
            public int SingleAxisFlexureCompressionOutOfPlaneCriticalLoadCase;
            public double SingleAxisFlexureCompressionOutOfPlaneCriticalSection;  //not in detail output of .sd
            public double SingleAxisFlexureCompressionOutOfPlanePc;
            public double SingleAxisFlexureCompressionOutOfPlanePr;
            public double SingleAxisFlexureCompressionOutOfPlaneMc;
            public double SingleAxisFlexureCompressionOutOfPlaneMr;
            public double SingleAxisFlexureCompressionOutOfPlaneRatioLocal;


            public int FlexureTensionTorsionShearCriticalLoadCase;
            public double FlexureTensionTorsionShearCriticalRatio;
            public double FlexureTensionTorsionShearCriticalSection;
            public double TorsionStrength;
            public double RequiredTorStrength;
            public double MajorShearStrength;
            public double MajorRequiredShearStrength;   //not in .sd
            public double MinorShearStrength;
            public double MinorRequiredShearStrength;

            /// <summary>
            /// This group holds only a load case, ratio and section. The strength values above
            /// belong to the flexure-tension-torsion-shear group, not to this one.
            /// </summary>
            public int FlexureCompressionTorsionShearCriticalLoadCase;
            public double FlexureCompressionTorsionShearRatio;
            public double FlexureCompressionTorsionShearSection;


            /// <summary>
            /// Ratio, padded int, section, in that order. The normal stress group below repeats the
            /// same shape.
            /// </summary>
            public double ShearStressInteractionRatio;
            public int ShearStressInteractionLoadCase;
            public double ShearStressInteractionSection;

            public double NormalStressInteractionRatio;
            public int NormalStressInteractionLoadCase;
            public double NormalStressInteractionSection;

            /// <summary>
            /// These two stresses follow the shear and normal groups and are the last numeric
            /// fields before the ten clause buffers.
            /// </summary>
            public double ShearStress;
            public double NormalStress;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// combined flexural compression for doubly, single, symetric and unsymetric about minor axis.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombinedFlexuralCompressionCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// combined flexural tension for doubly, single, symetric and unsymetric about minor axis.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombinedFlexuralTensionCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// combined flexural compression local for doubly, single, symetric and unsymetric about minor axis.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombinedFlexuralCompressionCriteriaLocal;// Note that there is no clause that is available in the detailed summary file for this line.
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// combined flexural tension local for doubly, single, symetric and unsymetric about minor axis.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombinedFlexuralTensionCriteriaLocal;// Note that there is no clause that is available in the detailed summary file for this line.


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// combined flexural with respect to torsion and shear about compressive stress for doubly, single, symetric and unsymetric about minor axis.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombinedFlexuralTorsionShearCompressionCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// combined flexural with respect to torsion and shear about tensile stress for doubly, single, symetric and unsymetric about minor axis.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strCombinedFlexuralTorsionShearTensionCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// single angle in plane flexural compression 
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSingleAngleInPlaneFlexuralCompressionCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// single angle out-of-plane plane flexural compression 
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strSingleAngleOutOfPlaneFlexuralCompressionCriteria;


            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// torsion and shear interaction
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strShearStressInteractionCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// torsion and normal stree interaction
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strNormalStressInteractionCriteria;

        }


        /// <summary>
        /// AISC36005_SeismicProvotionResultLocalSTRUCT
        /// Structure for Seismic Provision results
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_SeismicProvotionResultLocalSTRUCT
        {
            /// <summary>
            /// Compression Section Classification for stiffened elements
            /// </summary>
            public int StiffnedElementSeismicClass;
            /// <summary>
            /// Compression Section Classification for unstiffened elements
            /// </summary>
            public int UnStiffnedElementSeismicClass;

            /// <summary>
            /// The two classification ints above share one 8-byte slot, so this double follows them
            /// with no padding.
            /// </summary>
            public double StiffnedElemntSeismicLimit;

            public double StiffnedElemntSeismicValue;

            public double UnStiffnedElemntSeismicLimit;

            public double UnStiffnedElemntSeismicValue;

            /// <summary>
            /// This int follows a double and precedes a double, so it costs 8 bytes with padding.
            /// SeismicProvisionCriticalSect starts on the next 8-byte boundary.
            /// </summary>
            public int SeismicProvisionCriticalLoadCase;
            public double SeismicProvisionCriticalSect;
            public double ExpectedMembFlexStrength;
            public double RequiredBracingStrength;
            public double RequiredBracingStiffness;
            public double RequiredBracingSpacing;

            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// expected member flexural stregth
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string str341_05ExpectedMembFlexStrengthCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// required bracing strength
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string str341_05RequiredBracingStrengthCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// required bracing stiffness
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string str341_05RequiredBracingStiffnessCriteria;
            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// required bracing spacing
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string str341_05RequiredBracingSpacingCriteria;
        }


        /// <summary>
        /// AISC36005_ShearResultLocalSTRUCT
        /// Structure for Shear results
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_ShearResultLocalSTRUCT
        {
            /// <summary>
            /// The major and minor shear blocks are the same shape: one int and nine doubles each,
            /// 80 bytes apiece in the marshaled form once padding is counted.
            /// </summary>
            public int ShearMajorCriticalLoadCase;
            public double ShearMajorCapacity;
            public double ShearMajorForce;
            public double ShearMajorCriticalSect; // not in the .sd result file
            public double ShearMajorCriticalRatio;
            public double MajorShearArea;
            public double MajorWebShearCoeff;
            public double MajorShearBucklingCoeff;
            public double MajorNominalShear;
            public double MajorWebSlenderness;

            /// <summary>
            /// Mirrors the major block field for field, so minor values sit exactly 80 bytes after
            /// their major counterparts.
            /// </summary>
            public int ShearMinorCriticalLoadCase;
            public double ShearMinorCapacity;
            public double ShearMinorForce;
            public double ShearMinorCriticalSect; // not in the .sd result file
            public double ShearMinorCriticalRatio;
            public double MinorShearArea;
            public double MinorWebShearCoeff;
            public double MinorShearBucklingCoeff;
            public double MinorNominalShear;
            public double MinorWebSlenderness;

            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// shear 
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strShearMajorCriteria;
            /// <summary>
            /// Clause for the minor shear block. It keeps the same 20-byte Ansi limit as
            /// strShearMajorCriteria above.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strShearMinorCriteria;
        }


        /// <summary>
        /// AISC36005_TensionResultLocalSTRUCT
        /// Structure for Tension results
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_TensionResultLocalSTRUCT
        {
            /// <summary>
            /// These seven doubles come before both load-case blocks. Being all doubles, they need
            /// no padding, so TensileCriticalLoadCase starts at offset 56. The 4 bytes of padding
            /// after that int put dTensileCapacity at offset 64.
            /// </summary>
            public double dFYLD;
            public double dFU;
            public double dNetSectionFactor;
            public double dALPHA;
            public double dTensionPnt;
            public double dTensionPntRupt;
            public double dAe;

            public int TensileCriticalLoadCase;
            public double dTensileCapacity;
            public double dTensileForce;
            public double dTensileCriticalSection;
            public double dTensileCriticalRatio;

            /// <summary>
            /// Second padded int in the struct. The rupture block puts its section last, after the
            /// ratio, unlike the yield block above.
            /// </summary>
            public int TensileRuptCriticalLoadCase;
            public double dTensileRuptureCapacity;
            public double dTensileRuptureForce;
            public double dTensileRuptCriticalRatio;
            public double dTensileRuptCriticalSect;//NOT in the .sd result file

            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// tension 
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileCriteria;
            /// <summary>
            /// Clause for the rupture block. It follows strTensileCriteria directly with no
            /// padding, since both are byte buffers.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTensileRuptCriteria;
        }


        /// <summary>
        /// AISC36005_TorsionResultLocalSTRUCT
        /// Structure for Torsion results
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AISC36005_TorsionResultLocalSTRUCT
        {
            /// <summary>
            /// The int and its padding take offsets 0 to 7, and the six doubles run from 8 to 55.
            /// The 20-byte clause buffer ends at 76, so the marshaled size rounds up to 80.
            /// </summary>
            public int TorsionCriticalLoadCase;
            public double TorsionCriticalSection;
            public double TorsionCriticalCapacity;
            /// <summary>
            /// Here Ratio comes before Force. Several other blocks order these as Capacity, Force,
            /// then Ratio, so copy fields by name and not by position.
            /// </summary>
            public double TorsionCriticalRatio;
            public double TorsionCriticalForce;
            public double CriticalTorsionalStress;
            public double NominalTorsionStrength;

            /// <summary>
            /// Store the Section Clause on which the above results are based when d tp load case resulting in maximum workratio for
            /// torsion 
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string strTorsionCriticalCriteria;
        }
        #endregion
    }
}
