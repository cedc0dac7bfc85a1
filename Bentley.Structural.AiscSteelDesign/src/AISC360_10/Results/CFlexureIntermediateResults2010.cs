/*
 * Holds the flexure intermediate results of a 2010 design, one entry per force index, in a base
 * table of FLEXURE_COUNT result lists plus two arrays of flexure slenderness classifications.
 * Every list property returns the base indexer at a fixed slot constant, so the constants are the
 * only link between a property name and its storage. The class implements the 2010 interface and
 * both 2005 flexure interfaces, so readers through any of them reach the same lists.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Results
{
    using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
    using Bentley.Structural.AiscSteelDesign.SectionClassifier;
    using Bentley.Structural.SteelDesign;

    internal class CFlexureIntermediateResults2010 : CIntermediateResults, IFlexureIntermediateResults2010, IFlexureIntermediateResults2005, IFlexureIntermediateResultsLocal2005
    {
        /// <summary>
        /// Each array holds one classification per force index and is sized in the constructor;
        /// until an entry is written it holds the enum's default value.
        /// </summary>
        EFlexureSlendernessClassification[] mUnstiffenedElementClassification;
        EFlexureSlendernessClassification[] mStiffenedElementClassification;

        // index definitions

        const int FLEXURE_MY_MAJOR_AXIS = 0;
        /// <summary>
        /// Slot numbers are storage positions only: each must be unique and below FLEXURE_COUNT,
        /// because two constants sharing a number would make their properties read and write the
        /// same list.
        /// </summary>
        const int FLEXURE_MY_MINOR_AXIS = 1;
        const int FLEXURE_LP = 2;
        const int FLEXURE_LR = 3;
        const int FLEXURE_CB_MAJOR_AXIS = 4;
        const int FLEXURE_CB_MINOR_AXIS = 5;
        const int FLEXURE_C = 6;
        const int FLEXURE_FL = 7;
        const int FLEXURE_RT = 8;
        const int FLEXURE_RTS = 9;
        const int FLEXURE_AW = 10;
        const int FLEXURE_RPC = 11;
        const int FLEXURE_RPG = 12;
        const int FLEXURE_RPT = 13;
        const int FLEXURE_LTB_FCR = 14;
        const int FLEXURE_FLB_FCR_MAJOR_AXIS = 15;
        const int FLEXURE_FLB_FCR_MINOR_AXIS = 16;
        const int FLEXURE_LB_FCR = 17;
        const int FLEXURE_LLB_FCR_MAJOR_AXIS = 18;
        const int FLEXURE_LLB_FCR_MINOR_AXIS = 19;
        /// <summary>
        /// Slot 20 holds B for the r axis; its t-axis counterpart is FLEXURE_B_Y at slot 49, not an
        /// adjacent slot.
        /// </summary>
        const int FLEXURE_B = 20;
        const int FLEXURE_ME_MAJOR_AXIS = 21;
        const int FLEXURE_ME_MINOR_AXIS = 22;
        const int FLEXURE_KC = 23;
        const int FLEXURE_MN_YIELDINGX = 24;
        const int FLEXURE_MN_YIELDINGY = 25;
        const int FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGX = 26;
        const int FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGY = 27;
        const int FLEXURE_MN_LOCAL_BUCKLINGX = 28;
        const int FLEXURE_MN_LOCAL_BUCKLINGY = 29;
        const int FLEXURE_MN_FLANGE_LOCAL_BUCKLINGX = 30;
        const int FLEXURE_MN_FLANGE_LOCAL_BUCKLINGY = 31;
        const int FLEXURE_MN_WEB_LOCAL_BUCKLINGX = 32;
        const int FLEXURE_MN_WEB_LOCAL_BUCKLINGY = 33;
        const int FLEXURE_MN_TENSION_FLANGE_YIELDING = 34;
        const int FLEXURE_MN_COMPRESSION_FLANGE_YIELDING = 35;
        const int FLEXURE_MN_LEG_LOCAL_BUCKLINGX = 36;
        const int FLEXURE_MN_LEG_LOCAL_BUCKLINGY = 37;
        const int FLEXURE_MULTIPLIER_LATERAL_TORSIONAL_BUCKLING = 38;
        /// <summary>
        /// Slots 39 to 44 hold the flange and web slenderness values exposed by the Unstiffened and
        /// Stiffened element properties.
        /// </summary>
        const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_COMPACT_FLANGE = 39;
        const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_COMPACT_WEB = 40;
        const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_NONCOMPACT_FLANGE = 41;
        const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_NONCOMPACT_WEB = 42;
        const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_FLANGE = 43;
        const int FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_WEB = 44;
        const int FLEXURE_MN_TEE_STEM_LOCAL_BUCKLING = 45;
        const int FLEXURE_TEE_STEM_LOCAL_BUCKLING_FCR = 46;
        const int FLEXURE_MN_TEE_STEM_LOCAL_BUCKLINGY = 47;
        const int FLEXURE_TEE_STEM_LOCAL_BUCKLING_FCRY = 48;
        const int FLEXURE_B_Y = 49;
        /// <summary>
        /// The table size is the highest slot plus one, 49 + 1 = 50; a new slot needs a constant at
        /// 50 and this count raised to 51.
        /// </summary>
        const int FLEXURE_COUNT = 50;

        /// <summary>
        /// ForceCount is passed to the base table together with FLEXURE_COUNT and also sizes the
        /// two classification arrays, whose valid indices run from 0 to ForceCount - 1.
        /// </summary>
        public CFlexureIntermediateResults2010(int ForceCount)
            : base(ForceCount, FLEXURE_COUNT)
        {
            mUnstiffenedElementClassification = new EFlexureSlendernessClassification[ForceCount];
            mStiffenedElementClassification = new EFlexureSlendernessClassification[ForceCount];
        }

        /// <summary>
        /// Lp and Lr each take a single slot, 2 and 3, with no axis pair.
        /// </summary>
        public CIntermediateResultList LpLimitingLength { get { return this[FLEXURE_LP]; }}
        public CIntermediateResultList LrLimitingLength { get { return this[FLEXURE_LR]; } }
        /// <summary>
        /// The suffix r maps to a MAJOR_AXIS or X slot and t to a MINOR_AXIS or Y slot; for example
        /// CbrLateralTorsionalBucklingModFactor reads slot 4 and
        /// CbtLateralTorsionalBucklingModFactor reads slot 5.
        /// </summary>
        public CIntermediateResultList CbrLateralTorsionalBucklingModFactor { get { return this[FLEXURE_CB_MAJOR_AXIS]; } }
        public CIntermediateResultList CbtLateralTorsionalBucklingModFactor { get { return this[FLEXURE_CB_MINOR_AXIS]; } }
        public CIntermediateResultList CLateralTorsionalBucklingFactor { get { return this[FLEXURE_C]; } }
        public CIntermediateResultList FLCalculatedStress { get { return this[FLEXURE_FL]; } }
        public CIntermediateResultList RtRadiusOfGyration { get { return this[FLEXURE_RT]; } }
        public CIntermediateResultList RtsEffectiveRadiusOfGyration { get { return this[FLEXURE_RTS]; } }
        public CIntermediateResultList AwWebFlangeAreaCoefficient { get { return this[FLEXURE_AW]; } }
        public CIntermediateResultList RpcWebPlastificationFactor { get { return this[FLEXURE_RPC]; } }
        public CIntermediateResultList RpgBendingStrengthFactor { get { return this[FLEXURE_RPG]; } }
        public CIntermediateResultList RptWebPlastificationFactorTensionFlange { get { return this[FLEXURE_RPT]; } }
        public CIntermediateResultList LTBFcrCriticalStress { get { return this[FLEXURE_LTB_FCR]; } }
        /// <summary>
        /// The flange and leg local buckling Fcr pairs use slots 15/16 and 18/19, with slot 17
        /// between them holding the single LBFcrCriticalStress.
        /// </summary>
        public CIntermediateResultList FLBFcrCriticalStressr { get { return this[FLEXURE_FLB_FCR_MAJOR_AXIS]; } }
        public CIntermediateResultList FLBFcrCriticalStresst { get { return this[FLEXURE_FLB_FCR_MINOR_AXIS]; } }
        public CIntermediateResultList LBFcrCriticalStress { get { return this[FLEXURE_LB_FCR]; } }
        public CIntermediateResultList LLBFcrCriticalStressr { get { return this[FLEXURE_LLB_FCR_MAJOR_AXIS]; } }
        public CIntermediateResultList LLBFcrCriticalStresst { get { return this[FLEXURE_LLB_FCR_MINOR_AXIS]; } }
        public CIntermediateResultList BLateralTorsionalBucklingFactorForTeeAndDoubleAngler { get { return this[FLEXURE_B]; } }
        public CIntermediateResultList BLateralTorsionalBucklingFactorForTeeAndDoubleAnglet { get { return this[FLEXURE_B_Y]; } }
        
        /// <summary>
        /// Me pairs slot 21 (r) with slot 22 (t).
        /// </summary>
        public CIntermediateResultList MeElasticLateralTorisonalBucklingMomentr { get { return this[FLEXURE_ME_MAJOR_AXIS]; } }
        public CIntermediateResultList MeElasticLateralTorisonalBucklingMomentt { get { return this[FLEXURE_ME_MINOR_AXIS]; } }
        public CIntermediateResultList KcCoefficientSlenderUnstiffenedElements { get { return this[FLEXURE_KC]; } }

        /// <summary>
        /// YieldMomentr and YieldMomentt read slots 0 and 1, the MY_MAJOR_AXIS and MY_MINOR_AXIS
        /// entries.
        /// </summary>
        public CIntermediateResultList YieldMomentr { get { return this[FLEXURE_MY_MAJOR_AXIS]; } }
        public CIntermediateResultList YieldMomentt { get { return this[FLEXURE_MY_MINOR_AXIS]; } }

        /// <summary>
        /// The nominal moment pairs follow the X/Y constants: MnYieldingr is slot 24 and
        /// MnYieldingt slot 25, continuing in pairs up to MnWebLocalBucklingt at slot 33.
        /// </summary>
        public CIntermediateResultList MnYieldingr { get { return this[FLEXURE_MN_YIELDINGX]; } }
        public CIntermediateResultList MnYieldingt { get { return this[FLEXURE_MN_YIELDINGY]; } }
        public CIntermediateResultList MnLateralTorsionalBucklingr { get { return this[FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGX]; } }
        public CIntermediateResultList MnLateralTorsionalBucklingt { get { return this[FLEXURE_MN_LATERAL_TORSIONAL_BUCKLINGY]; } }
        public CIntermediateResultList MnLocalBucklingr { get { return this[FLEXURE_MN_LOCAL_BUCKLINGX]; } }
        public CIntermediateResultList MnLocalBucklingt { get { return this[FLEXURE_MN_LOCAL_BUCKLINGY]; } }
        public CIntermediateResultList MnFlangeLocalBucklingr { get { return this[FLEXURE_MN_FLANGE_LOCAL_BUCKLINGX]; } }
        public CIntermediateResultList MnFlangeLocalBucklingt { get { return this[FLEXURE_MN_FLANGE_LOCAL_BUCKLINGY]; } }
        public CIntermediateResultList MnWebLocalBucklingr { get { return this[FLEXURE_MN_WEB_LOCAL_BUCKLINGX]; } }
        public CIntermediateResultList MnWebLocalBucklingt { get { return this[FLEXURE_MN_WEB_LOCAL_BUCKLINGY]; } }
        /// <summary>
        /// Tension and compression flange yielding each have a single slot, 34 and 35, with no axis
        /// pair.
        /// </summary>
        public CIntermediateResultList MnTensionFlangeYielding { get { return this[FLEXURE_MN_TENSION_FLANGE_YIELDING]; } }
        public CIntermediateResultList MnCompressionFlangeYielding { get { return this[FLEXURE_MN_COMPRESSION_FLANGE_YIELDING]; } }

        public CIntermediateResultList MnLegLocalBucklingr { get { return this[FLEXURE_MN_LEG_LOCAL_BUCKLINGX]; } }
        public CIntermediateResultList MnLegLocalBucklingt { get { return this[FLEXURE_MN_LEG_LOCAL_BUCKLINGY]; } }
        /// <summary>
        /// MultiplierLateralTorsionalBuckling reads slot 38, just after the leg local buckling pair
        /// at 36 and 37.
        /// </summary>
        public CIntermediateResultList MultiplierLateralTorsionalBuckling { get { return this[FLEXURE_MULTIPLIER_LATERAL_TORSIONAL_BUCKLING]; } }

        /// <summary>
        /// These return the arrays created in the constructor, so writing an element at a force
        /// index changes the stored classification.
        /// </summary>
        public EFlexureSlendernessClassification[] UnstiffenedElementClassification { get { return mUnstiffenedElementClassification; } }
        public EFlexureSlendernessClassification[] StiffenedElementClassification { get { return mStiffenedElementClassification; } }

        /// <summary>
        /// Unstiffened elements map to the flange slots and stiffened elements to the web slots:
        /// Lambda reads 43 or 44, Lambdar the noncompact limit at 41 or 42, and Lambdap the compact
        /// limit at 39 or 40.
        /// </summary>
        public CIntermediateResultList UnstiffenedElementLambda { get { return this[FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_FLANGE]; } }
        public CIntermediateResultList UnstiffenedElementLambdar { get { return this[FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_NONCOMPACT_FLANGE]; } }
        public CIntermediateResultList UnstiffenedElementLambdap { get { return this[FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_COMPACT_FLANGE]; } }
        public CIntermediateResultList StiffenedElementLambda { get { return this[FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_WEB]; } }
        public CIntermediateResultList StiffenedElementLambdar { get { return this[FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_NONCOMPACT_WEB]; } }
        public CIntermediateResultList StiffenedElementLambdap { get { return this[FLEXURE_LIMITING_SLENDERNES_PARAMETER_FOR_COMPACT_WEB]; } }
        /// <summary>
        /// The r tee stem properties read slots 45 and 46, which have no axis suffix in their
        /// constants; the t ones read slots 47 and 48.
        /// </summary>
        public CIntermediateResultList MnTeeStemLocalBucklingr { get { return this[FLEXURE_MN_TEE_STEM_LOCAL_BUCKLING]; } }
        public CIntermediateResultList FcrTeeStemLocalBucklingr { get { return this[FLEXURE_TEE_STEM_LOCAL_BUCKLING_FCR]; } }
        public CIntermediateResultList MnTeeStemLocalBucklingt { get { return this[FLEXURE_MN_TEE_STEM_LOCAL_BUCKLINGY]; } }
        public CIntermediateResultList FcrTeeStemLocalBucklingt { get { return this[FLEXURE_TEE_STEM_LOCAL_BUCKLING_FCRY]; } }
    }
}
