/*
 * Computes a member's axial compression design capacities as a chain of intermediate results. Each
 * result comes from handing a small getter to the result calculator and is stored in a field that
 * later getters read. Design runs the section stage first: yield and ultimate stress, areas, form
 * factor, Ns and φNs. It then runs the member stage, which reuses the stresses and the minimum
 * gross area from the section stage to derive effective lengths, slenderness, alphac, Nc and φNc
 * about both axes. Geometry comes from the member and the capacity formulas from the design code.
 * AssignResults copies everything into a results object at a given index.
 */
using System;
using ASSteelDesignLibrary;
using SteelDesignLibrary;

namespace AS4100_98
{
    /// <summary>
    /// Fields stay null until Design runs, and every call to Design overwrites them.
    /// </summary>
    internal class CDesignerAxialCompression<M> : CDesigner<M> where M : CMember
    {

        #region Fields

        /// <summary>
        /// Supplies the capacity, slenderness and alphac formulas used by the getters below.
        /// </summary>
        readonly IDesignCode mDesignCode;
        /// <summary>
        /// Wraps every getter call, returning an intermediate result or, for the final capacities,
        /// a capacity paired with a design force.
        /// </summary>
        readonly IResultCalculator mResultCalculator;
        ICapacity mPhiNs;
        ICapacity mPhiNcx;
        ICapacity mPhiNcy;
        /// <summary>
        /// Each area has an Nc variant taken from the member's minimum-area methods; the Nc
        /// variants feed the member-stage form factor and Ns.
        /// </summary>
        IIntermediateResult mAn;
        IIntermediateResult mAnNc;
        IIntermediateResult mAe;
        IIntermediateResult mAeNc;
        IIntermediateResult mAg;
        IIntermediateResult mAgNc;
        /// <summary>
        /// mkfNs, from effective and gross area, feeds the section Ns. mkfNc, from the minimum
        /// areas, feeds alphab, both modified slenderness values and the member-stage Ns.
        /// </summary>
        IIntermediateResult mkfNs;
        IIntermediateResult mkfNc;
        IIntermediateResult mFyCompression;
        IIntermediateResult mFuCompression;
        IIntermediateResult mNs;
        IIntermediateResult mNsNc;
        /// <summary>
        /// Per-axis chain for the member stage: effective length factor, effective length, modified
        /// slenderness, slenderness, epsilon, alphac and Nc, with x and y computed side by side.
        /// </summary>
        IIntermediateResult mkex;
        IIntermediateResult mkey;
        IIntermediateResult mLeCompressionx;
        IIntermediateResult mLeCompressiony;
        IIntermediateResult mAlphab;
        IIntermediateResult mLambdanx;
        IIntermediateResult mLambdany;
        IIntermediateResult mLambdax;
        IIntermediateResult mLambday;
        IIntermediateResult mEpsilonx;
        IIntermediateResult mEpsilony;
        IIntermediateResult mAlphacx;
        IIntermediateResult mAlphacy;
        IIntermediateResult mNcx;
        IIntermediateResult mNcy;
        #endregion

