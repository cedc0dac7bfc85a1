/*
 * Works out the shear capacities of one member under one force, in both the x and y directions,
 * for the AS4100_98 code. Design runs four stages in order: yield stresses and web capacities Vw,
 * then nominal capacities Vu, then Vv and its capacities, then the shear-bending reduced Vvm and
 * its capacities. Vu is chosen as yield or buckling by web panel slenderness. Each value is
 * wrapped by the result calculator from a getter that reads fields set by earlier stages, so the
 * stages cannot be reordered. AssignResults copies the fields into one force index of the results.
 */
namespace AS4100_98 {
	using ASSteelDesignLibrary;
	using SteelDesignLibrary;
	using MathExtensions;

	internal class CDesignerShear<M> : CDesigner<M> where M : CMember {
		private readonly IDesignCode mDesignCode;
		private readonly IResultCalculator mResultCalculator;
		/// <summary>
		/// These are read by the reduction factors, so their moment results must exist before this
		/// designer's Design reaches CalculateVvm.
		/// </summary>
		private readonly CDesignerBending<M> mBendingDesigner;
		private readonly CDesignerMomentAmplification<M> mMomentAmplification;

		private ICapacity mPhiVvx;
		private ICapacity mPhiVvy;
		private ICapacity mPhiVvmx;
		private ICapacity mPhiVvmy;
		/// <summary>
		/// Set once in CalculateVw; the y direction uses the web value and the x direction the
		/// flange value throughout.
		/// </summary>
		private IIntermediateResult mWebFy;
		private IIntermediateResult mFlangeFy;
		/// <summary>
		/// Shared by both directions: whichever buckling branch runs last leaves its value here,
		/// and the x branch runs after the y branch.
		/// </summary>
		private IIntermediateResult mAlphaV;
		private IIntermediateResult mAlphaD;
		private IIntermediateResult mAlphaF;
		/// <summary>
		/// mLambdaWpy and mLambdaWpx stay null when the member reports slenderness as not
		/// applicable, and the Vu calculations then use the yield capacity Vw.
		/// </summary>
		private IIntermediateResult mLambdaWpy;
		/// <summary>
		/// Buckling capacities are set only when slenderness exceeds the limit, so they may be null
		/// when handed to the results.
		/// </summary>
		private IIntermediateResult mVby;
		private IIntermediateResult mVwy;
		private IIntermediateResult mVuy;
		private IIntermediateResult mStressRatioy;
		private IIntermediateResult mLambdaWpx;
		private IIntermediateResult mVbx;
		private IIntermediateResult mVwx;
		private IIntermediateResult mVux;
		private IIntermediateResult mVvx;
		private IIntermediateResult mVvy;
		private IIntermediateResult mStressRatiox;
		private IIntermediateResult mReductionFactorx;
		private IIntermediateResult mReductionFactory;
		private IIntermediateResult mVvmx;
		private IIntermediateResult mVvmy;

		private double? GetWebFy() {
			return base.GetMember().GetWebFy();
		}

		private double? GetFlangeFy() {
			return base.GetMember().GetFlangeFy();
		}

		private double? GetVwy() {
			return base.GetMember().Vwy(mWebFy.Value);
		}

		private double? GetVwx() {
			return base.GetMember().Vwx(mFlangeFy.Value);
		}

		private double? GetAlphaVUnstiffenedWeby() {
			return base.GetMember().AlphaVUnstiffenedWeby(mWebFy.Value);
		}

		/// <summary>
		/// Takes the member's buckling value with .Value, so VwyBuckling must return a value on
		/// this path; alpha V is the one CalculateVby has just set.
		/// </summary>
		private double? GetVbUnstiffenedWeby() {
			return mDesignCode.VbUnstiffenedWeb(mAlphaV.Value, base.GetMember().VwyBuckling(mWebFy.Value).Value);
		}

		private double? GetAlphaVUnstiffenedWebx() {
			return base.GetMember().AlphaVUnstiffenedWebx(mFlangeFy.Value);
		}

