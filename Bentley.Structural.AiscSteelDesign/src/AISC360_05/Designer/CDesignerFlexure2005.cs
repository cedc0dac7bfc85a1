/*
 * Computes the flexural design capacities of one steel member under one force case, for each limit
 * state: yielding, lateral-torsional buckling, flange, leg, web and general local buckling, and
 * tension and compression flange yielding. Each limit state is computed about the x and y axes,
 * and some also about the local axes. InternalDesign runs the Calculate steps in a fixed order.
 * Each step passes private getter delegates to the result calculator, storing nominal moments and
 * intermediate values in fields, then design strengths paired with a stability demand. Later
 * getters read fields filled by earlier steps, so the step order is load-bearing.
 * InternalAssignResults copies the fields into indexed result arrays, while the public properties
 * fold the ForCA capacities into one critical capacity per axis.
 */
using System;
using MathExtensions;

using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Results;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.AiscSteelDesign.SectionClassifier;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    /// <summary>
    /// Designer specialised for CMember2005 that writes into IMemberDesignResults2005. As
    /// IFlexureCapacities2005 it also exposes the combined capacities Mcx, McxLocal, Mcy, McyLocal,
    /// McxOutOfPlane and the factor Cb. All of these only hold meaningful values after
    /// InternalDesign has run.
    /// </summary>
    internal class CDesignerFlexure2005 : CDesigner<CMember2005, IMemberDesignResults2005>, IFlexureCapacities2005
    {
        #region Private members      
        /// <summary>
        /// Used only by the GetPhi getters, which turn a nominal moment into a design moment
        /// strength through DesignMomentStrength.
        /// </summary>
        private readonly Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode.IDesignCode2005 mDesignCode;
        /// <summary>
        /// Evaluates every getter delegate in this class. CalculateIntermediateResult wraps a
        /// double? getter into a CIntermediateResult. CalculateCapacity wraps a strength getter
        /// together with a demand into a CCapacity.
        /// </summary>
        private readonly CResultCalculator mResultCalculator;
        /// <summary>
        /// Supplies the demand moment paired with each capacity. Mampx goes with x-axis checks and
        /// both flange yielding checks, Mampy with y-axis checks, and MampxLocal and MampyLocal
        /// with the local-axis checks.
        /// </summary>
        private readonly IStabilityResults2005 mStabilityResults;

        /// <summary>
        /// Reported design capacities, written to the results by InternalAssignResults. Fields
        /// ending in x go to result slots ending in r, fields ending in y go to slots ending in t,
        /// and Local fields go to FlexureCapacitiesLocal instead of FlexureCapacities.
        /// </summary>
        private CCapacity mPhiMnYieldingx;
        private CCapacity mPhiMnYieldingy;
        private CCapacity mPhiMnYieldingLocalx;
        private CCapacity mPhiMnYieldingLocaly;
        private CCapacity mPhiMnLateralTorsionalBucklingx;
        private CCapacity mPhiMnLateralTorsionalBucklingy;
        private CCapacity mPhiMnLateralTorsionalBucklingLocalx;
        private CCapacity mPhiMnLateralTorsionalBucklingLocaly;
        private CCapacity mPhiMnFlangeLocalBucklingx;
        private CCapacity mPhiMnFlangeLocalBucklingy;
        private CCapacity mPhiMnTensionFlangeYielding;
        private CCapacity mPhiMnCompressionFlangeYielding;
        private CCapacity mPhiMnLegLocalBucklingx;
        private CCapacity mPhiMnLegLocalBucklingy;
        private CCapacity mPhiMnLegLocalBucklingLocalx;
        private CCapacity mPhiMnLegLocalBucklingLocaly;
        private CCapacity mPhiMnLocalBucklingx;
        private CCapacity mPhiMnLocalBucklingy;
        private CCapacity mPhiMnWebLocalBucklingx;
        private CCapacity mPhiMnWebLocalBucklingy;

        /// <summary>
        /// A second set of capacities, each from its own CalculateCapacity call with the same
        /// getter and demand as its reported twin above. Only this set feeds the critical-capacity
        /// properties, and InternalAssignResults never writes it.
        /// </summary>
        private CCapacity mPhiMnYieldingxForCA;
        private CCapacity mPhiMnYieldingyForCA;
        private CCapacity mPhiMnLateralTorsionalBucklingxForCA;
        /// <summary>
        /// The only ForCA field without a reported twin. It holds x-axis lateral-torsional buckling
        /// recomputed with Cb fixed at 1 and is read only by McxOutOfPlane.
        /// </summary>
        private CCapacity mPhiMnLateralTorsionalBucklingxForOutOfPlaneCA;
        private CCapacity mPhiMnLateralTorsionalBucklingyForCA;
        private CCapacity mPhiMnFlangeLocalBucklingxForCA;
        private CCapacity mPhiMnFlangeLocalBucklingyForCA;
        private CCapacity mPhiMnTensionFlangeYieldingForCA;
        private CCapacity mPhiMnCompressionFlangeYieldingForCA;
        private CCapacity mPhiMnLegLocalBucklingxForCA;
        private CCapacity mPhiMnLegLocalBucklingyForCA;
        private CCapacity mPhiMnLocalBucklingxForCA;
        private CCapacity mPhiMnLocalBucklingyForCA;
        private CCapacity mPhiMnWebLocalBucklingxForCA;
        private CCapacity mPhiMnWebLocalBucklingyForCA;
        private CCapacity mPhiMnLegLocalBucklingLocalxForCA;
        private CCapacity mPhiMnLegLocalBucklingLocalyForCA;
        private CCapacity mPhiMnYieldingLocalxForCA;
        private CCapacity mPhiMnYieldingLocalyForCA;
        private CCapacity mPhiMnLateralTorsionalBucklingLocalyForCA;
        private CCapacity mPhiMnLateralTorsionalBucklingLocalxForCA;

        /// <summary>
        /// Nominal moments and intermediate quantities. Many are inputs to later getters through
        /// IntermediateResultToNullable or Value, so each must be assigned before any getter that
        /// reads it runs; the Calculate methods keep that order.
        /// </summary>
        private CIntermediateResult mYieldMomentx;
        private CIntermediateResult mYieldMomenty;
        private CIntermediateResult mYieldMomentLocalx;
        private CIntermediateResult mYieldMomentLocaly;
        private CIntermediateResult mMnYieldingy;
        private CIntermediateResult mMnYieldingx;
        private CIntermediateResult mMnYieldingLocalx;
        private CIntermediateResult mMnYieldingLocaly;
        private CIntermediateResult mMeElasticLateralTorisonalBucklingMomentx;
        private CIntermediateResult mMeElasticLateralTorisonalBucklingMomentLocalx;
        private CIntermediateResult mMeElasticLateralTorisonalBucklingMomentLocaly;
        private CIntermediateResult mMnLateralTorsionalBucklingx;
        private CIntermediateResult mMnLateralTorsionalBucklingy;
        private CIntermediateResult mMnLateralTorsionalBucklingLocalx;
        private CIntermediateResult mMnLateralTorsionalBucklingLocaly;
        private CIntermediateResult mMnFlangeLocalBucklingx;
        private CIntermediateResult mMnFlangeLocalBucklingy;
        private CIntermediateResult mMnTensionFlangeYielding;
        private CIntermediateResult mMnCompressionFlangeYielding;
        private CIntermediateResult mLLBFcrCriticalStressx;
        private CIntermediateResult mLLBFcrCriticalStressy;
        private CIntermediateResult mLLBFcrCriticalStressLocalx;
        private CIntermediateResult mLLBFcrCriticalStressLocaly;
        private CIntermediateResult mMnLegLocalBucklingx;
        private CIntermediateResult mMnLegLocalBucklingy;
        private CIntermediateResult mMnLegLocalBucklingLocalx;
        private CIntermediateResult mMnLegLocalBucklingLocaly;
        private CIntermediateResult mMnLocalBucklingx;
        private CIntermediateResult mMnLocalBucklingy;
        private CIntermediateResult mMnWebLocalBucklingx;
        private CIntermediateResult mMnWebLocalBucklingy;
        private CIntermediateResult mLpLimitingLength;
        private CIntermediateResult mLrLimitingLength;
        private CIntermediateResult mCbLateralTorsionalBucklingModFactor;
        private CIntermediateResult mCbrLocalLateralTorsionalBucklingModFactor;
        private CIntermediateResult mCbtLocalLateralTorsionalBucklingModFactor;
        private CIntermediateResult mcLateralTorsionalBucklingFactor;
        private CIntermediateResult mFLCalculatedStress;
        private CIntermediateResult mRtsEffectiveRadiusOfGyration;
        private CIntermediateResult mRtRadiusOfGyration;
        private CIntermediateResult mAwAreasCoefficient;
        private CIntermediateResult mRpcWebPlastificationFactor;
        private CIntermediateResult mRptWebPlastificationFactorTensionFlange;
        private CIntermediateResult mRpgBendingStrengthReductionFactor;
        private CIntermediateResult mLTBFcrCriticalStress;
        private CIntermediateResult mFLBFcrCriticalStressr;
        private CIntermediateResult mFLBFcrCriticalStresst;
        private CIntermediateResult mLBFcrCriticalStress;
        private CIntermediateResult mBLateralTorisionalBucklingTeesDoubleAngleFactorx;
        private CIntermediateResult mBLateralTorisionalBucklingTeesDoubleAngleFactory;
        private CIntermediateResult mKcCoefficientSlenderUnstiffenedElements;
        /// <summary>
        /// Web (stiffened) and flange (unstiffened) slenderness classifications. They are assigned
        /// only inside CalculateClassification when the member needs flexure classification;
        /// otherwise they keep what they held before, which is null on a new instance.
        /// </summary>
        private IFlexureSegmentClassification mUnstiffenedSegmentClassification;
        private IFlexureSegmentClassification mStiffenedSegmentClassification;
        /// <summary>
        /// Slenderness values copied out of the two classifications so InternalAssignResults can
        /// store them. Each is null when the matching classification is null.
        /// </summary>
        private CIntermediateResult mUnstiffenedSegmentLambda;
        private CIntermediateResult mUnstiffenedSegmentLambdar;
        private CIntermediateResult mUnstiffenedSegmentLambdap;
        private CIntermediateResult mStiffenedSegmentLambda;
        private CIntermediateResult mStiffenedSegmentLambdar;
        private CIntermediateResult mStiffenedSegmentLambdap;
        #endregion

        #region Private functions
        /// <summary>
        /// Returns null under continuous lateral-torsional restraint, as the Lr, Rt, Rts, c and
        /// critical stress getters do. Otherwise it uses the bending sign about r and the stored
        /// Rt, so mRtRadiusOfGyration must be computed before mLpLimitingLength.
        /// </summary>
        private double? GetLpLimitingLength()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().LpLimitingLength(GetPositiveMomentr(), IntermediateResultToNullable(mRtRadiusOfGyration));
        }

        /// <summary>
        /// Lr reads five stored values: Rt, FL, Rts, c and Lp. CalculateLateralTorsionalBuckling
        /// therefore assigns all five before it calls this getter.
        /// </summary>
        private double? GetLrLimitingLength()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().LrLimitingLength(GetPositiveMomentr(),
                                                IntermediateResultToNullable(mRtRadiusOfGyration),
                                                IntermediateResultToNullable(mFLCalculatedStress),
                                                IntermediateResultToNullable(mRtsEffectiveRadiusOfGyration),
                                                IntermediateResultToNullable(mcLateralTorsionalBucklingFactor),
                                                IntermediateResultToNullable(mLpLimitingLength));
        }

        /// <summary>
        /// Built from the tension force and the bending sign about r, and passed as the last
        /// argument to all three Cb computations. It is recomputed on every call rather than
        /// stored.
        /// </summary>
        private double GetCbModificationFactor()
        {
            return GetMember().CbModificationFactorAxial(GetForcePsTension(), GetPositiveMomentr());
        }

        /// <summary>
        /// A Cb given on the force wins through the null-coalescing operator. For example, a forced
        /// Cbr of 1.14 is returned as is, and LateralTorsionalBucklingModificationFactorCb is never
        /// called. Only a null forced value leads to the computed Cb, built from GetMMaxr, GetM25r,
        /// GetM50r, GetM75r, the reverse-curvature flag and the factor above.
        /// </summary>
        private double? GetCbLateralTorsionalBucklingModFactor()
        {
            double? lCbr = GetForceCbr();
            return lCbr ?? GetMember().LateralTorsionalBucklingModificationFactorCb(
                                GetMMaxr(), GetM25r(), GetM50r(), GetM75r(), GetIsReverseCurvature(), GetCbModificationFactor());
        }

        /// <summary>
        /// Local r-axis Cb. It takes the same forced value, GetForceCbr, as the global factor, so
        /// one forced Cbr overrides both. Otherwise it uses the local r moment values.
        /// </summary>
        private double? GetCbrLocalLateralTorsionalBucklingModFactor()
        {
            double? lCbr = GetForceCbr();
            return lCbr ?? GetMember().LateralTorsionalBucklingModificationFactorCb(
                                GetMMaxrLocal(), GetM25rLocal(), GetM50rLocal(), GetM75rLocal(), GetIsReverseCurvature(), GetCbModificationFactor());
        }

        /// <summary>
        /// Local t-axis Cb. The forced value comes from GetForceCbt instead, and the computed value
        /// from the local t moment values.
        /// </summary>
        private double? GetCbtLocalLateralTorsionalBucklingModFactor()
        {
            double? lCbt = GetForceCbt();
            return lCbt ?? GetMember().LateralTorsionalBucklingModificationFactorCb(
                                GetMMaxtLocal(), GetM25tLocal(), GetM50tLocal(), GetM75tLocal(), GetIsReverseCurvature(), GetCbModificationFactor());
        }

        /// <summary>
        /// No member geometry input is passed. The value is null only under continuous
        /// lateral-torsional restraint.
        /// </summary>
        private double? GetcLateralTorsionalBucklingFactor()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().CLateralTorsionalBucklingFactor();
        }

        /// <summary>
        /// Not gated by restraint, so FL is computed even when Lr, one of its consumers, is null.
        /// </summary>
        private double? GetFLCalculatedStress()
        {
            return GetMember().FLCalculatedStress(GetPositiveMomentr());
        }

        private double? GetRtsEffectiveRadiusOfGyration()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().RtsEffectiveRadiusOfGyration();
        }

        /// <summary>
        /// Rt reads the stored Aw coefficient, which is why mAwAreasCoefficient is the first value
        /// CalculateLateralTorsionalBuckling computes.
        /// </summary>
        private double? GetRtRadiusOfGyration()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().RtEffectiveRadiusOfGyration(GetPositiveMomentr(), IntermediateResultToNullable(mAwAreasCoefficient));
        }

        private double? GetAwAreasCoefficient()
        {
            return GetMember().AwTwoTimesWebFlangeRatio(GetPositiveMomentr());
        }

        private double? GetRpcWebPlastificationFactor()
        {
            return GetMember().RpcWebPlastificationFactor(GetPositiveMomentr());
        }

        private double? GetRptWebPlastificationFactorTensionFlange()
        {
            return GetMember().RptWebPlastificationFactor(GetPositiveMomentr());
        }

        /// <summary>
        /// Unlike the other getters, this one tests the Aw result object for null and then reads
        /// its Value directly instead of going through IntermediateResultToNullable.
        /// </summary>
        private double? GetRpgBendingStrengthReductionFactor()
        {
            if (mAwAreasCoefficient == null)
                return null;
            return GetMember().RpgWebPlastificationFactor(GetPositiveMomentr(), mAwAreasCoefficient.Value);
        }

        /// <summary>
        /// Combines the stored Cb, Rt, Lp, Lr, Rts and c with the bending sign about r. All six are
        /// assigned earlier in CalculateLateralTorsionalBuckling.
        /// </summary>
        private double? GetLTBFcrCriticalStress()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().LTBFcrCriticalStress(IntermediateResultToNullable(mCbLateralTorsionalBucklingModFactor),
                                                    GetPositiveMomentr(),
                                                    IntermediateResultToNullable(mRtRadiusOfGyration),
                                                    IntermediateResultToNullable(mLpLimitingLength),
                                                    IntermediateResultToNullable(mLrLimitingLength),
                                                    IntermediateResultToNullable(mRtsEffectiveRadiusOfGyration),
                                                    IntermediateResultToNullable(mcLateralTorsionalBucklingFactor));
        }

        /// <summary>
        /// Same critical stress computation, but with Cb fixed at 1 instead of the stored factor.
        /// The result is not kept in a field; only GetLateralTorsionalBucklingxForOutOFPlaneCA
        /// calls this.
        /// </summary>
        private double? GetLTBFcrCriticalStressOutOfPlaneCA()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().LTBFcrCriticalStress(1,
                                                    GetPositiveMomentr(),
                                                    IntermediateResultToNullable(mRtRadiusOfGyration),
                                                    IntermediateResultToNullable(mLpLimitingLength),
                                                    IntermediateResultToNullable(mLrLimitingLength),
                                                    IntermediateResultToNullable(mRtsEffectiveRadiusOfGyration),
                                                    IntermediateResultToNullable(mcLateralTorsionalBucklingFactor));
        }

        /// <summary>
        /// The r-axis flange local buckling stress needs the stored Kc, so
        /// CalculateFlangeLocalBuckling computes Kc first. The t-axis version below takes only the
        /// t bending sign.
        /// </summary>
        private double? GetFLBFcrCriticalStressr()
        {
            return GetMember().FLBFcrCriticalStressx(GetPositiveMomentr(), IntermediateResultToNullable(mKcCoefficientSlenderUnstiffenedElements));
        }

        private double? GetFLBFcrCriticalStresst()
        {
            return GetMember().FLBFcrCriticalStressy(GetPositiveMomentt());
        }

        /// <summary>
        /// A single critical stress, shared by local buckling about both x and y.
        /// </summary>
        private double? GetLBFcrCriticalStress()
        {
            return GetMember().LBFcrCriticalStress();
        }

        /// <summary>
        /// Each axis uses its own bending sign, r here and t in the next getter. Results land in
        /// the fields suffixed x and y.
        /// </summary>
        private double? GetBLateralTorisionalBucklingTeesDoubleAngleFactorr()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().BLateralTorsionalBucklingTeesDoubleAngleFactorx(GetPositiveMomentr());
        }

        private double? GetBLateralTorisionalBucklingTeesDoubleAngleFactort()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().BLateralTorsionalBucklingTeesDoubleAngleFactory(GetPositiveMomentt());
        }

        private double? GetKcCoefficientSlenderUnstiffenedElements()
        {
            return GetMember().KcCoefficientSlendedUnstiffenedElements(GetPositiveMomentr());
        }

        /// <summary>
        /// Yield moments take no bending sign. Each one is the input that the matching Mn yielding
        /// getter reads from its field.
        /// </summary>
        private double? GetYieldMomentx()
        {
            return GetMember().YieldMomentx();
        }

        private double? GetYieldMomenty()
        {
            return GetMember().YieldMomenty();
        }
       
        private double? GetYieldMomentLocalx()
        {
            return GetMember().YieldMomentLocalx();
        }

        private double? GetYieldMomentLocaly()
        {
            return GetMember().YieldMomentLocaly();
        }

        /// <summary>
        /// Reads mYieldMomentx, so CalculateYielding assigns the yield moments before the nominal
        /// yielding moments. The y version uses the t bending sign.
        /// </summary>
        private double? GetYieldingx()
        {
            return GetMember().MnYieldingx(GetPositiveMomentr(), IntermediateResultToNullable(mYieldMomentx));
        }

        private double? GetYieldingy()
        {
            return GetMember().MnYieldingy(GetPositiveMomentt(), IntermediateResultToNullable(mYieldMomenty));
        }

        /// <summary>
        /// The local-axis nominal yielding moments depend only on the stored local yield moment,
        /// not on any bending sign.
        /// </summary>
        private double? GetYieldingLocalx()
        {
            return GetMember().MnYieldingLocalx(IntermediateResultToNullable(mYieldMomentLocalx));
        }

        private double? GetYieldingLocaly()
        {
            return GetMember().MnYieldingLocaly(IntermediateResultToNullable(mYieldMomentLocaly));      
        }

        /// <summary>
        /// Elastic buckling moment about x, using the stored global Cb. It returns null under
        /// continuous restraint.
        /// </summary>
        private double? GetMeElasticLateralTorisonalBucklingMomentx()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().MeElasticLateralTorisonalBucklingMomentx(GetPositiveMomentr(), IntermediateResultToNullable(mCbLateralTorsionalBucklingModFactor));
        }

        /// <summary>
        /// When MathEx.IsZero reports no local r moment, false is passed in place of the bending
        /// sign. Otherwise the sign from GetPositiveMomentrLocal is passed. The local Cbr Value is
        /// read directly, so CalculateLateralTorsionalBuckling assigns
        /// mCbrLocalLateralTorsionalBucklingModFactor first.
        /// </summary>
        private double? GetMeElasticLateralTorisonalBucklingMomentLocalx()
        {
            if (MathEx.IsZero(GetForceMrLocal()))
                return GetMember().MeElasticLateralTorisonalBucklingMomentLocal(false,
                                                                                GetIsAngleRestrainedOnlyAtMaximumMomentr(),
                                                                                mCbrLocalLateralTorsionalBucklingModFactor.Value);
            return GetMember().MeElasticLateralTorisonalBucklingMomentLocal(GetPositiveMomentrLocal(),
                                                                            GetIsAngleRestrainedOnlyAtMaximumMomentr(),
                                                                            mCbrLocalLateralTorsionalBucklingModFactor.Value);
        }

        /// <summary>
        /// A zero local t moment again passes false. Otherwise this getter passes the negation of
        /// GetPositiveMomenttLocal, whereas GetLateralTorsionalBucklingLocaly passes that flag
        /// unnegated. The local Cbt Value is read directly.
        /// </summary>
        private double? GetMeElasticLateralTorisonalBucklingMomentLocaly()
        {
            if (MathEx.IsZero(GetForceMtLocal()))
                return GetMember().MeElasticLateralTorisonalBucklingMomentLocal(false,
                                                                                GetIsAngleRestrainedOnlyAtMaximumMomentt(),
                                                                                mCbtLocalLateralTorsionalBucklingModFactor.Value);
            return GetMember().MeElasticLateralTorisonalBucklingMomentLocal(!GetPositiveMomenttLocal(),
                                                                            GetIsAngleRestrainedOnlyAtMaximumMomentt(),
                                                                            mCbtLocalLateralTorsionalBucklingModFactor.Value);
        }

        /// <summary>
        /// Needs ten stored values. Nine come from this step: Cb, Lp, Lr, Fcr, Rpc, Rpg, Bx, FL and
        /// Me. The yield moment comes from CalculateYielding, which must therefore run before
        /// CalculateLateralTorsionalBuckling.
        /// </summary>
        private double? GetLateralTorsionalBucklingx()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().LateralTorsionalBucklingx(GetPositiveMomentr(),
                                                         IntermediateResultToNullable(mCbLateralTorsionalBucklingModFactor),
                                                         IntermediateResultToNullable(mLpLimitingLength),
                                                         IntermediateResultToNullable(mLrLimitingLength),
                                                         IntermediateResultToNullable(mLTBFcrCriticalStress),
                                                         IntermediateResultToNullable(mRpcWebPlastificationFactor),
                                                         IntermediateResultToNullable(mRpgBendingStrengthReductionFactor),
                                                         IntermediateResultToNullable(mBLateralTorisionalBucklingTeesDoubleAngleFactorx),
                                                         IntermediateResultToNullable(mFLCalculatedStress),
                                                         IntermediateResultToNullable(mMeElasticLateralTorisonalBucklingMomentx),
                                                         IntermediateResultToNullable(mYieldMomentx));
        }

        /// <summary>
        /// Same call, but with Cb fixed at 1 and the critical stress recomputed with Cb equal to 1.
        /// The elastic moment passed is still the stored one, which was computed with the actual
        /// Cb. The result is not stored.
        /// </summary>
        private double? GetLateralTorsionalBucklingxForOutOFPlaneCA()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().LateralTorsionalBucklingx(GetPositiveMomentr(),
                                                         1,
                                                         IntermediateResultToNullable(mLpLimitingLength),
                                                         IntermediateResultToNullable(mLrLimitingLength),
                                                         GetLTBFcrCriticalStressOutOfPlaneCA(),
                                                         IntermediateResultToNullable(mRpcWebPlastificationFactor),
                                                         IntermediateResultToNullable(mRpgBendingStrengthReductionFactor),
                                                         IntermediateResultToNullable(mBLateralTorisionalBucklingTeesDoubleAngleFactorx),
                                                         IntermediateResultToNullable(mFLCalculatedStress),
                                                         IntermediateResultToNullable(mMeElasticLateralTorisonalBucklingMomentx),
                                                         IntermediateResultToNullable(mYieldMomentx));
        }


        /// <summary>
        /// Y-axis lateral-torsional buckling needs only the t bending sign and the stored B factor
        /// for y.
        /// </summary>
        private double? GetLateralTorsionalBucklingy()
        {
            if (GetMember().ContinuousLateralTorsionalRestraint)
                return null;
            return GetMember().LateralTorsionalBucklingy(GetPositiveMomentt(), IntermediateResultToNullable(mBLateralTorisionalBucklingTeesDoubleAngleFactory));
        }

        /// <summary>
        /// Local-axis lateral-torsional buckling has no restraint gate. It reads the local Cb,
        /// local elastic moment and local yield moment, all assigned earlier.
        /// </summary>
        private double? GetLateralTorsionalBucklingLocalx()
        {
            return GetMember().LateralTorsionalBucklingLocal(GetPositiveMomentrLocal(),
                                                             GetIsAngleRestrainedOnlyAtMaximumMomentr(),
                                                             IntermediateResultToNullable(mCbrLocalLateralTorsionalBucklingModFactor),
                                                             IntermediateResultToNullable(mMeElasticLateralTorisonalBucklingMomentLocalx),
                                                             IntermediateResultToNullable(mYieldMomentLocalx));
        }

        private double? GetLateralTorsionalBucklingLocaly()
        {
            return GetMember().LateralTorsionalBucklingLocal(GetPositiveMomenttLocal(),
                                                             GetIsAngleRestrainedOnlyAtMaximumMomentt(),
                                                             IntermediateResultToNullable(mCbtLocalLateralTorsionalBucklingModFactor),
                                                             IntermediateResultToNullable(mMeElasticLateralTorisonalBucklingMomentLocaly),
                                                             IntermediateResultToNullable(mYieldMomentLocaly));
        }

        /// <summary>
        /// Reads mMnYieldingy as well as the t-axis critical stress, so CalculateYielding must
        /// precede CalculateFlangeLocalBuckling.
        /// </summary>
        private double? GetFlangeLocalBucklingy()
        {
            return GetMember().FlangeLocalBucklingy(GetPositiveMomentt(), IntermediateResultToNullable(mFLBFcrCriticalStresst), IntermediateResultToNullable(mMnYieldingy));
        }

        /// <summary>
        /// Reads Rpc, Rpg and FL, which come from the lateral-torsional buckling step, and
        /// mMnYieldingx, which comes from yielding. InternalDesign therefore runs both of those
        /// steps before flange local buckling.
        /// </summary>
        private double? GetFlangeLocalBucklingx()
        {
            return GetMember().FlangeLocalBucklingx(GetPositiveMomentr(), IntermediateResultToNullable(mFLBFcrCriticalStressr), IntermediateResultToNullable(mKcCoefficientSlenderUnstiffenedElements),
                                                    IntermediateResultToNullable(mRpcWebPlastificationFactor),
                                                    IntermediateResultToNullable(mRpgBendingStrengthReductionFactor),
                                                    IntermediateResultToNullable(mFLCalculatedStress),
                                                    IntermediateResultToNullable(mMnYieldingx));
        }

        /// <summary>
        /// Uses the tension-flange plastification factor, which CalculateFlangeYielding computes
        /// immediately before this getter.
        /// </summary>
        private double? GetTensionFlangeYielding()
        {
            return GetMember().TensionFlangeYielding(GetPositiveMomentr(), IntermediateResultToNullable(mRptWebPlastificationFactorTensionFlange));
        }

        /// <summary>
        /// Reuses Rpc and Rpg from the lateral-torsional buckling step rather than computing its
        /// own factors.
        /// </summary>
        private double? GetCompressionFlangeYielding()
        {
            return GetMember().CompressionFlangeYielding(GetPositiveMomentr(),
                                                         IntermediateResultToNullable(mRpcWebPlastificationFactor),
                                                         IntermediateResultToNullable(mRpgBendingStrengthReductionFactor));
        }

        /// <summary>
        /// One leg local buckling critical stress per axis, each driven by its own bending sign.
        /// The Local versions below use the local signs.
        /// </summary>
        private double? GetLLBFcrCriticalStressx()
        {
            return GetMember().LLBFcrCriticalStressx(GetPositiveMomentr());
        }

        private double? GetLLBFcrCriticalStressy()
        {
            return GetMember().LLBFcrCriticalStressy(GetPositiveMomentt());
        }

        private double? GetLLBFcrCriticalStressLocalx()
        {
            return GetMember().LLBFcrCriticalStressLocalx(GetPositiveMomentrLocal());
        }

        private double? GetLLBFcrCriticalStressLocaly()
        {
            return GetMember().LLBFcrCriticalStressLocaly(GetPositiveMomenttLocal());
        }

        /// <summary>
        /// Each leg local buckling moment reads the critical stress of the same axis, so the
        /// stresses are assigned first in CalculateLegLocalBuckling.
        /// </summary>
        private double? GetLegLocalBucklingx()
        {
            return GetMember().LegLocalBucklingx(GetPositiveMomentr(), IntermediateResultToNullable(mLLBFcrCriticalStressx));
        }

        private double? GetLegLocalBucklingy()
        {
            return GetMember().LegLocalBucklingy(GetPositiveMomentt(), IntermediateResultToNullable(mLLBFcrCriticalStressy));
        }

        private double? GetLegLocalBucklingLocalx()
        {
            return GetMember().LegLocalBucklingLocalx(GetPositiveMomentrLocal(), IntermediateResultToNullable(mLLBFcrCriticalStressLocalx));
        }

        private double? GetLegLocalBucklingLocaly()
        {
            return GetMember().LegLocalBucklingLocaly(GetPositiveMomenttLocal(), IntermediateResultToNullable(mLLBFcrCriticalStressLocaly));
        }

        /// <summary>
        /// Both axes call the same member method with the shared critical stress. They differ only
        /// in passing the r bending sign here and the t bending sign below.
        /// </summary>
        private double? GetLocalBucklingx()
        {
            return GetMember().LocalBuckling(GetPositiveMomentr(), IntermediateResultToNullable(mLBFcrCriticalStress));
        }

        private double? GetLocalBucklingy()
        {
            return GetMember().LocalBuckling(GetPositiveMomentt(), IntermediateResultToNullable(mLBFcrCriticalStress));
        }

        /// <summary>
        /// Web local buckling uses only the bending sign and no stored intermediate values.
        /// </summary>
        private double? GetWebLocalBucklingx()
        {
            return GetMember().WebLocalBucklingx(GetPositiveMomentr());
        }

        private double? GetWebLocalBucklingy()
        {
            return GetMember().WebLocalBucklingy(GetPositiveMomentt());
        }

        /// <summary>
        /// Every GetPhi getter follows this pattern: a null nominal-result object yields null, and
        /// any other value is passed through the design code to get the design strength.
        /// </summary>
        private double? GetPhiYieldingx()
        {
            if (mMnYieldingx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnYieldingx.Value);
        }

        private double? GetPhiYieldingy()
        {
            if (mMnYieldingy == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnYieldingy.Value);
        }

        private double? GetPhiYieldingLocalx()
        {
            if (mMnYieldingLocalx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnYieldingLocalx.Value);
        }

        private double? GetPhiYieldingLocaly()
        {
            if (mMnYieldingLocaly == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnYieldingLocaly.Value);
        }

        private double? GetPhiLateralTorsionalBucklingx()
        {
            if (mMnLateralTorsionalBucklingx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLateralTorsionalBucklingx.Value);
        }

        /// <summary>
        /// The guard tests the stored x-axis nominal result. The strength itself comes from a fresh
        /// Cb = 1 computation, read through Value, and not from that stored field.
        /// </summary>
        private double? GetPhiLateralTorsionalBucklingxForOutOfPlaneCA()
        {
            if (mMnLateralTorsionalBucklingx == null)
                return null;
            return mDesignCode.DesignMomentStrength(GetLateralTorsionalBucklingxForOutOFPlaneCA().Value);
        }

        private double? GetPhiLateralTorsionalBucklingy()
        {
            if (mMnLateralTorsionalBucklingy == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLateralTorsionalBucklingy.Value);
        }

        private double? GetPhiLateralTorsionalBucklingLocalx()
        {
            if (mMnLateralTorsionalBucklingLocalx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLateralTorsionalBucklingLocalx.Value);
        }

        private double? GetPhiLateralTorsionalBucklingLocaly()
        {
            if (mMnLateralTorsionalBucklingLocaly == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLateralTorsionalBucklingLocaly.Value);
        }

        private double? GetPhiFlangeLocalBucklingx()
        {
            if (mMnFlangeLocalBucklingx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnFlangeLocalBucklingx.Value);
        }

        private double? GetPhiFlangeLocalBucklingy()
        {
            if (mMnFlangeLocalBucklingy == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnFlangeLocalBucklingy.Value);
        }

        private double? GetPhiTensionFlangeYielding()
        {
            if (mMnTensionFlangeYielding == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnTensionFlangeYielding.Value);
        }

        private double? GetPhiCompressionFlangeYielding()
        {
            if (mMnCompressionFlangeYielding == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnCompressionFlangeYielding.Value);
        }

        private double? GetPhiLegLocalBucklingx()
        {
            if (mMnLegLocalBucklingx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLegLocalBucklingx.Value);
        }

        private double? GetPhiLegLocalBucklingy()
        {
            if (mMnLegLocalBucklingy == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLegLocalBucklingy.Value);
        }

        private double? GetPhiLegLocalBucklingLocalx()
        {
            if (mMnLegLocalBucklingLocalx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLegLocalBucklingLocalx.Value);
        }

        private double? GetPhiLegLocalBucklingLocaly()
        {
            if (mMnLegLocalBucklingLocaly == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLegLocalBucklingLocaly.Value);
        }

        private double? GetPhiLocalBucklingx()
        {
            if (mMnLocalBucklingx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLocalBucklingx.Value);
        }

        private double? GetPhiLocalBucklingy()
        {
            if (mMnLocalBucklingy == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnLocalBucklingy.Value);
        }

        private double? GetPhiWebLocalBucklingx()
        {
            if (mMnWebLocalBucklingx == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnWebLocalBucklingx.Value);
        }

        private double? GetPhiWebLocalBucklingy()
        {
            if (mMnWebLocalBucklingy == null)
                return null;
            return mDesignCode.DesignMomentStrength(mMnWebLocalBucklingy.Value);
        }

        /// <summary>
        /// The six slenderness getters return null when the classification they read is null.
        /// Otherwise each returns Lambda, Lambdar or Lambdap of the unstiffened (flange) or
        /// stiffened (web) classification.
        /// </summary>
        private CIntermediateResult GetFlangeSlendernessLambda()
        {
            if (mUnstiffenedSegmentClassification == null)
                return null;
            return mUnstiffenedSegmentClassification.Lambda;
        }

        private CIntermediateResult GetFlangeSlendernessLambdar()
        {
            if (mUnstiffenedSegmentClassification == null)
                return null;
            return mUnstiffenedSegmentClassification.Lambdar;
        }

        private CIntermediateResult GetFlangeSlendernessLambdap()
        {
            if (mUnstiffenedSegmentClassification == null)
                return null;
            return mUnstiffenedSegmentClassification.Lambdap;
        }

        private CIntermediateResult GetWebSlendernessLambda()
        {
            if (mStiffenedSegmentClassification == null)
                return null;
            return mStiffenedSegmentClassification.Lambda;
        }

        private CIntermediateResult GetWebSlendernessLambdar()
        {
            if (mStiffenedSegmentClassification == null)
                return null;
            return mStiffenedSegmentClassification.Lambdar;
        }

        private CIntermediateResult GetWebSlendernessLambdap()
        {
            if (mStiffenedSegmentClassification == null)
                return null;
            return mStiffenedSegmentClassification.Lambdap;
        }
        #endregion

        #region Private calculation methods
        /// <summary>
        /// The classifiers must be initialised, then calculated, before the web and flange
        /// classifications are fetched; both are fetched for the r bending sign. When no
        /// classification is needed, none of the classification fields is touched.
        /// </summary>
        private void CalculateClassification()
        {
            if (GetMember().NeedsFlexureClassification())
            {
                GetMember().InitializeClassifiers();
                GetMember().CalculateFlexureClassifications();
                mStiffenedSegmentClassification = GetMember().WebSlendernessClassification(GetPositiveMomentr());
                mUnstiffenedSegmentClassification = GetMember().FlangeSlendernessClassification(GetPositiveMomentr());
                mUnstiffenedSegmentLambda = GetFlangeSlendernessLambda();
                mUnstiffenedSegmentLambdar = GetFlangeSlendernessLambdar();
                mUnstiffenedSegmentLambdap = GetFlangeSlendernessLambdap();
                mStiffenedSegmentLambda = GetWebSlendernessLambda();
                mStiffenedSegmentLambdar = GetWebSlendernessLambdar();
                mStiffenedSegmentLambdap = GetWebSlendernessLambdap();
            }

        }

        /// <summary>
        /// Within each axis, the yield moment precedes the nominal yielding moment, which precedes
        /// both capacities, because each getter reads the field assigned just before it. The global
        /// block uses Mampx and Mampy, the local block MampxLocal and MampyLocal.
        /// </summary>
        private void CalculateYielding()
        {
            mYieldMomentx = mResultCalculator.CalculateIntermediateResult(GetYieldMomentx);
            mYieldMomenty = mResultCalculator.CalculateIntermediateResult(GetYieldMomenty);
            mMnYieldingx = mResultCalculator.CalculateIntermediateResult(GetYieldingx);
            mMnYieldingy = mResultCalculator.CalculateIntermediateResult(GetYieldingy);
            mPhiMnYieldingx = mResultCalculator.CalculateCapacity(GetPhiYieldingx, mStabilityResults.Mampx);
            mPhiMnYieldingxForCA = mResultCalculator.CalculateCapacity(GetPhiYieldingx, mStabilityResults.Mampx);
            mPhiMnYieldingy = mResultCalculator.CalculateCapacity(GetPhiYieldingy, mStabilityResults.Mampy);
            mPhiMnYieldingyForCA = mResultCalculator.CalculateCapacity(GetPhiYieldingy, mStabilityResults.Mampy);

            mYieldMomentLocalx = mResultCalculator.CalculateIntermediateResult(GetYieldMomentLocalx);
            mYieldMomentLocaly = mResultCalculator.CalculateIntermediateResult(GetYieldMomentLocaly);
            mMnYieldingLocalx = mResultCalculator.CalculateIntermediateResult(GetYieldingLocalx);
            mMnYieldingLocaly = mResultCalculator.CalculateIntermediateResult(GetYieldingLocaly);
            mPhiMnYieldingLocalx = mResultCalculator.CalculateCapacity(GetPhiYieldingLocalx, mStabilityResults.MampxLocal);
            mPhiMnYieldingLocalxForCA = mResultCalculator.CalculateCapacity(GetPhiYieldingLocalx, mStabilityResults.MampxLocal);
            mPhiMnYieldingLocaly = mResultCalculator.CalculateCapacity(GetPhiYieldingLocaly, mStabilityResults.MampyLocal);
            mPhiMnYieldingLocalyForCA = mResultCalculator.CalculateCapacity(GetPhiYieldingLocaly, mStabilityResults.MampyLocal);
        }

        /// <summary>
        /// Follows a dependency chain. Aw feeds Rt, which feeds Lp. Lp, FL, Rts and c then feed Lr.
        /// Cb and all of these feed the critical stress, and Cb also feeds the elastic moment; both
        /// feed Mn about x before its three capacities. Reordering any assignment would hand a
        /// getter a stale or unset field.
        /// </summary>
        private void CalculateLateralTorsionalBuckling()
        {
            mAwAreasCoefficient = mResultCalculator.CalculateIntermediateResult(GetAwAreasCoefficient);
            mRtRadiusOfGyration = mResultCalculator.CalculateIntermediateResult(GetRtRadiusOfGyration);
            mLpLimitingLength = mResultCalculator.CalculateIntermediateResult(GetLpLimitingLength);
            mFLCalculatedStress = mResultCalculator.CalculateIntermediateResult(GetFLCalculatedStress);
            mRtsEffectiveRadiusOfGyration = mResultCalculator.CalculateIntermediateResult(GetRtsEffectiveRadiusOfGyration);
            mcLateralTorsionalBucklingFactor = mResultCalculator.CalculateIntermediateResult(GetcLateralTorsionalBucklingFactor);
            mLrLimitingLength = mResultCalculator.CalculateIntermediateResult(GetLrLimitingLength);
            mCbLateralTorsionalBucklingModFactor = mResultCalculator.CalculateIntermediateResult(GetCbLateralTorsionalBucklingModFactor);
            mRpcWebPlastificationFactor = mResultCalculator.CalculateIntermediateResult(GetRpcWebPlastificationFactor);
            // Needs mAwAreasCoefficient, which was assigned at the start of this method.
            mRpgBendingStrengthReductionFactor = mResultCalculator.CalculateIntermediateResult (GetRpgBendingStrengthReductionFactor);
            mBLateralTorisionalBucklingTeesDoubleAngleFactorx = mResultCalculator.CalculateIntermediateResult(GetBLateralTorisionalBucklingTeesDoubleAngleFactorr);
            mBLateralTorisionalBucklingTeesDoubleAngleFactory = mResultCalculator.CalculateIntermediateResult(GetBLateralTorisionalBucklingTeesDoubleAngleFactort);
            mLTBFcrCriticalStress = mResultCalculator.CalculateIntermediateResult(GetLTBFcrCriticalStress);
            mMeElasticLateralTorisonalBucklingMomentx = mResultCalculator.CalculateIntermediateResult(GetMeElasticLateralTorisonalBucklingMomentx);
            mMnLateralTorsionalBucklingx = mResultCalculator.CalculateIntermediateResult(GetLateralTorsionalBucklingx);
            mPhiMnLateralTorsionalBucklingx = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingx, mStabilityResults.Mampx);
            mPhiMnLateralTorsionalBucklingxForCA = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingx, mStabilityResults.Mampx);
            mPhiMnLateralTorsionalBucklingxForOutOfPlaneCA = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingxForOutOfPlaneCA, mStabilityResults.Mampx);
            mMnLateralTorsionalBucklingy = mResultCalculator.CalculateIntermediateResult(GetLateralTorsionalBucklingy);
            mPhiMnLateralTorsionalBucklingy = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingy, mStabilityResults.Mampy);
            mPhiMnLateralTorsionalBucklingyForCA = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingy, mStabilityResults.Mampy);

            // The local Cb factors must come before the local elastic moments, because those
            // getters read the Cb Value directly. The elastic moments in turn feed the local
            // nominal moments and capacities.
            mCbrLocalLateralTorsionalBucklingModFactor = mResultCalculator.CalculateIntermediateResult(GetCbrLocalLateralTorsionalBucklingModFactor);
            mCbtLocalLateralTorsionalBucklingModFactor = mResultCalculator.CalculateIntermediateResult(GetCbtLocalLateralTorsionalBucklingModFactor);
            mMeElasticLateralTorisonalBucklingMomentLocalx = mResultCalculator.CalculateIntermediateResult(GetMeElasticLateralTorisonalBucklingMomentLocalx);
            mMeElasticLateralTorisonalBucklingMomentLocaly = mResultCalculator.CalculateIntermediateResult(GetMeElasticLateralTorisonalBucklingMomentLocaly);
            mMnLateralTorsionalBucklingLocalx = mResultCalculator.CalculateIntermediateResult(GetLateralTorsionalBucklingLocalx);
            mMnLateralTorsionalBucklingLocaly = mResultCalculator.CalculateIntermediateResult(GetLateralTorsionalBucklingLocaly);
            mPhiMnLateralTorsionalBucklingLocalx = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingLocalx, mStabilityResults.MampxLocal);
            mPhiMnLateralTorsionalBucklingLocalxForCA = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingLocalx, mStabilityResults.MampxLocal);
            mPhiMnLateralTorsionalBucklingLocaly = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingLocaly, mStabilityResults.MampyLocal);
            mPhiMnLateralTorsionalBucklingLocalyForCA = mResultCalculator.CalculateCapacity(GetPhiLateralTorsionalBucklingLocaly, mStabilityResults.MampyLocal);
        }

        /// <summary>
        /// Kc precedes the r-axis critical stress, which precedes the x-axis nominal moment. The
        /// t-axis stress then precedes the y-axis nominal moment.
        /// </summary>
        private void CalculateFlangeLocalBuckling()
        {
            mKcCoefficientSlenderUnstiffenedElements = mResultCalculator.CalculateIntermediateResult(GetKcCoefficientSlenderUnstiffenedElements);
            mFLBFcrCriticalStressr = mResultCalculator.CalculateIntermediateResult(GetFLBFcrCriticalStressr);
            mMnFlangeLocalBucklingx = mResultCalculator.CalculateIntermediateResult(GetFlangeLocalBucklingx);
            mPhiMnFlangeLocalBucklingx = mResultCalculator.CalculateCapacity(GetPhiFlangeLocalBucklingx, mStabilityResults.Mampx);
            mPhiMnFlangeLocalBucklingxForCA = mResultCalculator.CalculateCapacity(GetPhiFlangeLocalBucklingx, mStabilityResults.Mampx);
            mFLBFcrCriticalStresst = mResultCalculator.CalculateIntermediateResult(GetFLBFcrCriticalStresst);
            mMnFlangeLocalBucklingy = mResultCalculator.CalculateIntermediateResult(GetFlangeLocalBucklingy);
            mPhiMnFlangeLocalBucklingy = mResultCalculator.CalculateCapacity(GetPhiFlangeLocalBucklingy, mStabilityResults.Mampy);
            mPhiMnFlangeLocalBucklingyForCA = mResultCalculator.CalculateCapacity(GetPhiFlangeLocalBucklingy, mStabilityResults.Mampy);
        }

        /// <summary>
        /// The tension-flange factor is assigned before tension flange yielding. Both flange
        /// yielding checks pair their capacities with Mampx.
        /// </summary>
        private void CalculateFlangeYielding()
        {
            mRptWebPlastificationFactorTensionFlange = mResultCalculator.CalculateIntermediateResult(GetRptWebPlastificationFactorTensionFlange);
            mMnTensionFlangeYielding = mResultCalculator.CalculateIntermediateResult(GetTensionFlangeYielding);
            mPhiMnTensionFlangeYielding = mResultCalculator.CalculateCapacity(GetPhiTensionFlangeYielding, mStabilityResults.Mampx);
            mPhiMnTensionFlangeYieldingForCA = mResultCalculator.CalculateCapacity(GetPhiTensionFlangeYielding, mStabilityResults.Mampx);
            mMnCompressionFlangeYielding = mResultCalculator.CalculateIntermediateResult(GetCompressionFlangeYielding);
            mPhiMnCompressionFlangeYielding = mResultCalculator.CalculateCapacity(GetPhiCompressionFlangeYielding, mStabilityResults.Mampx);
            mPhiMnCompressionFlangeYieldingForCA = mResultCalculator.CalculateCapacity(GetPhiCompressionFlangeYielding, mStabilityResults.Mampx);
        }

        /// <summary>
        /// Per axis, the critical stress precedes the nominal moment, which precedes the
        /// capacities. The global block comes first, then the local block with local demands.
        /// </summary>
        private void CalculateLegLocalBuckling()
        {
            mLLBFcrCriticalStressx = mResultCalculator.CalculateIntermediateResult(GetLLBFcrCriticalStressx);
            mLLBFcrCriticalStressy = mResultCalculator.CalculateIntermediateResult(GetLLBFcrCriticalStressy);
            mMnLegLocalBucklingx = mResultCalculator.CalculateIntermediateResult(GetLegLocalBucklingx);
            mMnLegLocalBucklingy = mResultCalculator.CalculateIntermediateResult(GetLegLocalBucklingy);
            mPhiMnLegLocalBucklingx = mResultCalculator.CalculateCapacity(GetPhiLegLocalBucklingx, mStabilityResults.Mampx);
            mPhiMnLegLocalBucklingxForCA = mResultCalculator.CalculateCapacity(GetPhiLegLocalBucklingx, mStabilityResults.Mampx);
            mPhiMnLegLocalBucklingy = mResultCalculator.CalculateCapacity(GetPhiLegLocalBucklingy, mStabilityResults.Mampy);
            mPhiMnLegLocalBucklingyForCA = mResultCalculator.CalculateCapacity(GetPhiLegLocalBucklingy, mStabilityResults.Mampy);

            mLLBFcrCriticalStressLocalx = mResultCalculator.CalculateIntermediateResult(GetLLBFcrCriticalStressLocalx);
            mLLBFcrCriticalStressLocaly = mResultCalculator.CalculateIntermediateResult(GetLLBFcrCriticalStressLocaly);
            mMnLegLocalBucklingLocalx = mResultCalculator.CalculateIntermediateResult(GetLegLocalBucklingLocalx);
            mMnLegLocalBucklingLocaly = mResultCalculator.CalculateIntermediateResult(GetLegLocalBucklingLocaly);
            mPhiMnLegLocalBucklingLocalx = mResultCalculator.CalculateCapacity(GetPhiLegLocalBucklingLocalx, mStabilityResults.MampxLocal);
            mPhiMnLegLocalBucklingLocalxForCA = mResultCalculator.CalculateCapacity(GetPhiLegLocalBucklingLocalx, mStabilityResults.MampxLocal);
            mPhiMnLegLocalBucklingLocaly = mResultCalculator.CalculateCapacity(GetPhiLegLocalBucklingLocaly, mStabilityResults.MampyLocal);
            mPhiMnLegLocalBucklingLocalyForCA = mResultCalculator.CalculateCapacity(GetPhiLegLocalBucklingLocaly, mStabilityResults.MampyLocal);
        }

        /// <summary>
        /// A single critical stress serves both axes. The x capacities pair with Mampx and the y
        /// capacities with Mampy.
        /// </summary>
        private void CalculateLocalBuckling()
        {
            mLBFcrCriticalStress = mResultCalculator.CalculateIntermediateResult(GetLBFcrCriticalStress);
            mMnLocalBucklingx = mResultCalculator.CalculateIntermediateResult(GetLocalBucklingx);
            mMnLocalBucklingy = mResultCalculator.CalculateIntermediateResult(GetLocalBucklingy);
            mPhiMnLocalBucklingx = mResultCalculator.CalculateCapacity(GetPhiLocalBucklingx, mStabilityResults.Mampx);
            mPhiMnLocalBucklingxForCA = mResultCalculator.CalculateCapacity(GetPhiLocalBucklingx, mStabilityResults.Mampx);
            mPhiMnLocalBucklingy = mResultCalculator.CalculateCapacity(GetPhiLocalBucklingy, mStabilityResults.Mampy);
            mPhiMnLocalBucklingyForCA = mResultCalculator.CalculateCapacity(GetPhiLocalBucklingy, mStabilityResults.Mampy);
        }

        private void CalculateWebLocalBuckling()
        {
            mMnWebLocalBucklingx = mResultCalculator.CalculateIntermediateResult(GetWebLocalBucklingx);
            mMnWebLocalBucklingy = mResultCalculator.CalculateIntermediateResult(GetWebLocalBucklingy);
            mPhiMnWebLocalBucklingx = mResultCalculator.CalculateCapacity(GetPhiWebLocalBucklingx, mStabilityResults.Mampx);
            mPhiMnWebLocalBucklingxForCA = mResultCalculator.CalculateCapacity(GetPhiWebLocalBucklingx, mStabilityResults.Mampx);
            mPhiMnWebLocalBucklingy = mResultCalculator.CalculateCapacity(GetPhiWebLocalBucklingy, mStabilityResults.Mampy);
            mPhiMnWebLocalBucklingyForCA = mResultCalculator.CalculateCapacity(GetPhiWebLocalBucklingy, mStabilityResults.Mampy);
        }
        #endregion

        /// <summary>
        /// The member and force go to the base designer. The constructor only stores the
        /// collaborators; nothing is calculated until InternalDesign runs.
        /// </summary>
        public CDesignerFlexure2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator, CMember2005 Member, CForce Force, IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mStabilityResults = StabilityResults;
        }

        #region Protected methods
        /// <summary>
        /// Writes the reported capacities and intermediate values into slot Index of each result
        /// array. Fields ending in x map to names ending in r, and fields ending in y map to names
        /// ending in t. The ForCA capacities are not written here.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            Results.FlexureCapacities.PhiMnYieldingr[Index] = mPhiMnYieldingx;
            Results.FlexureCapacities.PhiMnYieldingt[Index] = mPhiMnYieldingy;
            Results.FlexureCapacitiesLocal.PhiMnYieldingr[Index] = mPhiMnYieldingLocalx;
            Results.FlexureCapacitiesLocal.PhiMnYieldingt[Index] = mPhiMnYieldingLocaly;

            Results.FlexureCapacities.PhiMnLateralTorsionalBucklingr[Index] = mPhiMnLateralTorsionalBucklingx;
            Results.FlexureCapacities.PhiMnLateralTorsionalBucklingt[Index] = mPhiMnLateralTorsionalBucklingy;
            Results.FlexureCapacitiesLocal.PhiMnLateralTorsionalBucklingr[Index] = mPhiMnLateralTorsionalBucklingLocalx;
            Results.FlexureCapacitiesLocal.PhiMnLateralTorsionalBucklingt[Index] = mPhiMnLateralTorsionalBucklingLocaly;

            Results.FlexureCapacities.PhiMnFlangeLocalBucklingr[Index] = mPhiMnFlangeLocalBucklingx;
            Results.FlexureCapacities.PhiMnFlangeLocalBucklingt[Index] = mPhiMnFlangeLocalBucklingy;
            Results.FlexureCapacities.PhiMnTensionFlangeYielding[Index] = mPhiMnTensionFlangeYielding;
            Results.FlexureCapacities.PhiMnCompressionFlangeYielding[Index] = mPhiMnCompressionFlangeYielding;

            Results.FlexureCapacities.PhiMnLocalBucklingr[Index] = mPhiMnLocalBucklingx;
            Results.FlexureCapacities.PhiMnLocalBucklingt[Index] = mPhiMnLocalBucklingy;
            Results.FlexureCapacities.PhiMnWebLocalBucklingr[Index] = mPhiMnWebLocalBucklingx;
            Results.FlexureCapacities.PhiMnWebLocalBucklingt[Index] = mPhiMnWebLocalBucklingy;

            Results.FlexureCapacities.PhiMnLegLocalBucklingr[Index] = mPhiMnLegLocalBucklingx;
            Results.FlexureCapacities.PhiMnLegLocalBucklingt[Index] = mPhiMnLegLocalBucklingy;
            Results.FlexureCapacitiesLocal.PhiMnLegLocalBucklingr[Index] = mPhiMnLegLocalBucklingLocalx;
            Results.FlexureCapacitiesLocal.PhiMnLegLocalBucklingt[Index] = mPhiMnLegLocalBucklingLocaly;

            Results.FlexureIntermediateResults.YieldMomentr[Index] = mYieldMomentx;
            Results.FlexureIntermediateResults.YieldMomentt[Index] = mYieldMomenty;
            Results.FlexureIntermediateResults.MnYieldingr[Index] = mMnYieldingx;
            Results.FlexureIntermediateResults.MnYieldingt[Index] = mMnYieldingy;
            Results.FlexureIntermediateResultsLocal.YieldMomentr[Index] = mYieldMomentLocalx;
            Results.FlexureIntermediateResultsLocal.YieldMomentt[Index] = mYieldMomentLocaly;
            Results.FlexureIntermediateResultsLocal.MnYieldingr[Index] = mMnYieldingLocalx;
            Results.FlexureIntermediateResultsLocal.MnYieldingt[Index] = mMnYieldingLocaly;

            Results.FlexureIntermediateResults.MnLateralTorsionalBucklingr[Index] = mMnLateralTorsionalBucklingx;
            Results.FlexureIntermediateResults.MnLateralTorsionalBucklingt[Index] = mMnLateralTorsionalBucklingy;
            Results.FlexureIntermediateResultsLocal.MnLateralTorsionalBucklingr[Index] = mMnLateralTorsionalBucklingLocalx;
            Results.FlexureIntermediateResultsLocal.MnLateralTorsionalBucklingt[Index] = mMnLateralTorsionalBucklingLocaly;

            Results.FlexureIntermediateResults.MnFlangeLocalBucklingr[Index] = mMnFlangeLocalBucklingx;
            Results.FlexureIntermediateResults.MnFlangeLocalBucklingt[Index] = mMnFlangeLocalBucklingy;
            Results.FlexureIntermediateResults.MnTensionFlangeYielding[Index] = mMnTensionFlangeYielding;
            Results.FlexureIntermediateResults.MnCompressionFlangeYielding[Index] = mMnCompressionFlangeYielding;

            Results.FlexureIntermediateResults.MnLocalBucklingr[Index] = mMnLocalBucklingx;
            Results.FlexureIntermediateResults.MnLocalBucklingt[Index] = mMnLocalBucklingy;
            Results.FlexureIntermediateResults.MnWebLocalBucklingr[Index] = mMnWebLocalBucklingx;
            Results.FlexureIntermediateResults.MnWebLocalBucklingt[Index] = mMnWebLocalBucklingy;

            Results.FlexureIntermediateResults.MnLegLocalBucklingr[Index] = mMnLegLocalBucklingx;
            Results.FlexureIntermediateResults.MnLegLocalBucklingt[Index] = mMnLegLocalBucklingy;
            Results.FlexureIntermediateResultsLocal.MnLegLocalBucklingr[Index] = mMnLegLocalBucklingLocalx;
            Results.FlexureIntermediateResultsLocal.MnLegLocalBucklingt[Index] = mMnLegLocalBucklingLocaly;

            Results.FlexureIntermediateResults.LpLimitingLength[Index] = mLpLimitingLength;
            Results.FlexureIntermediateResults.LrLimitingLength[Index] = mLrLimitingLength;
            Results.FlexureIntermediateResults.CbrLateralTorsionalBucklingModFactor[Index] = mCbLateralTorsionalBucklingModFactor;
            Results.FlexureIntermediateResultsLocal.CbrLateralTorsionalBucklingModFactor[Index] = mCbrLocalLateralTorsionalBucklingModFactor;
            Results.FlexureIntermediateResultsLocal.CbtLateralTorsionalBucklingModFactor[Index] = mCbtLocalLateralTorsionalBucklingModFactor;
            Results.FlexureIntermediateResults.CLateralTorsionalBucklingFactor[Index] = mcLateralTorsionalBucklingFactor;
            Results.FlexureIntermediateResults.FLCalculatedStress[Index] = mFLCalculatedStress;
            Results.FlexureIntermediateResults.RtsEffectiveRadiusOfGyration[Index] = mRtsEffectiveRadiusOfGyration;
            Results.FlexureIntermediateResults.RtRadiusOfGyration[Index] = mRtRadiusOfGyration;
            Results.FlexureIntermediateResults.AwWebFlangeAreaCoefficient[Index] = mAwAreasCoefficient;
            Results.FlexureIntermediateResults.RpcWebPlastificationFactor[Index] = mRpcWebPlastificationFactor;
            Results.FlexureIntermediateResults.RpgBendingStrengthFactor[Index] = mRpgBendingStrengthReductionFactor;

            Results.FlexureIntermediateResults.RptWebPlastificationFactorTensionFlange[Index] = mRptWebPlastificationFactorTensionFlange;
            Results.FlexureIntermediateResults.LTBFcrCriticalStress[Index] = mLTBFcrCriticalStress;
            Results.FlexureIntermediateResults.FLBFcrCriticalStressr[Index] = mFLBFcrCriticalStressr;
            Results.FlexureIntermediateResults.FLBFcrCriticalStresst[Index] = mFLBFcrCriticalStresst;
            Results.FlexureIntermediateResults.LBFcrCriticalStress[Index] = mLBFcrCriticalStress;
            Results.FlexureIntermediateResults.LLBFcrCriticalStressr[Index] = mLLBFcrCriticalStressx;
            Results.FlexureIntermediateResults.LLBFcrCriticalStresst[Index] = mLLBFcrCriticalStressy;
            Results.FlexureIntermediateResultsLocal.LLBFcrCriticalStressr[Index] = mLLBFcrCriticalStressLocalx;
            Results.FlexureIntermediateResultsLocal.LLBFcrCriticalStresst[Index] = mLLBFcrCriticalStressLocaly;

            Results.FlexureIntermediateResults.BLateralTorsionalBucklingFactorForTeeAndDoubleAngler[Index] = mBLateralTorisionalBucklingTeesDoubleAngleFactorx;
            Results.FlexureIntermediateResults.BLateralTorsionalBucklingFactorForTeeAndDoubleAnglet[Index] = mBLateralTorisionalBucklingTeesDoubleAngleFactory;

            Results.FlexureIntermediateResults.MeElasticLateralTorisonalBucklingMomentr[Index] = mMeElasticLateralTorisonalBucklingMomentx;
            Results.FlexureIntermediateResultsLocal.MeElasticLateralTorisonalBucklingMomentr[Index] = mMeElasticLateralTorisonalBucklingMomentLocalx;
            Results.FlexureIntermediateResultsLocal.MeElasticLateralTorisonalBucklingMomentt[Index] = mMeElasticLateralTorisonalBucklingMomentLocaly;

            Results.FlexureIntermediateResults.KcCoefficientSlenderUnstiffenedElements[Index] = mKcCoefficientSlenderUnstiffenedElements;
            // The two classification slots are written only when a classification exists, so a
            // null classification leaves the slot unchanged. Every other slot, the slenderness
            // values included, is overwritten even when its value is null.
            if (mUnstiffenedSegmentClassification != null)
                Results.FlexureIntermediateResults.UnstiffenedElementClassification[Index] = mUnstiffenedSegmentClassification.SlendernessClassification;
            if (mStiffenedSegmentClassification != null)
                Results.FlexureIntermediateResults.StiffenedElementClassification[Index] = mStiffenedSegmentClassification.SlendernessClassification;
            Results.FlexureIntermediateResults.UnstiffenedElementLambda[Index] = mUnstiffenedSegmentLambda;
            Results.FlexureIntermediateResults.UnstiffenedElementLambdar[Index] = mUnstiffenedSegmentLambdar;
            Results.FlexureIntermediateResults.UnstiffenedElementLambdap[Index] = mUnstiffenedSegmentLambdap;
            Results.FlexureIntermediateResults.StiffenedElementLambda[Index] = mStiffenedSegmentLambda;
            Results.FlexureIntermediateResults.StiffenedElementLambdar[Index] = mStiffenedSegmentLambdar;
            Results.FlexureIntermediateResults.StiffenedElementLambdap[Index] = mStiffenedSegmentLambdap;
        }

        /// <summary>
        /// Order matters. Yielding supplies the yield and nominal yielding moments read by
        /// lateral-torsional and flange local buckling. Lateral-torsional buckling supplies Rpc,
        /// Rpg and FL for flange local buckling and compression flange yielding.
        /// </summary>
        protected override void InternalDesign()
        {
            CalculateClassification();
            CalculateYielding();
            CalculateLateralTorsionalBuckling();
            CalculateFlangeLocalBuckling();
            CalculateFlangeYielding();
            CalculateLegLocalBuckling();
            CalculateLocalBuckling();
            CalculateWebLocalBuckling();
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Builds a new CCriticalCapacity on every read from the eight x-axis ForCA capacities,
        /// both flange yielding checks included. It returns the critical capacity chosen by that
        /// aggregate, reflecting the last InternalDesign run.
        /// </summary>
        public CCapacity Mcx
        {
            get
            {
                CCriticalCapacity lCcPhiMc = new CCriticalCapacity();
                lCcPhiMc.Add(mPhiMnYieldingxForCA);
                lCcPhiMc.Add(mPhiMnLateralTorsionalBucklingxForCA);
                lCcPhiMc.Add(mPhiMnFlangeLocalBucklingxForCA);
                lCcPhiMc.Add(mPhiMnTensionFlangeYieldingForCA);
                lCcPhiMc.Add(mPhiMnCompressionFlangeYieldingForCA);
                lCcPhiMc.Add(mPhiMnLegLocalBucklingxForCA);
                lCcPhiMc.Add(mPhiMnLocalBucklingxForCA);
                lCcPhiMc.Add(mPhiMnWebLocalBucklingxForCA);
                return lCcPhiMc.CriticalCapacity;
            }
        }

        /// <summary>
        /// Only three local x-axis checks take part: yielding, lateral-torsional buckling and leg
        /// local buckling.
        /// </summary>
        public CCapacity McxLocal
        {
            get
            {
                CCriticalCapacity lCcPhiMc = new CCriticalCapacity();
                lCcPhiMc.Add(mPhiMnYieldingLocalxForCA);
                lCcPhiMc.Add(mPhiMnLateralTorsionalBucklingLocalxForCA);
                lCcPhiMc.Add(mPhiMnLegLocalBucklingLocalxForCA);
                return lCcPhiMc.CriticalCapacity;
            }
        }

        /// <summary>
        /// Six y-axis ForCA capacities. Unlike Mcx, neither flange yielding check is included.
        /// </summary>
        public CCapacity Mcy
        {
            get
            {
                CCriticalCapacity lCcPhiMc = new CCriticalCapacity();
                lCcPhiMc.Add(mPhiMnYieldingyForCA);
                lCcPhiMc.Add(mPhiMnLateralTorsionalBucklingyForCA);
                lCcPhiMc.Add(mPhiMnFlangeLocalBucklingyForCA);
                lCcPhiMc.Add(mPhiMnLegLocalBucklingyForCA);
                lCcPhiMc.Add(mPhiMnLocalBucklingyForCA);
                lCcPhiMc.Add(mPhiMnWebLocalBucklingyForCA);
                return lCcPhiMc.CriticalCapacity;
            }
        }

        public CCapacity McyLocal
        {
            get
            {
                CCriticalCapacity lCcPhiMc = new CCriticalCapacity();
                lCcPhiMc.Add(mPhiMnYieldingLocalyForCA);
                lCcPhiMc.Add(mPhiMnLateralTorsionalBucklingLocalyForCA);
                lCcPhiMc.Add(mPhiMnLegLocalBucklingLocalyForCA);
                return lCcPhiMc.CriticalCapacity;
            }
        }
      
        /// <summary>
        /// Mixes global and local checks. It combines the Cb = 1 global lateral-torsional capacity
        /// with the local lateral-torsional capacity, which uses the actual local Cb, plus global
        /// and local yielding.
        /// </summary>
        public CCapacity McxOutOfPlane
        {
            get
            {
                CCriticalCapacity lCcPhiMc = new CCriticalCapacity();
                lCcPhiMc.Add(mPhiMnLateralTorsionalBucklingxForOutOfPlaneCA);
                lCcPhiMc.Add(mPhiMnLateralTorsionalBucklingLocalxForCA);
                lCcPhiMc.Add(mPhiMnYieldingxForCA);
                lCcPhiMc.Add(mPhiMnYieldingLocalxForCA);
                return lCcPhiMc.CriticalCapacity;
            }
        }

        /// <summary>
        /// The global Cb result. This is the forced GetForceCbr value when one is given, otherwise
        /// the computed factor; it is null before InternalDesign has run on a new instance.
        /// </summary>
        public CIntermediateResult Cb
        {
            get { return mCbLateralTorsionalBucklingModFactor; }
        }
        #endregion
    }
}