        #region Private Methods
        private double? GetAn()
        {
            // Reads the stress fields, so it must run after mFyCompression and mFuCompression hold
            // results.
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

        private double? GetkfNc()
        {
            // Needs mAeNc and mAgNc already calculated; mAgNc comes from the section stage, not
            // the member stage.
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

        private double? GetNs()
        {
            // Combines the section form factor, net area and yield stress through the member's Ns
            // formula.
            return GetMember().Ns(mkfNs.Value, mAn.Value, mFyCompression.Value);
        }

        private double? GetNsNc()
        {
            // Same Ns formula as GetNs but fed the minimum-area form factor and net area; both
            // GetNcx and GetNcy start from this value.
            return GetMember().Ns(mkfNc.Value, mAnNc.Value, mFyCompression.Value);
        }

        private double? GetPhiNs()
        {
            // Passes the nominal section capacity to the design code, which returns φNs.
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
            // alphab depends only on the minimum-area form factor, so one value serves both axes.
            return GetMember().Alphab(mkfNc.Value);
        }

        private double? GetLambdanx()
        {
            // Uses the x effective length together with kfNc; GetLambdany mirrors this for y.
            return GetMember().Lambdanx(mLeCompressionx.Value, mkfNc.Value);
        }

        private double? GetLambdany()
        {
            return GetMember().Lambdany(mLeCompressiony.Value, mkfNc.Value);
        }

        private double? GetLambdax()
        {
            // Both axes use the shared alphab with their own modified slenderness.
            return mDesignCode.Lambda(mLambdanx.Value, mAlphab.Value);
        }

        private double? GetLambday()
        {
            return mDesignCode.Lambda(mLambdany.Value, mAlphab.Value);
        }

        private double? GetEpsilonx()
        {
            // Epsilon must exist before alphac, because Alphac takes both epsilon and lambda for
            // the axis.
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

        private double? GetNcx()
        {
            // Both axes share mNsNc; only the axis alphac differs.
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
        /// Order matters, because each getter reads fields assigned on earlier lines. Moving a line
        /// above its inputs would read a null field on the first run, or a stale one from an
        /// earlier Design. mAgNc is computed here although only GetkfNc in the member stage reads
        /// it. The last step pairs φNs with the compression design force from the base class.
        /// </summary>
        private void CalculateNominalSectionCapacity()
        {
            mFyCompression = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFy));
            mFuCompression = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetFu));
            mAg = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAg));
            mAgNc = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAgNc));
            mAn = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAn));
            mAe = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAe), true);
            mkfNs = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetkfNs));
            mNs = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetNs));
            mPhiNs = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiNs), GetForcePsCompression());
        }

        /// <summary>
        /// Depends on mFyCompression, mFuCompression and mAgNc from
        /// CalculateNominalSectionCapacity, so it must run after it. Within this method, mkfNc must
        /// precede alphab and both modified slenderness values. mAnNc must precede mNsNc, which
        /// both Nc values need.
        /// </summary>
        private void CalculateNominalMemberCapacity()
        {
            mkex = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Getkex));
            mkey = mResultCalculator.CalculateIntermediateResult(new DResultFunction(Getkey));
            mLeCompressionx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetleCompressionx));
            mLeCompressiony = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetleCompressiony));
            mAeNc = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAeNc), true);
            mkfNc = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetkfNc));
            mAlphab = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAlphab));
            mLambdanx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLambdanx));
            mLambdany = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLambdany));
            mLambdax = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLambdax));
            mLambday = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetLambday));
            mEpsilonx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetEpsilonx));
            mEpsilony = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetEpsilony));
            mAlphacx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAlphacx));
            mAlphacy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAlphacy));
            mAnNc = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetAnNc));
            mNsNc = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetNsNc));
            mNcx = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetNcx));
            mNcy = mResultCalculator.CalculateIntermediateResult(new DResultFunction(GetNcy));
            // Both axis capacities are checked against the same compression design force.
            mPhiNcx = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiNcx), GetForcePsCompression());
            mPhiNcy = mResultCalculator.CalculateCapacity(new DResultFunction(GetPhiNcy), GetForcePsCompression());
        }



        #endregion

        #region Public Methods
        public CDesignerAxialCompression(IDesignCode DesignCode, IResultCalculator ResultCalculator, M Member, IForce Force)
            : base(DesignCode, Member, Force)
        {
            mDesignCode = DesignCode;
            mResultCalculator = ResultCalculator;
        }

        /// <summary>
        /// The section stage comes first because the member stage reads its stresses and minimum
        /// gross area.
        /// </summary>
        public override void Design()
        {
            CalculateNominalSectionCapacity();
            CalculateNominalMemberCapacity();
        }

        /// <summary>
        /// Writes into slot Index of each result array. x-axis results go into the r-named arrays
        /// and y-axis results into the t-named ones, and the kf slot receives the section form
        /// factor mkfNs.
        /// </summary>
        public override void AssignResults(IMemberDesignResults Results, int Index)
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
        #endregion

        #region Properties
        /// <summary>
        /// Null until Design has run.
        /// </summary>
        public ICapacity PhiNs => mPhiNs;
        public ICapacity PhiNcx => mPhiNcx;
        public ICapacity PhiNcy => mPhiNcy;
        public IIntermediateResult KfNs => mkfNs;
        public IIntermediateResult KfNc => mkfNc;
        #endregion
    }
}
