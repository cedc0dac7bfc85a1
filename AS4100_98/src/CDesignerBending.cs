/*
 * Computes a member's bending capacities about its x and y axes and writes them into a design
 * results object. Design runs the moment amplification designer first. It then classifies the
 * section for each axis and derives the nominal section moments and their factored capacities.
 * Last, it derives the lateral-torsional member moment about x for the flange chosen by the sign
 * of Mr. Each stage stores values in fields through the result calculator, and later stages read
 * those fields' Value, so the stages must run in that order. AssignResults copies the stored
 * values to one index of the results and needs Design to have run first.
 */
using System;
using ASSteelDesignLibrary;
using SteelDesignLibrary;
using MathExtensions;

namespace AS4100_98
{
    /// <summary>
    /// Fields ending in x are written to the results named with r, and fields ending in y to those
    /// named with t.
    /// </summary>
    internal class CDesignerBending<M> : CDesigner<M> where M : CMember
    {
        private readonly IDesignCode mDesignCode;
        private readonly IResultCalculator mResultCalculator;
        /// <summary>
        /// Designed as the first step of Design and assigned first in AssignResults; its Mampx and
        /// Mampy are the design actions paired with the capacities computed here.
        /// </summary>
        private readonly CDesignerMomentAmplification<M> mMomentAmplification;

        /// <summary>
        /// Set by CalculateSectionClasification and null until Design runs, so the getters that
        /// read them throw before then.
        /// </summary>
        private ISegmentClassification mSectionClassificationx;
        private ISegmentClassification mSectionClassificationy;
        private ISegmentClassification mWebClassification;

        // x
        private IIntermediateResult mLambasx;
        private IIntermediateResult mLambaspx;
        private IIntermediateResult mLambasyx;
        private IIntermediateResult mFyx;
        private IIntermediateResult mZex;
        private IIntermediateResult mMsx;

        /// <summary>
        /// One set of member-moment values for whichever flange CalculateNominalMemberMoments
        /// selects from the sign of Mr, not one set per flange.
        /// </summary>
        private IIntermediateResult mkt;
        private IIntermediateResult mkl;
        private IIntermediateResult mkr;
        private IIntermediateResult mMo;
        private IIntermediateResult mLeBending;
        private IIntermediateResult mFullLateralRestraintLengthLimit;

        private IIntermediateResult mAlpham;
        private IIntermediateResult mAlphas;
        
        private IIntermediateResult mMbx;
        private IIntermediateResult mMbxo;
        
        private IIntermediateResult mPhiMbxo;
        private ICapacity mPhiMbx;
        private ICapacity mPhiMsx;

        // y
        private IIntermediateResult mLambasy;
        private IIntermediateResult mLambaspy;
        private IIntermediateResult mLambasyy;
        private IIntermediateResult mFyy;
        private IIntermediateResult mZey;
        private IIntermediateResult mMsy;

        /// <summary>
        /// About y only the section capacity is computed; no member buckling values exist for this
        /// axis.
        /// </summary>
        private ICapacity mPhiMsy;

        private Double? GetLambdasx()
        {
            return mSectionClassificationx.Lambdas;
        }

        private Double? GetLambdaspx()
        {
            return mSectionClassificationx.Lambdasp;
        }

        private Double? GetLambdasyx()
        {
            return mSectionClassificationx.Lambdasy;
        }

        private Double? GetLambdasy()
        {
            return mSectionClassificationy.Lambdas;
        }

        private Double? GetLambdaspy()
        {
            return mSectionClassificationy.Lambdasp;
        }

        private Double? GetLambdasyy()
        {
            return mSectionClassificationy.Lambdasy;
        }

        private Double? GetZex()
        {
            // The effective modulus depends on the x classification, so
            // CalculateSectionClasification must have run first.
            return GetMember().Zex(mSectionClassificationx);
        }

        private Double? GetZey()
        {
            return GetMember().Zey(mSectionClassificationy);
        }

        private Double? GetFyx()
        {
            return GetMember().GetFyBending();
        }

        /// <summary>
        /// Same source as GetFyx, so both axes use the same bending yield stress.
        /// </summary>
        private Double? GetFyy()
        {
            return GetMember().GetFyBending();
        }

        private Double? GetMsx()
        {
            // Reads mFyx and mZex, which CalculateNominalSectionMoments computes just before this.
            return GetMember().Ms(mFyx.Value, mZex.Value);
        }

        private Double? GetMsy()
        {
            return GetMember().Ms(mFyy.Value, mZey.Value);
        }

        private Double? GetPhiMsx()
        {
            return mDesignCode.PhiMs(mMsx.Value);
        }

        private Double? GetPhiMsy()
        {
            return mDesignCode.PhiMs(mMsy.Value);
        }

