/*
 * Computes the bending capacities of one member under one set of forces: the section moment
 * capacity about both axes and the member moment capacity about x. InternalDesign runs three steps
 * in a fixed order: section classification, then nominal section moments, then nominal member
 * moments. Each step reads the .Value of results cached in fields by an earlier step, so the order
 * cannot change. Private getters are passed as delegates to the result calculator, which wraps
 * each value as an intermediate result or as a capacity paired with an amplified moment.
 * InternalAssignResults then copies the cached results into the per-force arrays at a given index,
 * and the public properties expose them for the combined-forces checks.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Str.NzsSteelDesign.NZS3404_97.SectionClassifier;
using Bentley.Structural.SteelDesign;
using MathExtensions;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    /// <summary>
    /// The x axis is written to the results under the r suffix and the y axis under the t suffix.
    /// The member type M supplies the section properties and restraint data that every getter
    /// reads.
    /// </summary>
    internal class CDesignerBending97<M> : CDesigner<M, IMemberDesignResults97>, ICombinedForcesBendingCapacities97
        where M : CMember97
    {
        /// <summary>
        /// Typed design-code reference for the phi factors, alpha factors and Mb formula used here;
        /// the base class receives the same object.
        /// </summary>
        private readonly IDesignCode97 mDesignCode;

        /// <summary>
        /// Evaluates each getter delegate and wraps its value; later getters read these wrapped
        /// results back through .Value.
        /// </summary>
        private readonly CResultCalculator mResultCalculator;
        /// <summary>
        /// Supplies Mampx and Mampy, which the PhiMs and PhiMbx capacities are paired with; its
        /// .Value is read directly, so it must hold values when InternalDesign runs.
        /// </summary>
        private readonly ICombinedForcesMomentAmplificationIntermediateResults97 mMomentAmplification;

        // calculations for Local(x)
        private ISegmentClassification97 mSectionClassificationx = null;
        /// <summary>
        /// Built from a force carrying only Mt; its lambda values go to the t result slots.
        /// </summary>
        private ISegmentClassification97 mSectionClassificationy = null;
        /// <summary>
        /// Built from the same Mr-only force as the x classification; it is not written to the
        /// results arrays and is exposed only through WebClassification.
        /// </summary>
        private ISegmentClassification97 mWebClassification = null;
        /// <summary>
        /// All of these fields stay null until InternalDesign runs, and every design call reassigns
        /// each of them.
        /// </summary>
        private CIntermediateResult mLambasx = null;
        private CIntermediateResult mLambaspx = null;
        private CIntermediateResult mLambasyx = null;
        private CIntermediateResult mFyx = null;
        private CIntermediateResult mZex = null;
        private CIntermediateResult mMsx = null;
        private CIntermediateResult mkt = null;
        private CIntermediateResult mkl = null;
        private CIntermediateResult mkr = null;
        private CIntermediateResult mMo = null;
        private CIntermediateResult mLeBending = null;
        /// <summary>
        /// Largest unbraced length that still counts as full lateral restraint;
        /// HasMemberFullLateralRestraint reads it, so it must exist before the alpha factors are
        /// computed.
        /// </summary>
        private CIntermediateResult mFullLateralRestraintLengthLimit = null;
        /// <summary>
        /// Set to 1 under full lateral restraint, otherwise taken from the force or the design
        /// code; it is stored under ForcesResults rather than the bending results.
        /// </summary>
        private CIntermediateResult mAlpham = null;
        private CIntermediateResult mAlphas = null;
        private CIntermediateResult mMbx = null;
        /// <summary>
        /// Mb recomputed with alpham fixed at 1; it and its phi value are exposed only through
        /// properties, not the results arrays.
        /// </summary>
        private CIntermediateResult mMbxo = null;
        private CIntermediateResult mPhiMbxo = null;
        /// <summary>
        /// A capacity paired with Mampx, unlike mPhiMbxo, which stays an intermediate result.
        /// </summary>
        private CCapacity mPhiMbx = null;
        private CCapacity mPhiMsx = null;

        //calculations for Global(y)
        private CIntermediateResult mLambasy = null;
        private CIntermediateResult mLambaspy = null;
        private CIntermediateResult mLambasyy = null;
        private CIntermediateResult mFyy = null;
        /// <summary>
        /// No member-moment fields exist for y; only the section capacity PhiMsy is computed about
        /// this axis.
        /// </summary>
        private CIntermediateResult mZey = null;
        private CIntermediateResult mMsy = null;
        private CCapacity mPhiMsy = null;

        #region Local

        /// <summary>
        /// These read the x classification, so they can only run after
        /// CalculateSectionClasification has set mSectionClassificationx.
        /// </summary>
        private double? GetLambdasx()
        {
            return mSectionClassificationx.Lambdas;
        }

        private double? GetLambdaspx()
        {
            return mSectionClassificationx.Lambdasp;
        }

        private double? GetLambdasyx()
        {
            return mSectionClassificationx.Lambdasy;
        }

        #endregion

        #region Global

        /// <summary>
        /// Same as the x lambdas, but read from the Mt-based classification.
        /// </summary>
        private double? GetLambdasy()
        {
            return mSectionClassificationy.Lambdas;
        }

        private double? GetLambdaspy()
        {
            return mSectionClassificationy.Lambdasp;
        }

        private double? GetLambdasyy()
        {
            return mSectionClassificationy.Lambdasy;
        }

        #endregion

        /// <summary>
        /// The effective modulus depends on the classification for the same axis, so classification
        /// must run first.
        /// </summary>
        private double? GetZex()
        {
            return GetMember().Zex(mSectionClassificationx);
        }

        private double? GetZey()
        {
            return GetMember().Zey(mSectionClassificationy);
        }

        /// <summary>
        /// Both axes take the same bending yield stress from the member; they are kept as separate
        /// results so that each axis has its own entry.
        /// </summary>
        private double? GetFyx()
        {
            return GetMember().GetFyBending();
        }

        private double? GetFyy()
        {
            return GetMember().GetFyBending();
        }

        /// <summary>
        /// Reads the cached Fy and Ze results, so it must follow their calculation in
        /// CalculateNominalSectionMoments.
        /// </summary>
        private double? GetMsx()
        {
            return GetMember().Ms(mFyx.Value, mZex.Value);
        }

        private double? GetMsy()
        {
            return GetMember().Ms(mFyy.Value, mZey.Value);
        }

        private double? GetPhiMsx()
        {
            return mDesignCode.PhiMs(mMsx.Value);
        }

        private double? GetPhiMsy()
        {
            return mDesignCode.PhiMs(mMsy.Value);
        }

        /// <summary>
        /// Picks the restraint arrangement of the flange at Location, with the top arrangement used
        /// for any other location. It returns true only for FF, FL, LL, FP, PL or PP; FU, PU and
        /// any other value give false.
        /// </summary>
        private bool HasBothEndsRestrained(ELocation Location)
        {
            ERestraintArrangement RestraintArrangement;
            switch (Location)
            {
                case ELocation.Top:
                    RestraintArrangement = GetMember().RestraintArrangementTop;
                    break;
                case ELocation.Bottom:
                    RestraintArrangement = GetMember().RestraintArrangementBottom;
                    break;
                default:
                    RestraintArrangement = GetMember().RestraintArrangementTop;
                    break;
            }
            switch (RestraintArrangement)
            {
                case ERestraintArrangement.FF:
                case ERestraintArrangement.FL:
                case ERestraintArrangement.LL:
                case ERestraintArrangement.FP:
                case ERestraintArrangement.PL:
                case ERestraintArrangement.PP:
                    return true;

                case ERestraintArrangement.FU:
                case ERestraintArrangement.PU:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true at once when the member is flagged as fully laterally restrained. Otherwise
        /// both ends must be restrained and the unbraced length of the chosen flange must not
        /// exceed mFullLateralRestraintLengthLimit. Example: arrangement FF with length 2.0 and
        /// limit 2.5 gives true; arrangement FU gives false whatever the lengths.
        /// </summary>
        private bool HasMemberFullLateralRestraint(ELocation Location, double BetamForRestraintLength)
        {
            if (GetMember().FullLateralRestraint)
            {
                return true;
            }
            else
            {
                if (HasBothEndsRestrained(Location))
                {
                    switch (Location)
                    {
                        case ELocation.Top:
                            return MathEx.IsLessOrEqualThan(GetMember().GetUnbracedLengthBendingTop(),
                                mFullLateralRestraintLengthLimit.Value);

                        case ELocation.Bottom:
                            return MathEx.IsLessOrEqualThan(GetMember().GetUnbracedLengthBendingBot(),
                                mFullLateralRestraintLengthLimit.Value);

                        default:
                            return MathEx.IsLessOrEqualThan(GetMember().GetUnbracedLengthBendingTop(),
                                mFullLateralRestraintLengthLimit.Value);
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        #region Full Lateral Restraint Length Limit

        /// <summary>
        /// Derived from GetForceTransverseLoadt and the M1r and M5r moments of the current force;
        /// it is recomputed on every call.
        /// </summary>
        private double GetBetamForRestraintLength()
        {
            return mDesignCode.BetamForRestraintLength(GetForceTransverseLoadt(), GetForceM1r(), GetForceM5r());
        }

        /// <summary>
        /// Both flanges use the x-axis Fy and Ze, so this needs CalculateNominalSectionMoments to
        /// have run.
        /// </summary>
        private double? GetFullLateralRestraintLengthLimitAtTop()
        {
            return GetMember().FullLateralRestraintLengthLimit(ELocation.Top, mFyx.Value, mZex.Value,
                GetBetamForRestraintLength());
        }

        private double? GetFullLateralRestraintLengthLimitAtBot()
        {
            return GetMember().FullLateralRestraintLengthLimit(ELocation.Bottom, mFyx.Value, mZex.Value,
                GetBetamForRestraintLength());
        }

        #endregion

        #region Moments

        /// <summary>
        /// The three k factors are read per flange and combined in leBending, so they must be
        /// cached before mLeBending.
        /// </summary>
        private double? GetktTop()
        {
            return GetMember().GetktBending(ELocation.Top);
        }

        private double? GetktBot()
        {
            return GetMember().GetktBending(ELocation.Bottom);
        }

        private double? GetklTop()
        {
            return GetMember().GetklBending(ELocation.Top);
        }

        private double? GetklBot()
        {
            return GetMember().GetklBending(ELocation.Bottom);
        }

        private double? GetkrTop()
        {
            return GetMember().GetkrBending(ELocation.Top);
        }

        private double? GetkrBot()
        {
            return GetMember().GetkrBending(ELocation.Bottom);
        }

        /// <summary>
        /// Uses whichever kt, kl and kr were cached for the flange chosen in
        /// CalculateNominalMemberMoments.
        /// </summary>
        private double? GetLeBendingTop()
        {
            return GetMember().leBending(ELocation.Top, mkt.Value, mkl.Value, mkr.Value);
        }

        private double? GetLeBendingBot()
        {
            return GetMember().leBending(ELocation.Bottom, mkt.Value, mkl.Value, mkr.Value);
        }

        /// <summary>
        /// Reads the cached effective length, so mLeBending must be set first; the alphas getters
        /// later read this Mo.
        /// </summary>
        private double? GetMoTop()
        {
            return GetMember().Mo(ELocation.Top, mLeBending.Value);
        }

        private double? GetMoBot()
        {
            return GetMember().Mo(ELocation.Bottom, mLeBending.Value);
        }

        #endregion

        #region Mb

        // Alpha m must be 1 when there is a Full Lateral Restraint
        private double GetAlpham(ELocation Location)
        {
            // A positive alpham supplied with the force is used as is; null, zero or negative
            // values fall through to the design-code formula. Example: a supplied 1.75 is
            // returned, while 0 triggers the calculation.
            if (GetForceAlpham().HasValue)
            {
                if (GetForceAlpham().Value > 0)
                {
                    return GetForceAlpham().Value;
                }
            }

            // With both ends restrained the formula also uses Mmax; with an unrestrained end only
            // M2r, M3r and M4r are used.
            if (HasBothEndsRestrained(Location))
            {
                return mDesignCode.AlphamBothEndsRestrained(GetForceMmax(), GetForceM2r(), GetForceM3r(),
                    GetForceM4r());
            }
            else
            {
                return mDesignCode.AlphamOneEndUnRestrained(GetForceM2r(), GetForceM3r(), GetForceM4r());
            }
        }

        /// <summary>
        /// Full lateral restraint overrides even a positive alpham supplied with the force.
        /// </summary>
        private double? GetAlphamAtTop()
        {
            if (HasMemberFullLateralRestraint(ELocation.Top, GetBetamForRestraintLength()))
            {
                return 1;
            }

            return GetAlpham(ELocation.Top);
        }

        private double? GetAlphamAtBot()
        {
            if (HasMemberFullLateralRestraint(ELocation.Bottom, GetBetamForRestraintLength()))
            {
                return 1;
            }

            return GetAlpham(ELocation.Bottom);
        }

        // Alpha s must be 1 when there is Full Lateral Restraint
        private double? GetAlphasAtTop()
        {
            if (HasMemberFullLateralRestraint(ELocation.Top, GetBetamForRestraintLength()))
            {
                return 1;
            }

            // Both flanges use the x-axis Msx, so top and bottom differ only through the cached Mo
            // and the restraint check.
            return mDesignCode.Alphas(mMsx.Value, mMo.Value);
        }

        // Alpha s must be 1 when there is Full Lateral Restraint
        private double? GetAlphasAtBot()
        {
            if (HasMemberFullLateralRestraint(ELocation.Bottom, GetBetamForRestraintLength()))
            {
                return 1;
            }

            return mDesignCode.Alphas(mMsx.Value, mMo.Value);
        }

        /// <summary>
        /// Combines Msx with the cached alpham and alphas. Under full lateral restraint both are 1,
        /// so Mbx gets the same inputs as Mbxo.
        /// </summary>
        private double? GetMbx()
        {
            return mDesignCode.Mb(mMsx.Value, mAlpham.Value, mAlphas.Value);
        }

        private double? GetPhiMbx()
        {
            return mDesignCode.PhiMb(mMbx.Value);
        }

        #endregion

        #region Mbxo

        /// <summary>
        /// Same as Mbx but with alpham fixed at 1, keeping the flange-specific alphas.
        /// </summary>
        private double? GetMbxo()
        {
            return mDesignCode.Mb(mMsx.Value, 1, mAlphas.Value);
        }

        private double? GetPhiMbxo()
        {
            return mDesignCode.PhiMb(mMbxo.Value);
        }

        #endregion

        /// <summary>
        /// Classifies the section once per axis, and the lambda results are read from each
        /// classification right after it is built.
        /// </summary>
        private void CalculateSectionClasification()
        {
            var Force = new CForce();
            // A zero moment is replaced by 1 so classification always sees a nonzero moment; a
            // nonzero value keeps its sign and size. Example: Mr = 0 gives 1, and Mr = -40 stays
            // -40.
            Force.Mr = MathEx.IsZero(GetForceMr()) ? 1 : GetForceMr();
            mSectionClassificationx = GetMember().SectionClassification(Force);
            mLambasx = mResultCalculator.CalculateIntermediateResult(GetLambdasx);
            mLambaspx = mResultCalculator.CalculateIntermediateResult(GetLambdaspx);
            mLambasyx = mResultCalculator.CalculateIntermediateResult(GetLambdasyx);

            // A separate force carrying only Mt drives the y classification.
            var DummyForce = new CForce();
            DummyForce.Mt = MathEx.IsZero(GetForceMt()) ? 1 : GetForceMt();

            mSectionClassificationy = GetMember().SectionClassification(DummyForce);
            mLambasy = mResultCalculator.CalculateIntermediateResult(GetLambdasy);
            mLambaspy = mResultCalculator.CalculateIntermediateResult(GetLambdaspy);
            mLambasyy = mResultCalculator.CalculateIntermediateResult(GetLambdasyy);

            // The web classification reuses the Mr-only force together with the vertical stress
            // distribution of the current force.
            mWebClassification = GetMember().WebClassification(GetForceVerticalStressDistribution(), Force);
        }

        /// <summary>
        /// Order matters here: Ms reads the Fy and Ze results, and PhiMs reads Ms.
        /// </summary>
        private void CalculateNominalSectionMoments()
        {
            mFyx = mResultCalculator.CalculateIntermediateResult(GetFyx);
            mFyy = mResultCalculator.CalculateIntermediateResult(GetFyy);
            mZex = mResultCalculator.CalculateIntermediateResult(GetZex);
            mZey = mResultCalculator.CalculateIntermediateResult(GetZey);
            mMsx = mResultCalculator.CalculateIntermediateResult(GetMsx);
            mMsy = mResultCalculator.CalculateIntermediateResult(GetMsy);
            // Each section capacity is paired with the amplified moment about its own axis.
            mPhiMsx = mResultCalculator.CalculateCapacity(GetPhiMsx, mMomentAmplification.Mampx.Value);
            mPhiMsy = mResultCalculator.CalculateCapacity(GetPhiMsy, mMomentAmplification.Mampy.Value);
        }

        /// <summary>
        /// The sign of Mr selects the flange: a negative Mr uses bottom values, and zero or
        /// positive uses top. Within each branch the order is fixed (k factors, effective length,
        /// Mo, restraint length limit, then alphas and alpham) because each getter reads results
        /// set above it.
        /// </summary>
        private void CalculateNominalMemberMoments()
        {
            if (MathEx.IsLessThan(GetForceMr(), 0))
            {
                mkl = mResultCalculator.CalculateIntermediateResult(GetklBot);
                mkr = mResultCalculator.CalculateIntermediateResult(GetkrBot);
                mkt = mResultCalculator.CalculateIntermediateResult(GetktBot);
                mLeBending = mResultCalculator.CalculateIntermediateResult(GetLeBendingBot);
                mMo = mResultCalculator.CalculateIntermediateResult(GetMoBot);
                mFullLateralRestraintLengthLimit =
                    mResultCalculator.CalculateIntermediateResult(GetFullLateralRestraintLengthLimitAtBot);
                mAlphas = mResultCalculator.CalculateIntermediateResult(GetAlphasAtBot);
                mAlpham = mResultCalculator.CalculateIntermediateResult(GetAlphamAtBot);
            }
            else
            {
                mkl = mResultCalculator.CalculateIntermediateResult(GetklTop);
                mkr = mResultCalculator.CalculateIntermediateResult(GetkrTop);
                mkt = mResultCalculator.CalculateIntermediateResult(GetktTop);
                mLeBending = mResultCalculator.CalculateIntermediateResult(GetLeBendingTop);
                mMo = mResultCalculator.CalculateIntermediateResult(GetMoTop);
                mFullLateralRestraintLengthLimit =
                    mResultCalculator.CalculateIntermediateResult(GetFullLateralRestraintLengthLimitAtTop);
                mAlphas = mResultCalculator.CalculateIntermediateResult(GetAlphasAtTop);
                mAlpham = mResultCalculator.CalculateIntermediateResult(GetAlphamAtTop);
            }

            // The Mb results read mAlpham and mAlphas, so they come after the branch; PhiMbx is
            // paired with Mampx, while PhiMbxo stays an intermediate result.
            mMbx = mResultCalculator.CalculateIntermediateResult(GetMbx);
            mMbxo = mResultCalculator.CalculateIntermediateResult(GetMbxo);
            mPhiMbx = mResultCalculator.CalculateCapacity(GetPhiMbx, mMomentAmplification.Mampx.Value);
            mPhiMbxo = mResultCalculator.CalculateIntermediateResult(GetPhiMbxo);
        }

        /// <summary>
        /// Only stores its dependencies; nothing is calculated until InternalDesign runs.
        /// </summary>
        public CDesignerBending97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, M Member,
            CForce Force, ICombinedForcesMomentAmplificationIntermediateResults97 MomentAmplification)
            : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMomentAmplification = MomentAmplification;
        }

        protected override void InternalDesign()
        {
            CalculateSectionClasification();

            CalculateNominalSectionMoments();

            CalculateNominalMemberMoments();
        }

        /// <summary>
        /// Copies the cached results into slot Index of each array, x-axis values into the r
        /// entries and y-axis values into the t entries. It must run after InternalDesign, because
        /// the classifications are dereferenced here.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults97 Results, int Index)
        {
            Results.BendingCapacities.PhiMbr[Index] = mPhiMbx;
            Results.BendingCapacities.PhiMsr[Index] = mPhiMsx;
            Results.BendingCapacities.PhiMst[Index] = mPhiMsy;
            Results.BendingIntermediateResults.SlendernessClassificationr[Index] =
                mSectionClassificationx.SlendernessClassification;
            Results.BendingIntermediateResults.SlendernessClassificationt[Index] =
                mSectionClassificationy.SlendernessClassification;
            Results.BendingIntermediateResults.Lambdasr[Index] = mLambasx;
            Results.BendingIntermediateResults.Lambdaspr[Index] = mLambaspx;
            Results.BendingIntermediateResults.Lambdasyr[Index] = mLambasyx;
            Results.BendingIntermediateResults.FyrBending[Index] = mFyx;
            Results.BendingIntermediateResults.Zer[Index] = mZex;
            Results.BendingIntermediateResults.Msr[Index] = mMsx;
            Results.BendingIntermediateResults.kt[Index] = mkt;
            Results.BendingIntermediateResults.kl[Index] = mkl;
            Results.BendingIntermediateResults.kr[Index] = mkr;
            Results.BendingIntermediateResults.Mo[Index] = mMo;
            Results.BendingIntermediateResults.LeBending[Index] = mLeBending;
            Results.BendingIntermediateResults.FullLateralRestraintLengthLimit[Index] = mFullLateralRestraintLengthLimit;
            Results.ForcesResults.Alpham[Index] = mAlpham;
            Results.BendingIntermediateResults.Alphas[Index] = mAlphas;
            Results.BendingIntermediateResults.Mbr[Index] = mMbx;
            Results.BendingIntermediateResults.Lambdast[Index] = mLambasy;
            Results.BendingIntermediateResults.Lambdaspt[Index] = mLambaspy;
            Results.BendingIntermediateResults.Lambdasyt[Index] = mLambasyy;
            Results.BendingIntermediateResults.FytBending[Index] = mFyy;
            Results.BendingIntermediateResults.Zet[Index] = mZey;
            Results.BendingIntermediateResults.Mst[Index] = mMsy;
        }

        /// <summary>
        /// These read fields filled by InternalDesign; before that run, the slenderness properties
        /// throw a NullReferenceException and the others return null.
        /// </summary>
        public ESlendernessClassification SlendernessClassificationx => mSectionClassificationx.SlendernessClassification;
        public ESlendernessClassification SlendernessClassificationy => mSectionClassificationy.SlendernessClassification;
        public ISegmentClassification97 WebClassification => mWebClassification;

        public CIntermediateResult Msx => mMsx;
        public CIntermediateResult Mbx => mMbx;
        public CIntermediateResult Msy => mMsy;

        public CIntermediateResult PhiMbxo => mPhiMbxo;
        public CIntermediateResult Mbxo => mMbxo;

        public CCapacity PhiMbx => mPhiMbx;
        public CCapacity PhiMsx => mPhiMsx;
        public CCapacity PhiMsy => mPhiMsy;
        public CIntermediateResult Kl => mkl;
    }
}
