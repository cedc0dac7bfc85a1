/*
 * Holds per-force tables of design capacities and intermediate values for the NBR 8800:2008 member
 * checks. There is one capacity class and one intermediate-result class for each check family:
 * axial tension, axial compression, bending, shear and combined forces, plus an
 * intermediate-result class for stability. Each class passes the force count and its own COUNT of
 * lists to its base, CCapacities or CIntermediateResults. Each public property returns the list
 * kept at a fixed private index through the base indexer. The classes are internal and are reached
 * only through the interfaces of IResults08. The two slenderness classes also keep enum arrays
 * with one entry per force.
 */
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Results
{
    /// <summary>
    /// Two capacity lists for axial tension: gross-section yielding at index 0 and net-section
    /// rupture at index 1. COUNT is one past the last index, so a third list would take the
    /// constant 2 and raise COUNT to 3.
    /// </summary>
    internal class CAxialTensionCapacities08 : CCapacities, IAxialTensionCapacities08
    {
        /// <summary>
        /// Slot indexes for the base indexer. They run from 0 with no gaps and no repeats, so each
        /// property reaches its own list.
        /// </summary>
        private const int NTRD = 0;
        private const int NTRD_RUPTURE = 1;
        private const int COUNT = 2;

        /// <summary>
        /// ForceCount goes straight to the base together with the number of lists, here 2. With
        /// ForceCount = 4 the base receives (4, 2).
        /// </summary>
        public CAxialTensionCapacities08(int ForceCount) : base(ForceCount, COUNT)
        {
        }

        /// <summary>
        /// The getter calls the base indexer on every read. Nothing is cached in this class.
        /// </summary>
        public ICapacityList Ntrd => this[NTRD];
        public ICapacityList NtrdRupture => this[NTRD_RUPTURE];
    }

    /// <summary>
    /// Keeps no lists: COUNT is 0, so the base gets zero slots. The class only meets
    /// IAxialTensionIntermediateResults08, which declares no members.
    /// </summary>
    internal class CAxialTensionIntermediateResults08 : CIntermediateResults, IAxialTensionIntermediateResults08
    {
        private const int COUNT = 0;

        public CAxialTensionIntermediateResults08(int ForceCount) : base(ForceCount, COUNT)
        {
        }
    }

    /// <summary>
    /// Three compression capacities: flexural buckling about the major axis r (index 0) and the
    /// minor axis t (index 1), then torsional or flexural-torsional buckling (index 2).
    /// </summary>
    internal class CAxialCompressionCapacities08 : CCapacities, IAxialCompressionCapacities08
    {
        private const int NCRD_FLEXURAL_BUCKLINGR = 0;
        private const int NCRD_FLEXURAL_BUCKLINGT = 1;
        private const int NCRD_TORSIONAL_OR_FLEXURAL_TORSIONAL_BUCKLING = 2;
        private const int COUNT = 3;

        public CAxialCompressionCapacities08(int ForceCount) : base(ForceCount, COUNT)
        {
        }

        public ICapacityList NcrdFlexuralBucklingr => this[NCRD_FLEXURAL_BUCKLINGR];
        public ICapacityList NcrdFlexuralBucklingt => this[NCRD_FLEXURAL_BUCKLINGT];
        public ICapacityList NcrdTorsionalOrFlexuralTorsionalBuckling => this[NCRD_TORSIONAL_OR_FLEXURAL_TORSIONAL_BUCKLING];
    }

    /// <summary>
    /// Thirty-six intermediate lists for compression. Element slenderness and its limits take 0 to
    /// 3, the K factors 4 to 6, unbraced and effective unbraced lengths 7 to 11, and the elastic
    /// buckling forces 12 to 17. Each buckling mode then has a block of six: Qs, Qa, Q, Ae, Lambda0
    /// and the reduction factor, at 18 to 23 for r, 24 to 29 for t and 30 to 35 for
    /// flexural-torsional buckling.
    /// </summary>
    internal class CAxialCompressionIntermediateResults08 : CIntermediateResults, IAxialCompressionIntermediateResults08
    {
        private const int UNSTIFFENED_ELEMENT_LAMBDA = 0;
        private const int UNSTIFFENED_ELEMENT_LAMBDA_LIMIT = 1;
        private const int STIFFENED_ELEMENT_LAMBDA = 2;
        private const int STIFFENED_ELEMENT_LAMBDA_LIMIT = 3;
        /// <summary>
        /// K factors and unbraced lengths have a z variant, but effective lengths exist only for r
        /// and t. So 7 to 9 hold three lengths and 10 to 11 hold two effective lengths.
        /// </summary>
        private const int KR = 4;
        private const int KT = 5;
        private const int KZ = 6;
        private const int UNBRACED_LENGTHR = 7;
        private const int UNBRACED_LENGTHT = 8;
        private const int UNBRACED_LENGTHZ = 9;
        private const int EFFECTIVE_UNBRACED_LENGTHR = 10;
        private const int EFFECTIVE_UNBRACED_LENGTHT = 11;
        private const int NER = 12;
        private const int NET = 13;
        private const int NEZ = 14;
        private const int NEXZ = 15;
        private const int NEYZ = 16;
        private const int NE = 17;
        /// <summary>
        /// Every mode uses the same six-slot order, so the t block sits six above the r block and
        /// the flexural-torsional block six above that. For example, QFlexuralBucklingt is 20 + 6 =
        /// 26.
        /// </summary>
        private const int QS_FLEXURAL_BUCKLINGR = 18;
        private const int QA_FLEXURAL_BUCKLINGR = 19;
        private const int QFLEXURAL_BUCKLINGR = 20;
        private const int AE_FLEXURAL_BUCKLINGR = 21;
        private const int LAMBDA0R = 22;
        private const int XREDUCTION_FACTORR = 23;
        private const int QS_FLEXURAL_BUCKLINGT = 24;
        private const int QA_FLEXURAL_BUCKLINGT = 25;
        private const int QFLEXURAL_BUCKLINGT = 26;
        private const int AE_FLEXURAL_BUCKLINGT = 27;
        private const int LAMBDA0T = 28;
        private const int XREDUCTION_FACTORT = 29;
        private const int QS_FLEXURAL_TORSIONAL_BUCKLING = 30;
        private const int QA_FLEXURAL_TORSIONAL_BUCKLING = 31;
        private const int QFLEXURAL_TORSIONAL_BUCKLING = 32;
        private const int AE_FLEXURAL_TORSIONAL_BUCKLING = 33;
        private const int LAMBDA0_FLEXURAL_TORSIONAL_BUCKLING = 34;
        private const int XREDUCTION_FACTOR_FLEXURAL_TORSIONAL_BUCKLING = 35;
        /// <summary>
        /// Must stay one past XREDUCTION_FACTOR_FLEXURAL_TORSIONAL_BUCKLING, which is 35.
        /// </summary>
        private const int COUNT = 36;

        /// <summary>
        /// Besides the 36 lists, this makes the two classification arrays with ForceCount entries
        /// each. A new enum array holds the zero value, ClassNonSlender, the first declared member,
        /// so each entry reads non-slender until written. With ForceCount = 3 the valid entries are
        /// 0 to 2.
        /// </summary>
        public CAxialCompressionIntermediateResults08(int ForceCount) : base(ForceCount, COUNT)
        {
            UnstiffenedElementClassification = new ECompressionSlendernessClassification[ForceCount];
            StiffenedElementClassification = new ECompressionSlendernessClassification[ForceCount];
        }

        /// <summary>
        /// The properties are get-only, so the arrays made in the constructor can't be replaced.
        /// Callers change classifications by writing into their elements.
        /// </summary>
        public ECompressionSlendernessClassification[] UnstiffenedElementClassification { get; }
        public ECompressionSlendernessClassification[] StiffenedElementClassification { get; }
        public IIntermediateResultList UnstiffenedElementLambda => this[UNSTIFFENED_ELEMENT_LAMBDA];
        public IIntermediateResultList UnstiffenedElementLambdaLimit => this[UNSTIFFENED_ELEMENT_LAMBDA_LIMIT];
        public IIntermediateResultList StiffenedElementLambda => this[STIFFENED_ELEMENT_LAMBDA];
        public IIntermediateResultList StiffenedElementLambdaLimit => this[STIFFENED_ELEMENT_LAMBDA_LIMIT];
        public IIntermediateResultList Kr => this[KR];
        public IIntermediateResultList Kt => this[KT];
        public IIntermediateResultList Kz => this[KZ];
        public IIntermediateResultList UnbracedLengthr => this[UNBRACED_LENGTHR];
        public IIntermediateResultList UnbracedLengtht => this[UNBRACED_LENGTHT];
        public IIntermediateResultList UnbracedLengthz => this[UNBRACED_LENGTHZ];
        public IIntermediateResultList EffectiveUnbracedLengthr => this[EFFECTIVE_UNBRACED_LENGTHR];
        public IIntermediateResultList EffectiveUnbracedLengtht => this[EFFECTIVE_UNBRACED_LENGTHT];
        public IIntermediateResultList Ner => this[NER];
        public IIntermediateResultList Net => this[NET];
        public IIntermediateResultList Nez => this[NEZ];
        public IIntermediateResultList Nexz => this[NEXZ];
        public IIntermediateResultList Neyz => this[NEYZ];
        public IIntermediateResultList Ne => this[NE];
        public IIntermediateResultList QsFlexuralBucklingr => this[QS_FLEXURAL_BUCKLINGR];
        public IIntermediateResultList QaFlexuralBucklingr => this[QA_FLEXURAL_BUCKLINGR];
        public IIntermediateResultList QFlexuralBucklingr => this[QFLEXURAL_BUCKLINGR];
        public IIntermediateResultList AeFlexuralBucklingr => this[AE_FLEXURAL_BUCKLINGR];
        public IIntermediateResultList Lambda0r => this[LAMBDA0R];
        public IIntermediateResultList XReductionFactorr => this[XREDUCTION_FACTORR];
        public IIntermediateResultList QsFlexuralBucklingt => this[QS_FLEXURAL_BUCKLINGT];
        public IIntermediateResultList QaFlexuralBucklingt => this[QA_FLEXURAL_BUCKLINGT];
        public IIntermediateResultList QFlexuralBucklingt => this[QFLEXURAL_BUCKLINGT];
        public IIntermediateResultList AeFlexuralBucklingt => this[AE_FLEXURAL_BUCKLINGT];
        public IIntermediateResultList Lambda0t => this[LAMBDA0T];
        public IIntermediateResultList XReductionFactort => this[XREDUCTION_FACTORT];
        public IIntermediateResultList QsFlexuralTorsionalBuckling => this[QS_FLEXURAL_TORSIONAL_BUCKLING];
        public IIntermediateResultList QaFlexuralTorsionalBuckling => this[QA_FLEXURAL_TORSIONAL_BUCKLING];
        public IIntermediateResultList QFlexuralTorsionalBuckling => this[QFLEXURAL_TORSIONAL_BUCKLING];
        public IIntermediateResultList AeFlexuralTorsionalBuckling => this[AE_FLEXURAL_TORSIONAL_BUCKLING];
        public IIntermediateResultList Lambda0FlexuralTorsionalBuckling => this[LAMBDA0_FLEXURAL_TORSIONAL_BUCKLING];
        public IIntermediateResultList XReductionFactorFlexuralTorsionalBuckling => this[XREDUCTION_FACTOR_FLEXURAL_TORSIONAL_BUCKLING];
    }

    /// <summary>
    /// Eleven bending capacities. Yielding, flange, web and leg local buckling and plain local
    /// buckling each come as an r/t pair. Lateral-torsional buckling (index 2) has one list only.
    /// </summary>
    internal class CBendingCapacities08 : CCapacities, IBendingCapacities08
    {
        private const int MRD_YIELDINGR = 0;
        private const int MRD_YIELDINGT = 1;
        private const int MRD_LATERAL_TORSIONAL_BUCKLING = 2;
        private const int MRD_FLANGE_LOCAL_BUCKLINGR = 3;
        private const int MRD_FLANGE_LOCAL_BUCKLINGT = 4;
        private const int MRD_WEB_LOCAL_BUCKLINGR = 5;
        private const int MRD_WEB_LOCAL_BUCKLINGT = 6;
        private const int MRD_LEG_LOCAL_BUCKLINGR = 7;
        private const int MRD_LEG_LOCAL_BUCKLINGT = 8;
        private const int MRD_LOCAL_BUCKLINGR = 9;
        private const int MRD_LOCAL_BUCKLINGT = 10;
        private const int COUNT = 11;

        public CBendingCapacities08(int ForceCount) : base(ForceCount, COUNT)
        {
        }

        /// <summary>
        /// Only the r/t order inside each pair is shared by the groups. The yielding pair starts at
        /// 0, and the local buckling pairs start at 3, 5, 7 and 9 after the lateral-torsional slot.
        /// </summary>
        public ICapacityList MrdYieldingr => this[MRD_YIELDINGR];
        public ICapacityList MrdYieldingt => this[MRD_YIELDINGT];
        public ICapacityList MrdLateralTorsionalBuckling => this[MRD_LATERAL_TORSIONAL_BUCKLING];
        public ICapacityList MrdFlangeLocalBucklingr => this[MRD_FLANGE_LOCAL_BUCKLINGR];
        public ICapacityList MrdFlangeLocalBucklingt => this[MRD_FLANGE_LOCAL_BUCKLINGT];
        public ICapacityList MrdWebLocalBucklingr => this[MRD_WEB_LOCAL_BUCKLINGR];
        public ICapacityList MrdWebLocalBucklingt => this[MRD_WEB_LOCAL_BUCKLINGT];
        public ICapacityList MrdLegLocalBucklingr => this[MRD_LEG_LOCAL_BUCKLINGR];
        public ICapacityList MrdLegLocalBucklingt => this[MRD_LEG_LOCAL_BUCKLINGT];
        public ICapacityList MrdLocalBucklingr => this[MRD_LOCAL_BUCKLINGR];
        public ICapacityList MrdLocalBucklingt => this[MRD_LOCAL_BUCKLINGT];
    }

    /// <summary>
    /// Thirty-five intermediate lists for bending. Indexes 0 to 5 hold lambda with its limits
    /// lambdap and lambdar, first for the unstiffened and then for the stiffened element. Indexes 6
    /// to 24 hold the plastic moments, the kpg factors and the lateral-torsional buckling values:
    /// Cb, yield and elastic moments, radii of gyration, limiting lengths, beta1 to beta3, alphay,
    /// BFactor and Me. Indexes 25 to 34 hold the flange and web yield and elastic buckling moments
    /// and the LLBFcr critical stress, each about r and t.
    /// </summary>
    internal class CBendingIntermediateResults08 : CIntermediateResults, IBendingIntermediateResults08
    {
        private const int UNSTIFFENED_ELEMENT_LAMBDA = 0;
        private const int UNSTIFFENED_ELEMENT_LAMBDAP = 1;
        private const int UNSTIFFENED_ELEMENT_LAMBDAR = 2;
        private const int STIFFENED_ELEMENT_LAMBDA = 3;
        private const int STIFFENED_ELEMENT_LAMBDAP = 4;
        private const int STIFFENED_ELEMENT_LAMBDAR = 5;
        /// <summary>
        /// MplPlasticMomentrLTB (10) is a separate slot from MplPlasticMomentr (6), and kpgLTB (9)
        /// from kpg (8). Values stored for lateral-torsional buckling therefore never overwrite
        /// those of the yielding check.
        /// </summary>
        private const int MPL_PLASTIC_MOMENTR = 6;
        private const int MPL_PLASTIC_MOMENTT = 7;
        private const int KPG = 8;
        private const int KPG_LTB = 9;
        private const int MPL_PLASTIC_MOMENTR_LTB = 10;
        private const int CB = 11;
        private const int MR_YIELD_MOMENT_LTB = 12;
        private const int RYC_RADIUS_OF_GYRATION = 13;
        private const int RYT_RADIUS_OF_GYRATION = 14;
        private const int LIMITING_LENGTH_LAMBDA = 15;
        private const int LIMITING_LENGTH_LAMBDAP = 16;
        private const int LIMITING_LENGTH_LAMBDAR = 17;
        private const int BETA1 = 18;
        private const int BETA2 = 19;
        private const int BETA3 = 20;
        private const int ALPHAY = 21;
        private const int MCR_ELASTIC_BUCKLING_MOMENT_LTB = 22;
        private const int BFACTOR = 23;
        private const int ME = 24;
        private const int MR_YIELD_MOMENT_FLBR = 25;
        private const int MR_YIELD_MOMENT_FLBT = 26;
        private const int MCR_ELASTIC_BUCKLING_MOMENT_FLBR = 27;
        private const int MCR_ELASTIC_BUCKLING_MOMENT_FLBT = 28;
        private const int MR_YIELD_MOMENT_WLBR = 29;
        private const int MR_YIELD_MOMENT_WLBT = 30;
        private const int MCR_ELASTIC_BUCKLING_MOMENT_WLBR = 31;
        private const int MCR_ELASTIC_BUCKLING_MOMENT_WLBT = 32;
        private const int LLBFCR_CRITICAL_STRESSR = 33;
        private const int LLBFCR_CRITICAL_STRESST = 34;
        private const int COUNT = 35;

        /// <summary>
        /// As in the compression class, both arrays get one entry per force and start at
        /// ClassCompact, the zero value of EFlexureSlendernessClassification.
        /// </summary>
        public CBendingIntermediateResults08(int ForceCount) : base(ForceCount, COUNT)
        {
            UnstiffenedElementClassification = new EFlexureSlendernessClassification[ForceCount];
            StiffenedElementClassification = new EFlexureSlendernessClassification[ForceCount];
        }

        public EFlexureSlendernessClassification[] UnstiffenedElementClassification { get; }
        public EFlexureSlendernessClassification[] StiffenedElementClassification { get; }
        /// <summary>
        /// The element values come in threes, lambda then lambdap then lambdar, so the stiffened
        /// triple sits exactly three above the unstiffened one.
        /// </summary>
        public IIntermediateResultList UnstiffenedElementLambda => this[UNSTIFFENED_ELEMENT_LAMBDA];
        public IIntermediateResultList UnstiffenedElementLambdap => this[UNSTIFFENED_ELEMENT_LAMBDAP];
        public IIntermediateResultList UnstiffenedElementLambdar => this[UNSTIFFENED_ELEMENT_LAMBDAR];
        public IIntermediateResultList StiffenedElementLambda => this[STIFFENED_ELEMENT_LAMBDA];
        public IIntermediateResultList StiffenedElementLambdap => this[STIFFENED_ELEMENT_LAMBDAP];
        public IIntermediateResultList StiffenedElementLambdar => this[STIFFENED_ELEMENT_LAMBDAR];
        public IIntermediateResultList MplPlasticMomentr => this[MPL_PLASTIC_MOMENTR];
        public IIntermediateResultList MplPlasticMomentt => this[MPL_PLASTIC_MOMENTT];
        public IIntermediateResultList kpg => this[KPG];
        public IIntermediateResultList kpgLTB => this[KPG_LTB];
        public IIntermediateResultList MplPlasticMomentrLTB => this[MPL_PLASTIC_MOMENTR_LTB];
        public IIntermediateResultList Cb => this[CB];
        public IIntermediateResultList MrYieldMomentLTB => this[MR_YIELD_MOMENT_LTB];
        public IIntermediateResultList RycRadiusOfGyration => this[RYC_RADIUS_OF_GYRATION];
        public IIntermediateResultList RytRadiusOfGyration => this[RYT_RADIUS_OF_GYRATION];
        public IIntermediateResultList LimitingLengthLambda => this[LIMITING_LENGTH_LAMBDA];
        public IIntermediateResultList LimitingLengthLambdap => this[LIMITING_LENGTH_LAMBDAP];
        public IIntermediateResultList LimitingLengthLambdar => this[LIMITING_LENGTH_LAMBDAR];
        public IIntermediateResultList Beta1 => this[BETA1];
        public IIntermediateResultList Beta2 => this[BETA2];
        public IIntermediateResultList Beta3 => this[BETA3];
        public IIntermediateResultList Alphay => this[ALPHAY];
        public IIntermediateResultList McrElasticBucklingMomentLTB => this[MCR_ELASTIC_BUCKLING_MOMENT_LTB];
        public IIntermediateResultList BFactor => this[BFACTOR];
        public IIntermediateResultList Me => this[ME];
        public IIntermediateResultList MrYieldMomentFLBr => this[MR_YIELD_MOMENT_FLBR];
        public IIntermediateResultList MrYieldMomentFLBt => this[MR_YIELD_MOMENT_FLBT];
        public IIntermediateResultList McrElasticBucklingMomentFLBr => this[MCR_ELASTIC_BUCKLING_MOMENT_FLBR];
        public IIntermediateResultList McrElasticBucklingMomentFLBt => this[MCR_ELASTIC_BUCKLING_MOMENT_FLBT];
        public IIntermediateResultList MrYieldMomentWLBr => this[MR_YIELD_MOMENT_WLBR];
        public IIntermediateResultList MrYieldMomentWLBt => this[MR_YIELD_MOMENT_WLBT];
        public IIntermediateResultList McrElasticBucklingMomentWLBr => this[MCR_ELASTIC_BUCKLING_MOMENT_WLBR];
        public IIntermediateResultList McrElasticBucklingMomentWLBt => this[MCR_ELASTIC_BUCKLING_MOMENT_WLBT];
        public IIntermediateResultList LLBFcrCriticalStressr => this[LLBFCR_CRITICAL_STRESSR];
        public IIntermediateResultList LLBFcrCriticalStresst => this[LLBFCR_CRITICAL_STRESST];
    }

    /// <summary>
    /// Two shear capacities: index 0 about r and index 1 about t.
    /// </summary>
    internal class CShearCapacities08 : CCapacities, IShearCapacities08
    {
        private const int VRDR = 0;
        private const int VRDT = 1;
        private const int COUNT = 2;

        public CShearCapacities08(int ForceCount) : base(ForceCount, COUNT)
        {
        }

        public ICapacityList Vrdr => this[VRDR];
        public ICapacityList Vrdt => this[VRDT];
    }

    /// <summary>
    /// Thirteen shear lists. Indexes 0 to 9 pair each quantity as r then t: Aw, lambda, lambdap, kv
    /// and Vpl. Index 10 holds the single TauHSSCirc value, and the lambdar pair follows at 11 and
    /// 12.
    /// </summary>
    internal class CShearIntermediateResults08 : CIntermediateResults, IShearIntermediateResults08
    {
        private const int AWR = 0;
        private const int AWT = 1;
        private const int LAMBDAR = 2;
        private const int LAMBDAT = 3;
        private const int LAMBDAPR = 4;
        private const int LAMBDAPT = 5;
        private const int KVR = 6;
        private const int KVT = 7;
        private const int VPLR = 8;
        private const int VPLT = 9;
        private const int TAU_HSSCIRC = 10;
        /// <summary>
        /// Storage order need not follow property order. Lambdarr and Lambdart are exposed beside
        /// the other lambda values but live at 11 and 12. A new slot would take 13 with COUNT
        /// raised to 14, with no renumbering.
        /// </summary>
        private const int LAMBDARR = 11;
        private const int LAMBDART = 12;
        private const int COUNT = 13;

        public CShearIntermediateResults08(int ForceCount) : base(ForceCount, COUNT)
        {
        }

        /// <summary>
        /// Each getter maps one name to one fixed index. Reordering the constants changes which
        /// list every caller reads, without any compile error.
        /// </summary>
        public IIntermediateResultList Awr => this[AWR];
        public IIntermediateResultList Awt => this[AWT];
        public IIntermediateResultList Lambdar => this[LAMBDAR];
        public IIntermediateResultList Lambdat => this[LAMBDAT];
        public IIntermediateResultList Lambdapr => this[LAMBDAPR];
        public IIntermediateResultList Lambdapt => this[LAMBDAPT];
        public IIntermediateResultList Lambdarr => this[LAMBDARR];
        public IIntermediateResultList Lambdart => this[LAMBDART];
        public IIntermediateResultList Kvr => this[KVR];
        public IIntermediateResultList Kvt => this[KVT];
        public IIntermediateResultList Vplr => this[VPLR];
        public IIntermediateResultList Vplt => this[VPLT];
        public IIntermediateResultList TauHSSCirc => this[TAU_HSSCIRC];
    }

    /// <summary>
    /// Four interaction ratios. Axial force with bending is split into compression (0) and tension
    /// (1). Torsion with axial force, bending and shear is split the same way, into compression (2)
    /// and tension (3).
    /// </summary>
    internal class CCombinedForcesCapacities08 : CCapacities, ICombinedForcesCapacities08
    {
        private const int BENDING_AND_COMPRESSION_INTERACTION = 0;
        private const int BENDING_AND_TENSION_INTERACTION = 1;
        private const int TORSION_COMPRESSION_BENDING_AND_SHEAR_INTERACTION = 2;
        private const int TORSION_TENSION_BENDING_AND_SHEAR_INTERACTION = 3;
        private const int COUNT = 4;

        /// <summary>
        /// As in the other capacity classes, ForceCount is handed on unchanged with COUNT = 4.
        /// </summary>
        public CCombinedForcesCapacities08(int ForceCount) : base(ForceCount, COUNT)
        {
        }

        public ICapacityList BendingAndCompressionInteraction => this[BENDING_AND_COMPRESSION_INTERACTION];
        public ICapacityList BendingAndTensionInteraction => this[BENDING_AND_TENSION_INTERACTION];
        public ICapacityList TorsionCompressionBendingAndShearInteraction => this[TORSION_COMPRESSION_BENDING_AND_SHEAR_INTERACTION];
        public ICapacityList TorsionTensionBendingAndShearInteraction => this[TORSION_TENSION_BENDING_AND_SHEAR_INTERACTION];
    }

    /// <summary>
    /// Twelve lists, each a demand ending in sd at an even index followed by its resistance ending
    /// in rd. The six pairs are compression, tension, moment about x, moment about y, shear and
    /// torsion; for example, MYSD is 6 and MYRD is 7.
    /// </summary>
    internal class CCombinedForcesIntermediateResults08 : CIntermediateResults, ICombinedForcesIntermediateResults08
    {
        private const int NCSD = 0;
        private const int NCRD = 1;
        private const int NTSD = 2;
        private const int NTRD = 3;
        /// <summary>
        /// Unlike the other classes, the moments here use the axis labels x and y rather than r and
        /// t.
        /// </summary>
        private const int MXSD = 4;
        private const int MXRD = 5;
        private const int MYSD = 6;
        private const int MYRD = 7;
        private const int VSD = 8;
        private const int VRD = 9;
        private const int TSD = 10;
        private const int TRD = 11;
        private const int COUNT = 12;

        public CCombinedForcesIntermediateResults08(int ForceCount) : base(ForceCount, COUNT)
        {
        }

        public IIntermediateResultList Ncsd => this[NCSD];
        public IIntermediateResultList Ncrd => this[NCRD];
        public IIntermediateResultList Ntsd => this[NTSD];
        public IIntermediateResultList Ntrd => this[NTRD];
        public IIntermediateResultList Mxsd => this[MXSD];
        public IIntermediateResultList Mxrd => this[MXRD];
        public IIntermediateResultList Mysd => this[MYSD];
        public IIntermediateResultList Myrd => this[MYRD];
        public IIntermediateResultList Vsd => this[VSD];
        public IIntermediateResultList Vrd => this[VRD];
        public IIntermediateResultList Tsd => this[TSD];
        public IIntermediateResultList Trd => this[TRD];
    }

    /// <summary>
    /// Twenty-one lists for the annex D amplification. The compressive force and its Nnt and Nlt
    /// parts take 0 to 2. Then come r/t pairs for the storey sums of Nsd and Hsd, Ne, Cm, B1, B2,
    /// Mnt, Mlt and Msd, with r always at an odd index and t at the even one after it.
    /// </summary>
    internal class CStabilityIntermediateResults08 : CIntermediateResults, IStabilityIntermediateResults08
    {
        private const int NSD_COMPRESSION = 0;
        private const int NNT = 1;
        private const int NLT = 2;
        private const int SUM_NSDR = 3;
        private const int SUM_NSDT = 4;
        private const int SUM_HSDR = 5;
        private const int SUM_HSDT = 6;
        /// <summary>
        /// These Ner and Net are reached through a different object and different indexes (7 and 8
        /// here, 12 and 13 in CAxialCompressionIntermediateResults08). Reading one does not read
        /// the other.
        /// </summary>
        private const int NER = 7;
        private const int NET = 8;
        private const int CMR = 9;
        private const int CMT = 10;
        private const int B1R = 11;
        private const int B1T = 12;
        /// <summary>
        /// B1, B2, Mnt, Mlt and Msd sit in adjacent pairs so each amplified moment can be traced.
        /// With B1r = 1.1, Mntr = 100, B2r = 1.2 and Mltr = 50, Msdr = 110 + 60 = 170.
        /// </summary>
        private const int B2R = 13;
        private const int B2T = 14;
        private const int MNTR = 15;
        private const int MNTT = 16;
        private const int MLTR = 17;
        private const int MLTT = 18;
        private const int MSDR = 19;
        private const int MSDT = 20;
        private const int COUNT = 21;

        public CStabilityIntermediateResults08(int ForceCount) : base(ForceCount, COUNT)
        {
        }

        /// <summary>
        /// NsdCompression, Nnt and Nlt have no r/t split: the axial force is one value per force.
        /// </summary>
        public IIntermediateResultList NsdCompression => this[NSD_COMPRESSION];
        public IIntermediateResultList Nnt => this[NNT];
        public IIntermediateResultList Nlt => this[NLT];
        public IIntermediateResultList SumNsdr => this[SUM_NSDR];
        public IIntermediateResultList SumNsdt => this[SUM_NSDT];
        public IIntermediateResultList SumHsdr => this[SUM_HSDR];
        public IIntermediateResultList SumHsdt => this[SUM_HSDT];
        public IIntermediateResultList Ner => this[NER];
        public IIntermediateResultList Net => this[NET];
        public IIntermediateResultList Cmr => this[CMR];
        public IIntermediateResultList Cmt => this[CMT];
        public IIntermediateResultList B1r => this[B1R];
        public IIntermediateResultList B1t => this[B1T];
        public IIntermediateResultList B2r => this[B2R];
        public IIntermediateResultList B2t => this[B2T];
        public IIntermediateResultList Mntr => this[MNTR];
        public IIntermediateResultList Mntt => this[MNTT];
        public IIntermediateResultList Mltr => this[MLTR];
        public IIntermediateResultList Mltt => this[MLTT];
        public IIntermediateResultList Msdr => this[MSDR];
        public IIntermediateResultList Msdt => this[MSDT];
    }
}