        /// <summary>
        /// Takes the top or bottom restraint arrangement, with any other location using the top
        /// one. FF, FL, LL, FP, PL and PP count as both ends restrained; FU, PU and any unlisted
        /// arrangement give false.
        /// </summary>
        private Boolean HasBothEndsRestrained(ELocation Location)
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
            }

            return false;
        }

        /// <summary>
        /// Full restraint is either declared on the member, or holds when both ends are restrained
        /// and that flange's unbraced length does not exceed mFullLateralRestraintLengthLimit. That
        /// limit must therefore be calculated before this is called. Example: an unbraced length of
        /// 3.0 with a limit of 3.2 counts as fully restrained, but 3.5 does not.
        /// </summary>
        private Boolean HasMemberFullLateralRestraint(ELocation Location, Double BetamForRestraintLength)
        {
            if (GetMember().FullLateralRestraint)
            {
                return true;
            }

            if (HasBothEndsRestrained(Location))
            {
                switch (Location)
                {
                    case ELocation.Bottom:
                        return MathEx.IsLessOrEqualThan(GetMember().GetUnbracedLengthBendingBot(), mFullLateralRestraintLengthLimit.Value);
                    default:
                        return MathEx.IsLessOrEqualThan(GetMember().GetUnbracedLengthBendingTop(), mFullLateralRestraintLengthLimit.Value);
                }
            }

            return false;
        }

        private Double GetBetamForRestraintLength()
        {
            // Built from the force's transverse load value and its M1r and M5r moments.
            return mDesignCode.BetamForRestraintLength(GetForceTransverseLoadt(), GetForceM1r(), GetForceM5r());
        }

        private Double? GetFullLateralRestraintLengthLimitAtTop()
        {
            // Uses the x-axis yield stress and modulus, so it depends on
            // CalculateNominalSectionMoments having run.
            return GetMember().FullLateralRestraintLengthLimit(ELocation.Top, mFyx.Value, mZex.Value, GetBetamForRestraintLength());
        }

        private Double? GetFullLateralRestraintLengthLimitAtBot()
        {
            return GetMember().FullLateralRestraintLengthLimit(ELocation.Bottom, mFyx.Value, mZex.Value, GetBetamForRestraintLength());
        }

        private Double? GetktTop()
        {
            return GetMember().GetktBending(ELocation.Top);
        }

        private Double? GetktBot()
        {
            return GetMember().GetktBending(ELocation.Bottom);
        }

        private Double? GetklTop()
        {
            return GetMember().klBending(ELocation.Top);
        }

        private Double? GetklBot()
        {
            return GetMember().klBending(ELocation.Bottom);
        }

        private Double? GetkrTop()
        {
            return GetMember().krBending(ELocation.Top);
        }

        private Double? GetkrBot()
        {
            return GetMember().krBending(ELocation.Bottom);
        }

        private Double? GetLeBendingTop()
        {
            // Combines the kt, kl and kr already stored, so all three must be computed before the
            // effective length.
            return GetMember().leBending(ELocation.Top, mkt.Value, mkl.Value, mkr.Value);
        }

        private Double? GetLeBendingBot()
        {
            return GetMember().leBending(ELocation.Bottom, mkt.Value, mkl.Value, mkr.Value);
        }

        private Double? GetMoTop()
        {
            // Uses the stored effective length, so GetLeBendingTop or GetLeBendingBot must have
            // run first.
            return GetMember().Mo(ELocation.Top, mLeBending.Value);
        }

        private Double? GetMoBot()
        {
            return GetMember().Mo(ELocation.Bottom, mLeBending.Value);
        }

        /// <summary>
        /// A value given on the force overrides the calculation. Otherwise the design code uses
        /// Mmax with M2r to M4r when both ends are restrained, and only M2r to M4r when an end is
        /// unrestrained.
        /// </summary>
        private Double GetAlpham(ELocation Location)
        {
            if (GetForceAlpham().HasValue)
            {
                return GetForceAlpham().Value;
            }

            if (HasBothEndsRestrained(Location))
            {
                return mDesignCode.AlphamBothEndsRestrained(GetForceMmax(), GetForceM2r(), GetForceM3r(), GetForceM4r());
            }
            
            return mDesignCode.AlphamOneEndUnRestrained(GetForceM2r(), GetForceM3r(), GetForceM4r());
        }

        private Double? GetAlphamAtTop()
        {
            // A fully restrained flange returns 1.0 before any forced alpha_m is consulted, so a
            // forced value has no effect in that case.
            if (HasMemberFullLateralRestraint(ELocation.Top, GetBetamForRestraintLength()))
            {
                return 1.0;
            }

            return GetAlpham(ELocation.Top);
        }

        private Double? GetAlphamAtBot()
        {
            if (HasMemberFullLateralRestraint(ELocation.Bottom, GetBetamForRestraintLength()))
            {
                return 1.0;
            }

            return GetAlpham(ELocation.Bottom);
        }

        private Double? GetAlphasAtTop()
        {
            if (HasMemberFullLateralRestraint(ELocation.Top, GetBetamForRestraintLength()))
            {
                return 1.0;
            }

            // Uses the stored Mo, which already belongs to the selected flange; the top and bottom
            // versions differ here only through the restraint check.
            return mDesignCode.Alphas(mMsx.Value, mMo.Value);
        }

        private Double? GetAlphasAtBot()
        {
            if (HasMemberFullLateralRestraint(ELocation.Bottom, GetBetamForRestraintLength()))
            {
                return 1.0;
            }

            return mDesignCode.Alphas(mMsx.Value, mMo.Value);
        }

        private Double? GetMbx()
        {
            // Member moment from the x section moment combined with the stored alpha_m and
            // alpha_s.
            return mDesignCode.Mb(mMsx.Value, mAlpham.Value, mAlphas.Value);
        }

        private Double? GetPhiMbx()
        {
            return mDesignCode.PhiMb(mMbx.Value);
        }

        private Double? GetMbxo()
        {
            // Same as GetMbx but with alpha_m fixed at 1.0, so Mbxo differs from Mbx whenever the
            // stored alpha_m is not 1.0.
            return mDesignCode.Mb(mMsx.Value, 1.0, mAlphas.Value);
        }

        private Double? GetPhiMbxo()
        {
            return mDesignCode.PhiMb(mMbxo.Value);
        }

        private void CalculateSectionClasification()
        {
            IForce CheckForce = new CForce();
            // A zero Mr is replaced by 1.0, so classification always receives a nonzero moment
            // about x. Any other value, negative ones included, passes unchanged; for example 0
            // becomes 1.0 and -25 stays -25.
            CheckForce.Mr = MathEx.IsZero(GetForceMr()) ? 1.0 : GetForceMr();

            mSectionClassificationx = GetMember().SectionClassification(CheckForce);
            mLambasx = mResultCalculator.CalculateIntermediateResult(GetLambdasx);
            mLambaspx = mResultCalculator.CalculateIntermediateResult(GetLambdaspx);
            mLambasyx = mResultCalculator.CalculateIntermediateResult(GetLambdasyx);

            IForce CheckForcey = new CForce();
            // The same substitution applies to Mt, in a separate force, so the y classification
            // sees only the t moment.
            CheckForcey.Mt = MathEx.IsZero(GetForceMt()) ? 1.0 : GetForceMt();

            mSectionClassificationy = GetMember().SectionClassification(CheckForcey);
            mLambasy = mResultCalculator.CalculateIntermediateResult(GetLambdasy);
            mLambaspy = mResultCalculator.CalculateIntermediateResult(GetLambdaspy);
            mLambasyy = mResultCalculator.CalculateIntermediateResult(GetLambdasyy);

            // The web is classified with the force's vertical stress distribution and the x check
            // force, not the y one.
            mWebClassification = GetMember().WebClassification(GetForceVerticalStressDistribution(), CheckForce);
        }

        private void CalculateNominalSectionMoments()
        {
            // Yield stress and modulus are computed before Ms, because GetMsx and GetMsy read
            // their stored values.
            mFyx = mResultCalculator.CalculateIntermediateResult(GetFyx);
            mFyy = mResultCalculator.CalculateIntermediateResult(GetFyy);

            mZex = mResultCalculator.CalculateIntermediateResult(GetZex);
            mZey = mResultCalculator.CalculateIntermediateResult(GetZey);

            mMsx = mResultCalculator.CalculateIntermediateResult(GetMsx);
            mMsy = mResultCalculator.CalculateIntermediateResult(GetMsy);

            // Each capacity is paired with the amplified design moment from the moment
            // amplification designer, which Design runs beforehand.
            mPhiMsx = mResultCalculator.CalculateCapacity(GetPhiMsx, mMomentAmplification.Mampx.Value);
            mPhiMsy = mResultCalculator.CalculateCapacity(GetPhiMsy, mMomentAmplification.Mampy.Value);
        }

        private void CalculateNominalMemberMoments()
        {
            // A negative Mr selects bottom-flange values; zero or positive selects the top. For
            // example, Mr = -40 takes the Bot getters and Mr = 0 takes the Top ones.
            if (MathEx.IsLessThan(GetForceMr(), 0.0))
            {
                // The order is required: kl, kr and kt feed the effective length, which feeds Mo,
                // and the restraint length limit must exist before alpha_s and alpha_m test for
                // full restraint.
                mkl = mResultCalculator.CalculateIntermediateResult(GetklBot);
                mkr = mResultCalculator.CalculateIntermediateResult(GetkrBot);
                mkt = mResultCalculator.CalculateIntermediateResult(GetktBot);
                mLeBending = mResultCalculator.CalculateIntermediateResult(GetLeBendingBot);
                mMo = mResultCalculator.CalculateIntermediateResult(GetMoBot);
                mFullLateralRestraintLengthLimit = mResultCalculator.CalculateIntermediateResult(GetFullLateralRestraintLengthLimitAtBot);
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
                mFullLateralRestraintLengthLimit = mResultCalculator.CalculateIntermediateResult(GetFullLateralRestraintLengthLimitAtTop);
                mAlphas = mResultCalculator.CalculateIntermediateResult(GetAlphasAtTop);
                mAlpham = mResultCalculator.CalculateIntermediateResult(GetAlphamAtTop);
            }

            // Both moments read mMsx and mAlphas, and Mbx also reads mAlpham, all stored by the
            // branch above.
            mMbx = mResultCalculator.CalculateIntermediateResult(GetMbx);
            mMbxo = mResultCalculator.CalculateIntermediateResult(GetMbxo);

            // Only PhiMbx becomes a capacity checked against Mampx; PhiMbxo is kept as an
            // intermediate result.
            mPhiMbx = mResultCalculator.CalculateCapacity(GetPhiMbx, mMomentAmplification.Mampx.Value);
            mPhiMbxo = mResultCalculator.CalculateIntermediateResult(GetPhiMbxo);
        }

        /// <summary>
        /// The design code is kept both here and in the base, so the private getters can call its
        /// formulas directly.
        /// </summary>
        public CDesignerBending(IDesignCode DesignCode, IResultCalculator ResultCalculator, M Member, IForce Force, CDesignerMomentAmplification<M> MomentAmplification) : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
            mMomentAmplification = MomentAmplification;
        }

        public override void Design()
        {
            // Must run first, because the capacities below read its Mampx and Mampy.
            mMomentAmplification.Design();

            // Classification, then section moments, then member moments: each step reads fields
            // set by the one before.
            CalculateSectionClasification();
            CalculateNominalSectionMoments();
            CalculateNominalMemberMoments();
        }

        public override void AssignResults(IMemberDesignResults Results, Int32 Index)
        {
            // Requires Design to have run, since it reads the classifications'
            // SlendernessClassification.
            mMomentAmplification.AssignResults(Results, Index);

            Results.BendingCapacities.PhiMbr[Index] = mPhiMbx;
            Results.BendingCapacities.PhiMsr[Index] = mPhiMsx;
            Results.BendingCapacities.PhiMst[Index] = mPhiMsy;
            
            Results.BendingIntermediateResults.SlendernessClassificationr[Index] = mSectionClassificationx.SlendernessClassification;
            Results.BendingIntermediateResults.SlendernessClassificationt[Index] = mSectionClassificationy.SlendernessClassification;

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

            // alpha_m is written to the forces results, unlike the other bending values.
            Results.ForcesResults.Alpham[Index] = mAlpham;
            Results.BendingIntermediateResults.Alphas[Index] = mAlphas;
            
            // Mbxo, PhiMbxo and the web classification are not written to the results; they are
            // reachable only through the properties below.
            Results.BendingIntermediateResults.Mbr[Index] = mMbx;

            Results.BendingIntermediateResults.Lambdast[Index] = mLambasy;
            Results.BendingIntermediateResults.Lambdaspt[Index] = mLambaspy;
            Results.BendingIntermediateResults.Lambdasyt[Index] = mLambasyy;
            Results.BendingIntermediateResults.FytBending[Index] = mFyy;
            Results.BendingIntermediateResults.Zet[Index] = mZey;
            Results.BendingIntermediateResults.Mst[Index] = mMsy;
        }

        /// <summary>
        /// This and the properties below return null until Design has run.
        /// </summary>
        public IIntermediateResult Msx
        {
            get { return mMsx; }
        }

        public IIntermediateResult Mbx
        {
            get { return mMbx; }
        }

        public IIntermediateResult Msy
        {
            get { return mMsy; }
        }

        public IIntermediateResult PhiMbxo
        {
            get { return mPhiMbxo; }
        }

        public IIntermediateResult Mbxo
        {
            get { return mMbxo; }
        }

        public ICapacity PhiMbx
        {
            get { return mPhiMbx; }
        }

        public ICapacity PhiMsx
        {
            get { return mPhiMsx; }
        }

        public ICapacity PhiMsy
        {
            get { return mPhiMsy; }
        }

        public ISegmentClassification SectionClassificationx
        {
            get { return mSectionClassificationx; }
        }

        public ISegmentClassification SectionClassificationy
        {
            get { return mSectionClassificationy; }
        }

        public ISegmentClassification WebClassification
        {
            get { return mWebClassification; }
        }
    }
}
