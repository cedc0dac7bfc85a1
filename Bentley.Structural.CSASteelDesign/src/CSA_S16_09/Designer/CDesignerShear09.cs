/*
 * Calculates the factored shear resistances of one member in its t and r directions for one force
 * case, and exposes Vrt to the combined-forces check. InternalDesign skips service forces, then
 * follows one of three paths for the t direction: a two-flange member with a stiffened web, a
 * two-flange member without one, or any other member. Each path fills only the intermediate values
 * that path needs before Vrt is taken from them. The r direction always uses kvr, then Cvr, then
 * Vrr.
 */
using System;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_09.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.CSASteelDesign.CSA_S16_09.Designer
{
    internal class CDesignerShear09 : CDesigner<CMember09, IMemberDesignResults09>, IShearCapacitiesForCombinedForces09
	{
		#region Private Fields

		private readonly CForce mForce;
		private readonly IDesignCode09 mDesignCode;
		private readonly CResultCalculator mResultCalculator;
		private CCapacity mVrr;
		private CCapacity mVrt;
		private CIntermediateResult mFst;
		private CIntermediateResult mkvt;
		private CIntermediateResult mkat;
		private CIntermediateResult mFcrit;
		private CIntermediateResult mFcret;
		private CIntermediateResult mCvt;
		private CIntermediateResult mCvr;
		private CIntermediateResult mkvr;

		#endregion Private Fields

		#region Private Methods

		// Returns kvt.
		private double? Getkvt()
		{
			return GetMember().kvt();
		}

		// Returns kat.
		private double? Getkat()
		{
			return GetMember().kat();
		}

		// Returns Fcrit.
		private double? GetFcrit()
		{
			// Reads mkvt.Value, so kvt must already be calculated; in InternalDesign this getter
			// runs only in the stiffened-web path, right after kvt.
			return GetMember().Fcrit(mkvt.Value);
		}

		// Returns Fcret.
		private double? GetFcret()
		{
			return GetMember().Fcret(mkvt.Value);
		}

		// Returns Fst for a stiffened web.
		private double? GetFstStiffened()
		{
			// Needs kvt, kat, Fcrit and Fcret, which is why the stiffened path calculates them in
			// that order before Fst.
			return GetMember().FsStiffenedt(mkvt.Value, mkat.Value, mFcrit.Value, mFcret.Value);
		}

		// Returns Fst for an unstiffened web.
		private double? GetFstUnstiffened()
		{
			return GetMember().FsUnstiffenedt();
		}

		// Returns Cvt.
		private double? GetCvt()
		{
			return GetMember().Cvt(IntermediateResultToNullable(mkvt));
		}

		// Returns kvr
		private double? Getkvr()
		{
			return GetMember().kvr();
		}

		// Returns Cvr
		private double? GetCvr()
		{
			return GetMember().Cvr(IntermediateResultToNullable(mkvr));
		}

		// Returns the factored shear resistance due to yielding in the weak axis Vr.
		private double? GetVrr()
		{
			return GetMember().FactoredShearResistancer(IntermediateResultToNullable(mCvr));
		}

		// Returns the factored shear resistance due to yielding in the strong axis Vt.
		private double? GetVrt()
		{
			// Takes both Fst and Cvt, but each path fills only one of them: two-flange members set
			// Fst and all other members set Cvt.
			return GetMember().FactoredShearResistancet(IntermediateResultToNullable(mFst), IntermediateResultToNullable(mCvt));
		}

		// Whether helper functions are valid for stiffened web.
		private bool IsStiffenedWeb()
		{
			// A web counts as stiffened only when a clear stiffener spacing is given and the
			// member allows web stiffeners; otherwise the unstiffened Fst is used.
			return GetMember().ClearDistanceBetweenStiffeners.HasValue && GetMember().CanWebBeStiffened();
		}

        #endregion Private Methods

        #region Public Methods

        public CDesignerShear09(IDesignCode09 DesignCode, CResultCalculator ResultCalculator, CMember09 Member, CForce Force)
			: base(Member, Force)
		{
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
			mForce = Force;
		}

		#endregion Public Methods

		#region Protected Methods

		/// <summary>
		/// Cvt, kvr and Cvr are used only during design and are not written to the results.
		/// </summary>
		protected override void InternalAssignResults(IMemberDesignResults09 Results, int Index)
		{
			Results.ShearCapacities.Vrr[Index] = mVrr;
			Results.ShearCapacities.Vrt[Index] = mVrt;
			Results.ShearIntermediateResults.Fst[Index] = mFst;
			Results.ShearIntermediateResults.kvt[Index] = mkvt;
			Results.ShearIntermediateResults.kat[Index] = mkat;
			Results.ShearIntermediateResults.Fcrit[Index] = mFcrit;
			Results.ShearIntermediateResults.Fcret[Index] = mFcret;
		}

		protected override void InternalDesign()
		{
			// Service forces are not checked for shear.
			if (mForce.LoadType == EForceType.Service)
			{
				// Returning here leaves every capacity and intermediate value unchanged, so a
				// service force gets no shear results.
				return;
			}

			if (GetMember().HasTwoFlanges())
			{
				if (IsStiffenedWeb())
				{
					mkvt = mResultCalculator.CalculateIntermediateResult(Getkvt);
					mkat = mResultCalculator.CalculateIntermediateResult(Getkat);
					mFcrit = mResultCalculator.CalculateIntermediateResult(GetFcrit);
					mFcret = mResultCalculator.CalculateIntermediateResult(GetFcret);
					mFst = mResultCalculator.CalculateIntermediateResult(GetFstStiffened);
				}
				else
				{
					mFst = mResultCalculator.CalculateIntermediateResult(GetFstUnstiffened);
				}
			}
			else
			{
				mkvt = mResultCalculator.CalculateIntermediateResult(Getkvt);
				mCvt = mResultCalculator.CalculateIntermediateResult(GetCvt);
			}

			// Each capacity is set against its own factored shear force: Vt for the t direction
			// and Vr for the r direction.
			mVrt = mResultCalculator.CalculateCapacity(GetVrt, mForce.Vt);
			mkvr = mResultCalculator.CalculateIntermediateResult(Getkvr);
			mCvr = mResultCalculator.CalculateIntermediateResult(GetCvr);
			mVrr = mResultCalculator.CalculateCapacity(GetVrr, mForce.Vr);
		}

		#endregion Protected Methods

		#region IShearCapacitiesForCombinedForces09 Members

		/// <summary>
		/// Holds the value from the last InternalDesign call; for a service force that call sets
		/// nothing.
		/// </summary>
		public CCapacity Vrt
		{
			get { return mVrt; }
		}

		#endregion IShearCapacitiesForCombinedForces09 Members
	}
}