		/// <summary>
		/// Reads mAlphaV, so CalculateVbx sets it just before this getter runs.
		/// </summary>
		private double? GetVbUnstiffenedWebx() {
			return mDesignCode.VbUnstiffenedWeb(mAlphaV.Value, base.GetMember().VwxBuckling(mFlangeFy.Value).Value);
		}

		private double? GetAlphaVStiffenedWeb() {
			return base.GetMember().AlphaVStiffenedWeb(mWebFy.Value);
		}

		private double? GetAlphaD() {
			return base.GetMember().AlphaD(mWebFy.Value);
		}

		private double? GetAlphaF() {
			return base.GetMember().AlphaF(mWebFy.Value);
		}

		private double? GetVbStiffenedWeb() {
			return mDesignCode.VbStiffenedWeb(mAlphaV.Value, mAlphaD.Value
				, mAlphaF.Value, base.GetMember().VwyBuckling(mWebFy.Value).Value);
		}

		/// <summary>
		/// Chooses stiffened or unstiffened formulas by the member's HasStiffener flag. The
		/// stiffened path computes alpha D and alpha F before Vb because GetVbStiffenedWeb reads
		/// them.
		/// </summary>
		private void CalculateVby() {
			// Adds warning 100 when an unstiffened member's stiffened-web buckling check value is
			// below the transverse force Vt; the calculation still carries on.
			if(base.GetMember().ShearBucklingStiffenedWebCheck(mWebFy.Value).IsLessThan(GetForceVt()) && !base.GetMember().HasStiffener) {
				Warnings.Add(100);
			}

			if(base.GetMember().HasStiffener) {
				mAlphaV = mResultCalculator.CalculateIntermediateResult(GetAlphaVStiffenedWeb);
				mAlphaD = mResultCalculator.CalculateIntermediateResult(GetAlphaD);
				mAlphaF = mResultCalculator.CalculateIntermediateResult(GetAlphaF);
				mVby = mResultCalculator.CalculateIntermediateResult(GetVbStiffenedWeb);
			}
			else {
				mAlphaV = mResultCalculator.CalculateIntermediateResult(GetAlphaVUnstiffenedWeby);
				mVby = mResultCalculator.CalculateIntermediateResult(GetVbUnstiffenedWeby);
			}
		}

		private double? GetVby() {
			return mVby.Value;
		}

		private void CalculateVbx() {
			mAlphaV = mResultCalculator.CalculateIntermediateResult(GetAlphaVUnstiffenedWebx);
			mVbx = mResultCalculator.CalculateIntermediateResult(GetVbUnstiffenedWebx);
		}

		private double? GetVbx() {
			return mVbx.Value;
		}

		private double? GetLambdaWpy() {
			return base.GetMember().LambdaWpy(mWebFy.Value);
		}

		/// <summary>
		/// Example: with slenderness not applicable or at or below WebPanelSlendernessLimit, Vu
		/// equals Vw; only above the limit is Vb computed and used instead.
		/// </summary>
		private void CalculateVuy() {
			if(base.GetMember().IsLambdaWpyApplicable()) {
				mLambdaWpy = mResultCalculator.CalculateIntermediateResult(GetLambdaWpy);
			}

			if(mLambdaWpy == null) {
				mVuy = mResultCalculator.CalculateIntermediateResult(GetVwy);
				return;
			}

			if(mLambdaWpy.Value.IsLessOrEqualThan(mDesignCode.WebPanelSlendernessLimit())) {
				mVuy = mResultCalculator.CalculateIntermediateResult(GetVwy);
				return;
			}

			CalculateVby();
			mVuy = mResultCalculator.CalculateIntermediateResult(GetVby);
		}

		private double? GetVuy() {
			return mVuy.Value;
		}

		private double? GetVvy() {
			return base.GetMember().Vv(mStressRatioy.Value, mVuy.Value);
		}

		private double? GetLambdaWpx() {
			return base.GetMember().LambdaWpx(mFlangeFy.Value);
		}

