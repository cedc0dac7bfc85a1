/*
 * Computes a member's design torsional strength and, when the member asks for the DG9 check, a
 * stress check at section points A to D under one force set. InternalDesign first chains torsional
 * buckling stress into nominal and then design strength. It can then build twist-angle derivatives
 * from the applied torques and feed them into pure-torsion, warping and direct stresses, which are
 * combined into total stresses and rated against design stress capacities. Each step stores its
 * result in a field that later steps read, so call order matters. InternalAssignResults copies the
 * fields into one slot of the results arrays, and Tc, Tau and Sigma expose them through
 * ITorsionCapacities2005, the interface the combined-actions designer receives.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
	/// <summary>
	/// Works on CMember2005 and writes into IMemberDesignResults2005; the tapered torsion designer
	/// reuses it by wrapping an instance and forwarding Design and AssignResults to it.
	/// </summary>
	internal class CDesignerTorsion2005: CDesigner<CMember2005, IMemberDesignResults2005>, ITorsionCapacities2005
	{
	    #region Data members

	    private readonly IDesignCode2005 mDesignCode;
		private readonly CResultCalculator mResultCalculator;
		private readonly CForce mForce;

		/// <summary>
		/// Capacities are built by CResultCalculator.CalculateCapacity from a strength getter and a
		/// demand value; intermediate results come from CalculateIntermediateResult with a getter
		/// alone.
		/// </summary>
		private CCapacity mPhiTn;
		private CCapacity mPhiTnForCA;
		private CCapacity mDesignShearStressLocA;
		private CCapacity mDesignShearStressLocB;
		private CCapacity mDesignShearStressLocC;
		private CCapacity mDesignShearStressLocD;
		private CCapacity mDesignNormalStressLocA;
		private CCapacity mDesignNormalStressLocB;
		/// <summary>
		/// Stress fields below are set only inside CalculateStressComponents, so they keep their
		/// previous values, unset on a new instance, whenever the DG9 check is skipped.
		/// </summary>
		private CIntermediateResult mTotalShearStressLocA;
		private CIntermediateResult mTotalShearStressLocB;
		private CIntermediateResult mTotalShearStressLocC;
		private CIntermediateResult mTotalShearStressLocD;
		private CIntermediateResult mTotalNormalStressLocA;
		private CIntermediateResult mTotalNormalStressLocB;
		private CIntermediateResult mNormalStressAxialBending;
		private CIntermediateResult mNormalStressWarpingLocA;
		private CIntermediateResult mNormalStressWarpingLocB;
		private CIntermediateResult mShearStressWarpingTorsionLocA;
		private CIntermediateResult mShearStressWarpingTorsionLocB;
		private CIntermediateResult mShearStressWarpingTorsionLocC;
		private CIntermediateResult mShearStressPureTorsionLocA;
		private CIntermediateResult mShearStressPureTorsionLocB;
		private CIntermediateResult mPureShearStressLocA;
		private CIntermediateResult mPureShearStressLocB;
		private CIntermediateResult mPureShearStressLocC;
		private CIntermediateResult mPureShearStressLocD;
		private CIntermediateResult mWarpingStaticalMomentA;
		private CIntermediateResult mWarpingStaticalMomentB;
		private CIntermediateResult mWarpingStaticalMomentC;
		private CIntermediateResult mNormalizedWarpingFunctionA;
		private CIntermediateResult mNormalizedWarpingFunctionB;
		private CIntermediateResult mPhiOneDash;
		private CIntermediateResult mPhiTwoDash;
		private CIntermediateResult mPhiThreeDash;
		private CIntermediateResult mTorsionStiffness;
		private CIntermediateResult mTn;
		private CIntermediateResult mFcrTor;

	    #endregion

        #region Private Functions

        /// <summary>
        /// Depends on the member alone; its value reaches GetTn only through the stored mFcrTor.
        /// </summary>
        private Double? GetFcrTor()
		{
			return GetMember().TorsionalBucklingStress();
		}

		/// <summary>
		/// Reads mFcrTor, so it gives a meaningful result only after mFcrTor has been calculated in
		/// CalculateTn.
		/// </summary>
		private Double? GetTn()
		{
		    return GetMember().NominalTorsionalStrength(IntermediateResultToNullable(mFcrTor));
		}

		/// <summary>
		/// Reads mTn, so GetTn's result must already be stored before this runs.
		/// </summary>
		private Double? GetPhiTn()
		{
		    return GetMember().DesignTorsionalStrength(IntermediateResultToNullable(mTn));
		}

		/// <summary>
		/// Chains buckling stress, nominal strength and design strength; the value of GetForceMs is
		/// the demand for both capacity fields.
		/// </summary>
		private void CalculateTn()
		{
			// Order is required: GetTn reads mFcrTor and GetPhiTn reads mTn, so swapping lines
			// would pass stale or unset values.
			mFcrTor = mResultCalculator.CalculateIntermediateResult(GetFcrTor);
			mTn = mResultCalculator.CalculateIntermediateResult(GetTn);
		    mPhiTn = mResultCalculator.CalculateCapacity(GetPhiTn, GetForceMs());
		    // Same getter and demand as mPhiTn; this copy is the one Tc returns, while mPhiTn is
		    // the one written to the results.
		    mPhiTnForCA = mResultCalculator.CalculateCapacity(GetPhiTn, GetForceMs());
		}

		/// <summary>
		/// Stages run in dependency order: stiffness and the three phi derivatives, direct shear,
		/// pure-torsion shear, warping section values, warping shear, warping normal stress,
		/// axial-bending stress, totals and finally design capacities. Moving a line above the
		/// field it reads passes a stale or unset value.
		/// </summary>
		private void CalculateStressComponents()
		{
			mTorsionStiffness = mResultCalculator.CalculateIntermediateResult(GetTorsionalStiffness);
			mPhiOneDash = mResultCalculator.CalculateIntermediateResult(GetPhiDash);
			mPhiTwoDash = mResultCalculator.CalculateIntermediateResult(GetPhiDoubleDash);
			mPhiThreeDash = mResultCalculator.CalculateIntermediateResult(GetPhiTripleDash);
			mPureShearStressLocA = mResultCalculator.CalculateIntermediateResult(GetPureShearA);
			mPureShearStressLocB = mResultCalculator.CalculateIntermediateResult(GetPureShearB);
			mPureShearStressLocC = mResultCalculator.CalculateIntermediateResult(GetPureShearC);
			mPureShearStressLocD = mResultCalculator.CalculateIntermediateResult(GetPureShearD);
			// Pure-torsion shear needs mPhiOneDash, so it must follow the derivative calculations.
			mShearStressPureTorsionLocA = mResultCalculator.CalculateIntermediateResult(GetPureTorsionShearA);
			mShearStressPureTorsionLocB = mResultCalculator.CalculateIntermediateResult(GetPureTorsionShearB);
			mWarpingStaticalMomentA = mResultCalculator.CalculateIntermediateResult(GetWarpingStaticalMomentA);
			mWarpingStaticalMomentB = mResultCalculator.CalculateIntermediateResult(GetWarpingStaticalMomentB);
			mWarpingStaticalMomentC = mResultCalculator.CalculateIntermediateResult(GetWarpingStaticalMomentC);
			mNormalizedWarpingFunctionA = mResultCalculator.CalculateIntermediateResult(GetNormalizedWarpingFunctionA);
			mNormalizedWarpingFunctionB = mResultCalculator.CalculateIntermediateResult(GetNormalizedWarpingFunctionB);
			// Warping shear uses the third derivative; warping normal stress below uses the
			// second.
			mShearStressWarpingTorsionLocA = mResultCalculator.CalculateIntermediateResult(GetWarpShearA);
			mShearStressWarpingTorsionLocB = mResultCalculator.CalculateIntermediateResult(GetWarpShearB);
			mShearStressWarpingTorsionLocC = mResultCalculator.CalculateIntermediateResult(GetWarpShearC);
			mNormalStressWarpingLocA = mResultCalculator.CalculateIntermediateResult(GetWarpNormalA);
			mNormalStressWarpingLocB = mResultCalculator.CalculateIntermediateResult(GetWarpNormalB);
			mNormalStressAxialBending = mResultCalculator.CalculateIntermediateResult(GetAxialBending);
			// Totals read only component fields set above in this method.
			mTotalShearStressLocA = mResultCalculator.CalculateIntermediateResult(GetTotalShearStressA);
			mTotalShearStressLocB = mResultCalculator.CalculateIntermediateResult(GetTotalShearStressB);
			mTotalShearStressLocC = mResultCalculator.CalculateIntermediateResult(GetTotalShearStressC);
			mTotalShearStressLocD = mResultCalculator.CalculateIntermediateResult(GetTotalShearStressD);
			mTotalNormalStressLocA = mResultCalculator.CalculateIntermediateResult(GetTotalNormalStressA);
			mTotalNormalStressLocB = mResultCalculator.CalculateIntermediateResult(GetTotalNormalStressB);
			// A null total falls back to a demand of 0, so a capacity is still created. All four
			// shear capacities share one getter, so the points differ only in demand.
			mDesignShearStressLocA = mResultCalculator.CalculateCapacity(GetDesignShearStress, (mTotalShearStressLocA == null) ? 0:mTotalShearStressLocA.Value);
			mDesignShearStressLocB = mResultCalculator.CalculateCapacity(GetDesignShearStress, (mTotalShearStressLocB == null) ? 0:mTotalShearStressLocB.Value);
			mDesignShearStressLocC = mResultCalculator.CalculateCapacity(GetDesignShearStress, (mTotalShearStressLocC == null) ? 0:mTotalShearStressLocC.Value);
			mDesignShearStressLocD = mResultCalculator.CalculateCapacity(GetDesignShearStress, (mTotalShearStressLocD == null) ? 0:mTotalShearStressLocD.Value);
			// Normal-stress capacities follow the same pattern with GetDesignNormalStress and the
			// two normal totals.
			mDesignNormalStressLocA = mResultCalculator.CalculateCapacity(GetDesignNormalStress, (mTotalNormalStressLocA == null) ? 0 : mTotalNormalStressLocA.Value);
			mDesignNormalStressLocB = mResultCalculator.CalculateCapacity(GetDesignNormalStress, (mTotalNormalStressLocB == null) ? 0:mTotalNormalStressLocB.Value);
		}

		private Double? GetTorsionalStiffness()
		{
			var result = GetMember().TorsionalStiffness();
			return result;
		}

		/// <summary>
		/// Sums ThetaOneDash for every torque on the force at its station location. A null from one
		/// torque adds 0, and a force with no torques gives 0. Example: torques giving 0.002 and
		/// -0.0005 sum to 0.0015. The total is written into the force's PhiOneDash before the
		/// method returns GetPhiOneDash() rather than the local total.
		/// </summary>
		private double? GetPhiDash()
		{
			var nRows = GetForce().NumberOfTorques;
			double total = 0;

			for (var index = 0; index < nRows; ++index)
			{
				var result = GetMember().ThetaOneDash(GetForce().StationLocation, GetForce().GetTorque(index));
				total += result.GetValueOrDefault();
			}

			GetForce().PhiOneDash = total;

			return GetPhiOneDash();
		} 

		/// <summary>
		/// Same summation with ThetaTwoDash, stored into the force's PhiTwoDash and returned
		/// through GetPhiTwoDash.
		/// </summary>
		private double? GetPhiDoubleDash()
		{
			var nRows = GetForce().NumberOfTorques;
			double total = 0;

			for (var index = 0; index < nRows; ++index)
			{
				var result = GetMember().ThetaTwoDash(GetForce().StationLocation, GetForce().GetTorque(index));
				total += result.GetValueOrDefault();
			}

			GetForce().PhiTwoDash = total;

			return GetPhiTwoDash();
		} 

		/// <summary>
		/// Same summation with ThetaThreeDash, stored into the force's PhiThreeDash and returned
		/// through GetPhiThreeDash.
		/// </summary>
		private double? GetPhiTripleDash()
		{
			var nRows = GetForce().NumberOfTorques;
			double total = 0;

			for (var index = 0; index < nRows; ++index)
			{
				var result = GetMember().ThetaThreeDash(GetForce().StationLocation, GetForce().GetTorque(index));
				total += result.GetValueOrDefault();
			}

			GetForce().PhiThreeDash = total;

			return GetPhiThreeDash();
		} 

		/// <summary>
		/// Direct shear at point A from Vr and Vt without any torsion term; B to D call the
		/// matching member method with the same two forces.
		/// </summary>
		private Double? GetPureShearA()
		{
			return GetMember().PureShearStressLocA(GetForceVr(), GetForceVt());
		}

		private Double? GetPureShearB()
		{
			return GetMember().PureShearStressLocB(GetForceVr(), GetForceVt());
		}

		private Double? GetPureShearC()
		{
			return GetMember().PureShearStressLocC(GetForceVr(), GetForceVt());
		}

		private Double? GetPureShearD()
		{
			return GetMember().PureShearStressLocD(GetForceVr(), GetForceVt());
		}

		/// <summary>
		/// Passes mPhiOneDash together with Vr, Vt and Ms; point B differs only in the member
		/// method called.
		/// </summary>
		private Double? GetPureTorsionShearA()
		{
		    return GetMember().PureShearStressForTorsionLocA(IntermediateResultToNullable(mPhiOneDash), GetForceVr(), GetForceVt(), GetForceMs());
		}

		private Double? GetPureTorsionShearB()
		{
		    return GetMember().PureShearStressForTorsionLocB(IntermediateResultToNullable(mPhiOneDash), GetForceVr(), GetForceVt(), GetForceMs());
		}

		private Double? GetWarpShearA()
		{
		    return GetMember().WarpingShearStressForTorsionLocA(IntermediateResultToNullable(mPhiThreeDash));
		}

		private Double? GetWarpShearB()
		{
		    return GetMember().WarpingShearStressForTorsionLocB(IntermediateResultToNullable(mPhiThreeDash));
		}

		private Double? GetWarpShearC()
		{
		    return GetMember().WarpingShearStressForTorsionLocC(IntermediateResultToNullable(mPhiThreeDash));
		}

		private Double? GetWarpNormalA()
		{
		    return GetMember().WarpingNormalStressForTorsionLocA(IntermediateResultToNullable(mPhiTwoDash));
		}

		private Double? GetWarpNormalB()
		{
		    return GetMember().WarpingNormalStressForTorsionLocB(IntermediateResultToNullable(mPhiTwoDash));
		}

		/// <summary>
		/// One axial-bending stress from Mr, Mt and Ps serves both normal-stress totals.
		/// </summary>
		private Double? GetAxialBending()
		{
			return GetMember().AxialBendingStress(GetForceMr(), GetForceMt(), GetForcePs());
		}

		/// <summary>
		/// Warping statical moments and normalized warping functions depend on the section only and
		/// are stored for the results; no other getter here reads them.
		/// </summary>
		private Double? GetWarpingStaticalMomentA()
		{
			return GetMember().WarpingStaticalMomentA();
		}

		private Double? GetWarpingStaticalMomentB()
		{
			return GetMember().WarpingStaticalMomentB();
		}

		private Double? GetWarpingStaticalMomentC()
		{
			return GetMember().WarpingStaticalMomentC();
		}

		private Double? GetNormalizedWarpingFunctionA()
		{
			return GetMember().NormalizedWarpingFunctionA();
		}

		private Double? GetNormalizedWarpingFunctionB()
		{
			return GetMember().NormalizedWarpingFunctionB();
		}

		/// <summary>
		/// Point A total takes direct shear A, warping shear A and B, and pure-torsion shear A; the
		/// member decides how they are combined.
		/// </summary>
		private Double? GetTotalShearStressA()
		{
		    return GetMember().TotalShearStressA(IntermediateResultToNullable(mPureShearStressLocA),
		        IntermediateResultToNullable(mShearStressWarpingTorsionLocA),
		        IntermediateResultToNullable(mShearStressWarpingTorsionLocB),
		        IntermediateResultToNullable(mShearStressPureTorsionLocA));
		}

		/// <summary>
		/// Same warping and pure-torsion inputs as point A, with direct shear B instead.
		/// </summary>
		private Double? GetTotalShearStressB()
		{
            return GetMember().TotalShearStressB(IntermediateResultToNullable(mPureShearStressLocB),
		        IntermediateResultToNullable(mShearStressWarpingTorsionLocA),
		        IntermediateResultToNullable(mShearStressWarpingTorsionLocB),
		        IntermediateResultToNullable(mShearStressPureTorsionLocA));
    	}

		/// <summary>
		/// Point C uses pure-torsion shear B with warping shear B and C.
		/// </summary>
		private Double? GetTotalShearStressC()
		{
            return GetMember().TotalShearStressC(IntermediateResultToNullable(mPureShearStressLocC),
		        IntermediateResultToNullable(mShearStressPureTorsionLocB),
		        IntermediateResultToNullable(mShearStressWarpingTorsionLocB),
		        IntermediateResultToNullable(mShearStressWarpingTorsionLocC));
		}

		/// <summary>
		/// Point D takes only two inputs: direct shear D and warping shear A.
		/// </summary>
		private Double? GetTotalShearStressD()
		{
            return GetMember().TotalShearStressD(IntermediateResultToNullable(mPureShearStressLocD),
		        IntermediateResultToNullable(mShearStressWarpingTorsionLocA));
		}

		/// <summary>
		/// Each normal total pairs the shared axial-bending stress with the warping normal stress
		/// of its own point.
		/// </summary>
		private Double? GetTotalNormalStressA()
		{
            return GetMember().TotalNormalStressA(IntermediateResultToNullable(mNormalStressAxialBending),
		        IntermediateResultToNullable(mNormalStressWarpingLocA));
		}

		private Double? GetTotalNormalStressB()
		{
		    return GetMember().TotalNormalStressB(IntermediateResultToNullable(mNormalStressAxialBending),
		        IntermediateResultToNullable(mNormalStressWarpingLocB));
		}

		/// <summary>
		/// Does not depend on location, so one getter serves all four shear points.
		/// </summary>
		private Double? GetDesignShearStress()
		{
			return GetMember().DesignShearStressCapacity();
		}

		private Double? GetDesignNormalStress()
		{
			return GetMember().DesignNormalStressCapacity();
		}

        #endregion 

        #region Constructor

        /// <summary>
        /// Member and Force go to the base designer; the code and result calculator are kept for
        /// the calculations.
        /// </summary>
        public CDesignerTorsion2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator, CMember2005 Member, CForce Force)
			: base(Member, Force)
		{
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
			mForce = Force;
		}

        #endregion 

        /// <summary>
        /// The Tn chain runs on every design; the stress fields are recalculated only when the
        /// member's PerformDG9Check is set.
        /// </summary>
        protected override void InternalDesign()
		{
			CalculateTn();


			// With the flag off, the stress fields keep earlier values and InternalAssignResults
			// still copies them.
			if (this.GetMember().PerformDG9Check)
			{
				CalculateStressComponents();
			}
		}

		/// <summary>
		/// Writes every field into slot Index of its results array. The letters map to section
		/// points through the target names, for example location B to the flange–web junction of I,
		/// tee, box or channel sections.
		/// </summary>
		protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
		{
			Results.TorsionCapacities.PhiTn[Index] = mPhiTn;
			Results.TorsionIntermediateResults.Tn[Index] = mTn;
			Results.TorsionIntermediateResults.FcrTor[Index] = mFcrTor;
			Results.TorsionCapacities
				.DesignShearStressForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe[Index] =
				mDesignShearStressLocA;
			Results.TorsionCapacities
				.DesignShearStressForFlangeWebJunctionOfITeeBoxChannel[Index] =
				mDesignShearStressLocB;
			Results.TorsionCapacities
				.DesignShearStressForMidWebITeeBoxChannel[Index] =
				mDesignShearStressLocC;
			Results.TorsionCapacities
				.DesignShearStressForFlangeCentroidOfChannel[Index] =
				mDesignShearStressLocD;
			Results.TorsionCapacities
				.DesignNormalStressForFlangeEdge[Index] =
				mDesignNormalStressLocA;
			Results.TorsionCapacities
				.DesignNormalStressForFlangeWebJunctionOfChannel[Index] =
				mDesignNormalStressLocB;
			Results.TorsionIntermediateResults
				.AxialBending[Index] =
				mNormalStressAxialBending;
			Results.TorsionIntermediateResults
				.PureShearForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe[Index] =
				mPureShearStressLocA;
			Results.TorsionIntermediateResults
				.PureShearForFlangeWebJunctionOfITeeBoxChannel[Index] =
				mPureShearStressLocB;
			Results.TorsionIntermediateResults
				.PureShearForMidWebITeeBoxChannel[Index] =
				mPureShearStressLocC;
			Results.TorsionIntermediateResults
				.PureShearForFlangeCentroidOfChannel[Index] =
				mPureShearStressLocD;
			Results.TorsionIntermediateResults
				.PureTorsionShearForFlange[Index] =
				mShearStressPureTorsionLocA;
			Results.TorsionIntermediateResults
				.PureTorsionShearForWeb[Index] =
				mShearStressPureTorsionLocB;
			Results.TorsionIntermediateResults
				.WarpShearMidFlangeOfIOrChannel[Index] =
				mShearStressWarpingTorsionLocA;
			Results.TorsionIntermediateResults
				.WarpShearFlangeWebJunctionOfChannel[Index] =
				mShearStressWarpingTorsionLocB;
			Results.TorsionIntermediateResults
				.WarpShearMidWebOfChannel[Index] =
				mShearStressWarpingTorsionLocC;
			Results.TorsionIntermediateResults
				.WarpNormalFlangeEdgeOfIOrChannel[Index] =
				mNormalStressWarpingLocA;
			Results.TorsionIntermediateResults
				.WarpNormalFlangeWebJunctionOfChannel[Index] =
				mNormalStressWarpingLocB;
			Results.TorsionIntermediateResults
				.TotalShearStressForFlangeMidITeeBoxOrWebEdgeOfChannelOrFlangeWebJunctionOfAngleOrAnyPointOnPipe[Index] =
				mTotalShearStressLocA;
			Results.TorsionIntermediateResults
				.TotalShearStressForFlangeWebJunctionOfITeeBoxChannel[Index] =
				mTotalShearStressLocB;
			Results.TorsionIntermediateResults
				.TotalShearStressForMidWebITeeBoxChannel[Index] =
				mTotalShearStressLocC;
			Results.TorsionIntermediateResults
				.TotalShearStressForFlangeCentroidOfChannel[Index] =
				mTotalShearStressLocD;
			Results.TorsionIntermediateResults
				.TotalNormalStressForFlangeEdge[Index] =
				mTotalNormalStressLocA;
			Results.TorsionIntermediateResults
				.TotalNormalStressForFlangeWebJunctionOfChannel[Index] =
				mTotalNormalStressLocB;
			Results.TorsionIntermediateResults
				.WarpingStacticalMomentPointA[Index] =
				mWarpingStaticalMomentA;
			Results.TorsionIntermediateResults
				.WarpingStacticalMomentPointB[Index] =
				mWarpingStaticalMomentB;
			Results.TorsionIntermediateResults
				.WarpingStacticalMomentPointC[Index] =
				mWarpingStaticalMomentC;
			Results.TorsionIntermediateResults
				.NormalizedWarpingFunctionPointA[Index] =
				mNormalizedWarpingFunctionA;
			Results.TorsionIntermediateResults
				.NormalizedWarpingFunctionPointB[Index] =
				mNormalizedWarpingFunctionB;
		}

		#region ITorsionCapacities Members

		/// <summary>
		/// Returns mPhiTnForCA rather than mPhiTn, so it reflects the last CalculateTn run on this
		/// instance.
		/// </summary>
		public CCapacity Tc
		{
			get
			{
				return mPhiTnForCA;
			}
		}

		/// <summary>
		/// Builds a fresh CCriticalCapacity from the four shear-stress capacities on each read;
		/// which one is returned is decided by CCriticalCapacity.
		/// </summary>
		public CCapacity Tau
		{
			get
			{
				var critCapacity = new CCriticalCapacity();
				critCapacity.Add(mDesignShearStressLocA);
				critCapacity.Add(mDesignShearStressLocB);
				critCapacity.Add(mDesignShearStressLocC);
				critCapacity.Add(mDesignShearStressLocD);
				return critCapacity.CriticalCapacity;
			}
		}
		
		/// <summary>
		/// Same as Tau, over the two normal-stress capacities.
		/// </summary>
		public CCapacity Sigma
		{
			get
			{
				var critCapacity = new CCriticalCapacity();
				critCapacity.Add(mDesignNormalStressLocA);
				critCapacity.Add(mDesignNormalStressLocB);
				return critCapacity.CriticalCapacity;
			}
		}

		#endregion
	}
}
