#region Using directives

using Bentley.Structural.CSASteelDesign.CSA_S16_14.DesignCode;
using Bentley.Structural.CSASteelDesign.CSA_S16_14.Member;
using Bentley.Structural.SteelDesign;

#endregion
namespace Bentley.Structural.CSASteelDesign.CSA_S16_14.Designer
{
	/// <summary>
	/// Handles designs of steel members in axial tension per the provisions of CSA S16-14
	/// "Limit States Design of Steel Structures".
	/// </summary>
	internal class CDesignerAxialTension14 : CDesigner<CMember14, IMemberDesignResults14>, IAxialTensionCapacitiesForCombinedForces14
	{
		#region Fields

		private readonly CForce mForce;

		private readonly IDesignCode14 mDesignCode;

		private readonly CResultCalculator mResultCalculator;

		#endregion

		#region CoordinationMethods

		/// <summary>
		/// All four stay null for service loads or before design, and InternalAssignResults stores
		/// them as they are.
		/// </summary>
		private CCapacity mTrYielding;
		private CCapacity mTrRupture;
		private CIntermediateResult mAne;
		private CIntermediateResult mSlendernessRatio;

		#endregion

		#region "Calculations Functions"

		private double? GetAne()
		{
			return GetMember().Ane;
		}

		private double? GetTrYielding()
		{
			return GetMember().FactoredTensileYieldingResistance();
		}

		private double? GetTrRupture()
		{
			return GetMember().FactoredTensileRuptureResistance();
		}

		private double? GetTensionSlendernessRatio()
		{
			return GetMember().TensionSlendernessRatio();
		}

	    #endregion

        #region "Design methods"

        /// <summary>
        /// Also computes the slenderness ratio that CalculateSlendernessWarnings reads, so this
        /// must run before the warnings.
        /// </summary>
        private void CalculateTrYielding()
		{
			mSlendernessRatio = mResultCalculator.CalculateIntermediateResult(GetTensionSlendernessRatio);
			mTrYielding = mResultCalculator.CalculateCapacity(GetTrYielding, mForce.PsTension);
		}

		private void CalculateTrRupture()
		{
			mAne = mResultCalculator.CalculateIntermediateResult(GetAne);
			// Both tension capacities are checked against the tensile force, not the compressive
			// one.
			mTrRupture = mResultCalculator.CalculateCapacity(GetTrRupture, mForce.PsTension);
		}

		private void CalculateSlendernessWarnings()
		{
			// Skipped when no slenderness ratio was computed.
			if (mSlendernessRatio != null && GetMember().AxialTensionMaximumSlendernessWarningApply(mForce.PsTension, mSlendernessRatio.Value))
			{
				mResultCalculator.AddWarning(WarningsConstants14.WNG_TENSION_MEMBERS_SLENDERNESS_EXCEED_MAXIMUM_VALUE);
			}
		}

		private void CalculateBuiltUpConnectorWarnings()
		{
			if (GetMember().IntermediateConnectiorInTensionWarningApply(mForce.PsTension))
			{
				mResultCalculator.AddWarning(WarningsConstants14.WNG_COMPRESSION_MEMBERS_INTEMEDIATE_CONNECTORS_SPACING_EXCEED_MAXIMUM_VALUE);
			}
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new <see cref="CDesignerAxialTension14"/> using the given parameters.
		/// </summary>
		/// <param name="DesignCode">The design rules to be applied to the design.</param>
		/// <param name="Member">The tension member to be designed.</param>
		/// <param name="Force">The design forces to be checked.</param>
		public CDesignerAxialTension14(IDesignCode14 DesignCode, CResultCalculator ResultCalculator,
			CMember14 Member, CForce Force)
			: base(Member, Force)
		{
			mForce = Force;
			mDesignCode = DesignCode;
			mResultCalculator = ResultCalculator;
		}
		#endregion

		protected override void InternalAssignResults(IMemberDesignResults14 Results, int Index)
		{
			Results.AxialTensionIntermediateResults.SlendernessRatio[Index] = mSlendernessRatio;
			Results.AxialTensionIntermediateResults.Ane[Index] = mAne;

			Results.AxialTensionCapacities.TrYielding[Index] = mTrYielding;
			Results.AxialTensionCapacities.TrRupture[Index] = mTrRupture;
		}

		protected override void InternalDesign()
		{
			//! Axial tension for service load is already checked by AISC
			if (mForce.LoadType == EForceType.Service) return;
			// Yielding must come first because it produces the slenderness ratio used by the
			// warning check.
			CalculateTrYielding();
			CalculateTrRupture();

			CalculateSlendernessWarnings();

			CalculateBuiltUpConnectorWarnings();
		}

		#region IAxialTensionCapacitiesForCombinedForces Members

		/// <summary>
		/// Gets critical capacity of the member.
		/// </summary>
		public CCapacity Tr
		{
			// Returns whichever of rupture or yielding CCriticalCapacity selects. Both inputs are
			// null unless InternalDesign ran on a non-service load.
			get
			{
				CCriticalCapacity LocalCriticalCapacity = new CCriticalCapacity();
				LocalCriticalCapacity.Add(mTrRupture);
				LocalCriticalCapacity.Add(mTrYielding);
				return LocalCriticalCapacity.CriticalCapacity;
			}
		}
		#endregion
	}
}