		private void CalculateVux() {
			if(base.GetMember().IsLambdaWpxApplicable()) {
				// Unlike the y slenderness, the x slenderness passes true as the calculator's
				// second argument.
				mLambdaWpx = mResultCalculator.CalculateIntermediateResult(GetLambdaWpx, true);
			}

			if(mLambdaWpx == null) {
				mVux = mResultCalculator.CalculateIntermediateResult(GetVwx);
				return;
			}

			if(mLambdaWpx.Value.IsLessOrEqualThan(mDesignCode.WebPanelSlendernessLimit())) {
				mVux = mResultCalculator.CalculateIntermediateResult(GetVwx);
				return;
			}
			CalculateVbx();
			mVux = mResultCalculator.CalculateIntermediateResult(GetVbx);
		}

		private double? GetVux() {
			return mVux.Value;
		}

		private double? GetVvx() {
			return base.GetMember().Vv(mStressRatiox.Value, mVux.Value);
		}

		/// <summary>
		/// The x reduction factor uses the y-axis amplified moment and PhiMsy, and the y factor
		/// uses the x-axis pair, each together with the stiffener flag.
		/// </summary>
		private double? GetReductionFactorx() {
			return mDesignCode.ShearBendingInteractionReductionFactor(mMomentAmplification.Mampy.Value,
				mBendingDesigner.PhiMsy.Value, base.GetMember().HasStiffener);
		}

		private double? GetReductionFactory() {
			return mDesignCode.ShearBendingInteractionReductionFactor(mMomentAmplification.Mampx.Value,
				mBendingDesigner.PhiMsx.Value, base.GetMember().HasStiffener);
		}
		
		/// <summary>
		/// Vvm scales each direction's Vv by the reduction factor of the same direction, through
		/// the design code.
		/// </summary>
		private double? GetVvmx() {
			return mDesignCode.Vvm(mReductionFactorx.Value, mVvx.Value);
		}

		private double? GetVvmy() {
			return mDesignCode.Vvm(mReductionFactory.Value, mVvy.Value);
		}

		private double? GetPhiVvy() {
			return mDesignCode.PhiVv(mVvy.Value);
		}

		private double? GetPhiVvx() {
			return mDesignCode.PhiVv(mVvx.Value);
		}

		private double? GetPhiVvmx() {
			return mDesignCode.PhiVvm(mVvmx.Value);
		}

		private double? GetPhiVvmy() {
			return mDesignCode.PhiVvm(mVvmy.Value);
		}

		/// <summary>
		/// Yield stresses are wrapped before Vw because GetVwy and GetVwx read mWebFy and
		/// mFlangeFy.
		/// </summary>
		private void CalculateVw() {
			mWebFy = mResultCalculator.CalculateIntermediateResult(GetWebFy);
			mFlangeFy = mResultCalculator.CalculateIntermediateResult(GetFlangeFy);
			mVwy = mResultCalculator.CalculateIntermediateResult(GetVwy);
			mVwx = mResultCalculator.CalculateIntermediateResult(GetVwx);
		}

		/// <summary>
		/// Each direction's chosen Vu is wrapped a second time through its own getter, which reads
		/// the field before it is replaced.
		/// </summary>
		private void CalculateVu() {
			CalculateVuy();
			mVuy = mResultCalculator.CalculateIntermediateResult(GetVuy);

			CalculateVux();
			mVux = mResultCalculator.CalculateIntermediateResult(GetVux);
		}

		/// <summary>
		/// Stress distribution factors come first because GetVvy and GetVvx read them with Vu. The
		/// y capacity is checked against Vt and the x capacity against Vr.
		/// </summary>
		private void CalculateVv() {
			mStressRatioy = mResultCalculator.CalculateIntermediateResult(GetMember().NonUniformShearStressDistributionFactory);
			mStressRatiox = mResultCalculator.CalculateIntermediateResult(GetMember().NonUniformShearStressDistributionFactorx);

			mVvy = mResultCalculator.CalculateIntermediateResult(GetVvy);
			mVvx = mResultCalculator.CalculateIntermediateResult(GetVvx);

			mPhiVvy = mResultCalculator.CalculateCapacity(GetPhiVvy, GetForceVt());
			mPhiVvx = mResultCalculator.CalculateCapacity(GetPhiVvx, GetForceVr());
		}

