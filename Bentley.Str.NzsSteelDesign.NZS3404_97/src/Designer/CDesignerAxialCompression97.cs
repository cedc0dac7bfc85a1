/*
 * Works out a steel member's axial compression capacities: a section capacity PhiNs and member
 * capacities PhiNcx and PhiNcy, each built from a chain of intermediate results. Every value comes
 * from handing a private getter to the shared result calculator. Each getter reads the .Value of
 * fields filled earlier, so the order of assignments inside the two Calculate methods is the
 * dependency order. InternalDesign runs the section stage first because the member stage reuses
 * its yield stress, tensile strength, minimum gross area and Ns. InternalAssignResults then copies
 * the stored values into the results at one index, and the public properties expose capacities and
 * form factors through the combined-forces interface.
 */
using Bentley.Str.NzsSteelDesign.NZS3404_97.DesignCode;
using Bentley.Str.NzsSteelDesign.NZS3404_97.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Str.NzsSteelDesign.NZS3404_97.Designer
{
    internal class CDesignerAxialCompression97<M> : CDesigner<M, IMemberDesignResults97>, ICombinedForcesAxialCompressionCapacities97 where M : CMember97
    {
        #region Fields

        /// <summary>
        /// Same object that is passed to the base constructor, kept here with its IDesignCode97
        /// type so the code formulas (PhiNs, Lambda, EpsilonFactor, Alphac, Nc, PhiNc) can be
        /// called directly.
        /// </summary>
        private readonly IDesignCode97 mDesignCode;
        /// <summary>
        /// Every intermediate result and capacity in this class is produced through this
        /// calculator; the instance is supplied by the caller and not created here.
        /// </summary>
        private readonly CResultCalculator mResultCalculator;

        /// <summary>
        /// These stay null until InternalDesign has run, and the public properties return them as
        /// they are.
        /// </summary>
        private CCapacity mPhiNs;
        private CCapacity mPhiNcx;
        private CCapacity mPhiNcy;

        /// <summary>
        /// Fields with an Nc suffix come from the member's minimum-area methods and feed only the
        /// member capacity; their plain partners feed the section capacity Ns.
        /// </summary>
        private CIntermediateResult mAn;
        private CIntermediateResult mAnNc;
        private CIntermediateResult mAe;
        private CIntermediateResult mAeNc;
        private CIntermediateResult mAg;
        private CIntermediateResult mAgNc;
        private CIntermediateResult mkfNs;
        private CIntermediateResult mkfNc;
        private CIntermediateResult mFyCompression;
        private CIntermediateResult mFuCompression;
        private CIntermediateResult mNs;
        private CIntermediateResult mNsNc;
        /// <summary>
        /// The x and y quantities go through identical formulas with their own axis inputs;
        /// InternalAssignResults stores x in the r slots and y in the t slots.
        /// </summary>
        private CIntermediateResult mkex;
        private CIntermediateResult mkey;
        private CIntermediateResult mLeCompressionx;
        private CIntermediateResult mLeCompressiony;
        private CIntermediateResult mAlphab;
        private CIntermediateResult mLambdanx;
        private CIntermediateResult mLambdany;
        private CIntermediateResult mLambdax;
        private CIntermediateResult mLambday;
        private CIntermediateResult mEpsilonx;
        private CIntermediateResult mEpsilony;
        private CIntermediateResult mAlphacx;
        private CIntermediateResult mAlphacy;
        private CIntermediateResult mNcx;
        private CIntermediateResult mNcy;

        #endregion


        #region Private Methods

        /// <summary>
        /// Reads mFyCompression and mFuCompression, so it must run only after both have been
        /// computed.
        /// </summary>
        private double? GetAn()
        {
            return GetMember().NetAreaForCompression(mFyCompression.Value, mFuCompression.Value);
        }

        private double? GetAnNc()
        {
            return GetMember().MinimumNetAreaForCompression(mFyCompression.Value, mFuCompression.Value);
        }

        private double? GetAg()
        {
            return GetMember().SectionGrossArea();
        }

        private double? GetAgNc()
        {
            return GetMember().MinimumGrossSectionArea();
        }

        private double? GetAe()
        {
            return GetMember().EffectiveArea();
        }

        private double? GetAeNc()
        {
            return GetMember().MinimumEffectiveArea();
        }

        /// <summary>
        /// Mixes stages: mAgNc is set during the section stage and mAeNc during the member stage,
        /// so both stages must have reached those lines first.
        /// </summary>
        private double? GetkfNc()
        {
            return GetMember().kf(mAeNc.Value, mAgNc.Value);
        }

        private double? GetkfNs()
        {
            return GetMember().kf(mAe.Value, mAg.Value);
        }

        private double? GetFy()
        {
            return GetMember().GetFyCompression();
        }

        private double? GetFu()
        {
            return GetMember().GetFuCompression();
        }

        /// <summary>
        /// Ns depends on three earlier results, kf from the effective and gross areas, the net area
        /// An and the yield stress, so all three must already be set.
        /// </summary>
        private double? GetNs()
        {
            return GetMember().Ns(mkfNs.Value, mAn.Value, mFyCompression.Value);
        }

        /// <summary>
        /// Same member formula as GetNs but with the minimum-area inputs; its result is used only
        /// by the Ncx and Ncy steps.
        /// </summary>
        private double? GetNsNc()
        {
            return GetMember().Ns(mkfNc.Value, mAnNc.Value, mFyCompression.Value);
        }

        private double? GetPhiNs()
        {
            return mDesignCode.PhiNs(mNs.Value);
        }

        private double? Getkex()
        {
            return GetMember().Getkex();
        }

        private double? Getkey()
        {
            return GetMember().Getkey();
        }

        private double? GetleCompressionx()
        {
            return GetMember().leCompressionx(mkex.Value);
        }

        private double? GetleCompressiony()
        {
            return GetMember().leCompressiony(mkey.Value);
        }

        private double? GetAlphab()
        {
            return GetMember().Alphab(mkfNc.Value);
        }

        /// <summary>
        /// Slenderness uses the section-stage mNs together with the member-stage kfNc, and does not
        /// use mNsNc.
        /// </summary>
        private double? GetLambdanx()
        {
            return GetMember().Lambdanx(mLeCompressionx.Value, mkfNc.Value, mNs.Value);
        }

        private double? GetLambdany()
        {
            return GetMember().Lambdany(mLeCompressiony.Value, mkfNc.Value, mNs.Value);
        }

        /// <summary>
        /// Both axes share the single Alphab value; only the slenderness input differs between x
        /// and y.
        /// </summary>
        private double? GetLambdax()
        {
            return mDesignCode.Lambda(mLambdanx.Value, mAlphab.Value);
        }

        private double? GetLambday()
        {
            return mDesignCode.Lambda(mLambdany.Value, mAlphab.Value);
        }

        /// <summary>
        /// Per axis the chain runs Lambda, then EpsilonFactor, then Alphac, which needs both
        /// Epsilon and Lambda.
        /// </summary>
        private double? GetEpsilonx()
        {
            return mDesignCode.EpsilonFactor(mLambdax.Value);
        }

        private double? GetEpsilony()
        {
            return mDesignCode.EpsilonFactor(mLambday.Value);
        }

        private double? GetAlphacx()
        {
            return mDesignCode.Alphac(mEpsilonx.Value, mLambdax.Value);
        }

        private double? GetAlphacy()
        {
            return mDesignCode.Alphac(mEpsilony.Value, mLambday.Value);
        }

        /// <summary>
        /// Both axis capacities scale the same NsNc by their own Alphac, so the weaker axis is the
        /// one with the smaller Alphac.
        /// </summary>
        private double? GetNcx()
        {
            return mDesignCode.Nc(mNsNc.Value, mAlphacx.Value);
        }

        private double? GetNcy()
        {
            return mDesignCode.Nc(mNsNc.Value, mAlphacy.Value);
        }

        private double? GetPhiNcx()
        {
            return mDesignCode.PhiNc(mNcx.Value);
        }

        private double? GetPhiNcy()
        {
            return mDesignCode.PhiNc(mNcy.Value);
        }

        /// <summary>
        /// Order matters: Fy and Fu feed An, Ag and Ae feed kfNs, and Ns needs kfNs, An and Fy.
        /// mAgNc is computed here although only the member stage reads it.
        /// </summary>
        private void CalculateNominalSectionCapacity()
        {
            mFyCompression = mResultCalculator.CalculateIntermediateResult(GetFy);
            mFuCompression = mResultCalculator.CalculateIntermediateResult(GetFu);
            mAg = mResultCalculator.CalculateIntermediateResult(GetAg);
            mAgNc = mResultCalculator.CalculateIntermediateResult(GetAgNc);
            mAn = mResultCalculator.CalculateIntermediateResult(GetAn);
            mAe = mResultCalculator.CalculateIntermediateResult(GetAe, true);
            mkfNs = mResultCalculator.CalculateIntermediateResult(GetkfNs);
            mNs = mResultCalculator.CalculateIntermediateResult(GetNs);
            // The capacity is computed last and paired with the compressive force from
            // GetForcePsCompression as its demand.
            mPhiNs = mResultCalculator.CalculateCapacity(GetPhiNs, GetForcePsCompression());
        }

        /// <summary>
        /// Must run after CalculateNominalSectionCapacity, because its getters read mFyCompression,
        /// mFuCompression, mAgNc and mNs from that stage.
        /// </summary>
        private void CalculateNominalMemberCapacity()
        {
            mkex = mResultCalculator.CalculateIntermediateResult(Getkex);
            mkey = mResultCalculator.CalculateIntermediateResult(Getkey);
            mLeCompressionx = mResultCalculator.CalculateIntermediateResult(GetleCompressionx);
            mLeCompressiony = mResultCalculator.CalculateIntermediateResult(GetleCompressiony);
            // mAeNc must come before mkfNc, and mkfNc before Alphab and both slenderness values,
            // which read it.
            mAeNc = mResultCalculator.CalculateIntermediateResult(GetAeNc, true);
            mkfNc = mResultCalculator.CalculateIntermediateResult(GetkfNc);
            mAlphab = mResultCalculator.CalculateIntermediateResult(GetAlphab);
            mLambdanx = mResultCalculator.CalculateIntermediateResult(GetLambdanx);
            mLambdany = mResultCalculator.CalculateIntermediateResult(GetLambdany);
            mLambdax = mResultCalculator.CalculateIntermediateResult(GetLambdax);
            mLambday = mResultCalculator.CalculateIntermediateResult(GetLambday);
            mEpsilonx = mResultCalculator.CalculateIntermediateResult(GetEpsilonx);
            mEpsilony = mResultCalculator.CalculateIntermediateResult(GetEpsilony);
            mAlphacx = mResultCalculator.CalculateIntermediateResult(GetAlphacx);
            mAlphacy = mResultCalculator.CalculateIntermediateResult(GetAlphacy);
            // AnNc is computed late because only NsNc needs it, but it must still come before
            // mNsNc.
            mAnNc = mResultCalculator.CalculateIntermediateResult(GetAnNc);
            mNsNc = mResultCalculator.CalculateIntermediateResult(GetNsNc);
            mNcx = mResultCalculator.CalculateIntermediateResult(GetNcx);
            mNcy = mResultCalculator.CalculateIntermediateResult(GetNcy);
            // Both axis capacities are checked against the same compressive force.
            mPhiNcx = mResultCalculator.CalculateCapacity(GetPhiNcx, GetForcePsCompression());
            mPhiNcy = mResultCalculator.CalculateCapacity(GetPhiNcy, GetForcePsCompression());
        }

        #endregion
        

        #region Constructor

        /// <summary>
        /// The constructor only stores dependencies; no calculation happens until InternalDesign is
        /// called.
        /// </summary>
        public CDesignerAxialCompression97(IDesignCode97 DesignCode, CResultCalculator ResultCalculator, M Member,
            CForce Force) : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }

        #endregion


        protected override void InternalDesign()
        {
            CalculateNominalSectionCapacity();
            CalculateNominalMemberCapacity();
        }

        /// <summary>
        /// x values go to the r slots and y values to the t slots. Only the section-stage mkfNs is
        /// written to kf. Ag and the Nc-suffixed areas, kfNc and NsNc are not written, and kfNc is
        /// reachable only through the KfNc property.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults97 Results, int Index)
        {
            Results.AxialCompressionCapacities.PhiNs[Index] = mPhiNs;
            Results.AxialCompressionCapacities.PhiNcr[Index] = mPhiNcx;
            Results.AxialCompressionCapacities.PhiNct[Index] = mPhiNcy;
            Results.AxialCompressionIntermediateResults.An[Index] = mAn;
            Results.AxialCompressionIntermediateResults.Ae[Index] = mAe;
            Results.AxialCompressionIntermediateResults.kf[Index] = mkfNs;
            Results.AxialCompressionIntermediateResults.FyCompression[Index] = mFyCompression;
            Results.AxialCompressionIntermediateResults.FuCompression[Index] = mFuCompression;
            Results.AxialCompressionIntermediateResults.Ns[Index] = mNs;
            Results.AxialCompressionIntermediateResults.ker[Index] = mkex;
            Results.AxialCompressionIntermediateResults.ket[Index] = mkey;
            Results.AxialCompressionIntermediateResults.LeCompressionr[Index] = mLeCompressionx;
            Results.AxialCompressionIntermediateResults.LeCompressiont[Index] = mLeCompressiony;
            Results.AxialCompressionIntermediateResults.Alphab[Index] = mAlphab;
            Results.AxialCompressionIntermediateResults.Lambdanr[Index] = mLambdanx;
            Results.AxialCompressionIntermediateResults.Lambdant[Index] = mLambdany;
            Results.AxialCompressionIntermediateResults.Lambdar[Index] = mLambdax;
            Results.AxialCompressionIntermediateResults.Lambdat[Index] = mLambday;
            Results.AxialCompressionIntermediateResults.Epsilonr[Index] = mEpsilonx;
            Results.AxialCompressionIntermediateResults.Epsilont[Index] = mEpsilony;
            Results.AxialCompressionIntermediateResults.Alphacr[Index] = mAlphacx;
            Results.AxialCompressionIntermediateResults.Alphact[Index] = mAlphacy;
            Results.AxialCompressionIntermediateResults.Ncr[Index] = mNcx;
            Results.AxialCompressionIntermediateResults.Nct[Index] = mNcy;
        }

        /// <summary>
        /// Each property returns the stored reference, which is null if InternalDesign has not run.
        /// </summary>
        public CCapacity PhiNs
        {
            get { return mPhiNs; }
        }

        public CCapacity PhiNcx
        {
            get { return mPhiNcx; }
        }

        public CCapacity PhiNcy
        {
            get { return mPhiNcy; }
        }

        public CIntermediateResult Ns
        {
            get { return mNs; }
        }

        public CIntermediateResult KfNs
        {
            get { return mkfNs; }
        }

        /// <summary>
        /// Exposes the member-stage form factor; it is set only by CalculateNominalMemberCapacity.
        /// </summary>
        public CIntermediateResult KfNc
        {
            get { return mkfNc; }
        }
    }
}