		/// <summary>
		/// Reduction factors come first, then Vvm, then capacities, each reading the one before; x
		/// pairs with Vr and y with Vt, as in CalculateVv.
		/// </summary>
		private void CalculateVvm() {
			mReductionFactorx = mResultCalculator.CalculateIntermediateResult(GetReductionFactorx);
			mReductionFactory = mResultCalculator.CalculateIntermediateResult(GetReductionFactory);

			mVvmx = mResultCalculator.CalculateIntermediateResult(GetVvmx);
			mVvmy = mResultCalculator.CalculateIntermediateResult(GetVvmy);

			mPhiVvmx = mResultCalculator.CalculateCapacity(GetPhiVvmx, GetForceVr());
			mPhiVvmy = mResultCalculator.CalculateCapacity(GetPhiVvmy, GetForceVt());
		}

		public CDesignerShear(IDesignCode DesignCode
			, IResultCalculator ResultCalculator
			, M Member, IForce Force, CDesignerBending<M> Bending
			, CDesignerMomentAmplification<M> MomentAmplification) : base(DesignCode, Member, Force) {
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
			mBendingDesigner = Bending;
			mMomentAmplification = MomentAmplification;
		}

		/// <summary>
		/// Calling AssignResults before this leaves the result slots holding the fields' default
		/// null.
		/// </summary>
		public override void Design() {
			CalculateVw();
			CalculateVu();
			CalculateVv();
			CalculateVvm();
		}

		/// <summary>
		/// Index is the force position; x results go to the r-named slots and y results to the
		/// t-named slots.
		/// </summary>
		public override void AssignResults(IMemberDesignResults Results, int Index) {
			Results.ShearCapacities.PhiVvr[Index] = mPhiVvx;
			Results.ShearCapacities.PhiVvt[Index] = mPhiVvy;
			Results.ShearCapacities.PhiVvmr[Index] = mPhiVvmx;
			Results.ShearCapacities.PhiVvmt[Index] = mPhiVvmy;

			Results.ShearIntermediateResults.WebFyShear[Index] = mWebFy;
			Results.ShearIntermediateResults.FlangeFyShear[Index] = mFlangeFy;
			Results.ShearIntermediateResults.AlphaV[Index] = mAlphaV;
			Results.ShearIntermediateResults.AlphaD[Index] = mAlphaD;
			Results.ShearIntermediateResults.AlphaF[Index] = mAlphaF;
			Results.ShearIntermediateResults.LambdaWpr[Index] = mLambdaWpx;
			Results.ShearIntermediateResults.LambdaWpt[Index] = mLambdaWpy;
			Results.ShearIntermediateResults.Vwr[Index] = mVwx;
			Results.ShearIntermediateResults.Vwt[Index] = mVwy;
			Results.ShearIntermediateResults.Vbr[Index] = mVbx;
			Results.ShearIntermediateResults.Vbt[Index] = mVby;
			Results.ShearIntermediateResults.Vur[Index] = mVux;
			Results.ShearIntermediateResults.Vut[Index] = mVuy;
			Results.ShearIntermediateResults.Vvr[Index] = mVvx;
			Results.ShearIntermediateResults.Vvt[Index] = mVvy;

			Results.ShearIntermediateResults.ReductionFactorr[Index] = mReductionFactorx;
			Results.ShearIntermediateResults.ReductionFactort[Index] = mReductionFactory;
			Results.ShearIntermediateResults.Vvmr[Index] = mVvmx;
			Results.ShearIntermediateResults.Vvmt[Index] = mVvmy;
		}

		/// <summary>
		/// Reads the capacity set in CalculateVv, so it holds a value only after Design has run.
		/// </summary>
		public double PhiVvx {
			get { return mPhiVvx.Value; }
		}

		public double PhiVvy {
			get { return mPhiVvy.Value; }
		}
	}
}
