/*
 * Checks a member against hydrostatic pressure alone. The material factor and the design hoop
 * stress from Psd are worked out first as intermediate results, and then the capacity FhRd is
 * evaluated with that hoop stress as its demand. AssignResults stores the factor, hoop stress and
 * capacity in slot Index.
 */
using System;

using MathExtensions;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelDesignLibrary.References;
using EPriority = Bentley.Structural.SteelDesign.EPriority;

namespace NORSOK_N_004
{
    internal class CNORSOKHydrostaticPressureDesigner :
        CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly INORSOKForce mForce;

        #region Hydrostatic pressure
        private IIntermediateResult mGamma_M;
        private IIntermediateResult mDesignHoopStress;
        private ICapacity mHydrostaticStress;
        private CNORSOKReferences mReferences;

        private readonly IResultCalculator mResultCalculator;

        public CNORSOKHydrostaticPressureDesigner(
            CNORSOKMember Member,
            INORSOKForce Force,
            IResultCalculator resultCalculator) :
            base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            mReferences = NORSOKDesignCode.CodeReferenceList;
        }

        private double? GetHydrostaticMaterialFactor()
        {
            var Gamma_m = GetMember().GetHydrostaticMaterialFactor(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
            return Gamma_m;
        }

        private double? GetDesignHoopStress()
        {
            // The hoop stress depends only on the design pressure Psd, not on axial force or
            // moments.
            var sigma_ph = GetMember().GetSigmapSd(mForce.Psd);
            return sigma_ph;
        }

        private double? FhRd()
        {
            // Adds reference 500 each time the capacity is evaluated.
            mReferences.AddReference(500, EPriority.Low);
            // The capacity depends on all four force components, unlike the hoop stress.
            var fh = GetMember().GetFhRd(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
            return fh;
        }

        private void CalculateHydrostaticPressureStrength()
        {
            mGamma_M = mResultCalculator.CalculateIntermediateResult(GetHydrostaticMaterialFactor);
            mDesignHoopStress = mResultCalculator.CalculateIntermediateResult(GetDesignHoopStress);
            // Reads the hoop stress result computed just above, so this line must stay after it.
            mHydrostaticStress = mResultCalculator.CalculateCapacity(FhRd,
                mDesignHoopStress.Value);
        }
        #endregion

        public override void Design()
        {
            CalculateHydrostaticPressureStrength();
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.HydrostaticIntermediateResults.Hydrostatic_Gamma_m[Index] = mGamma_M;
            Results.HydrostaticIntermediateResults.Hydrostatic_HoopStress[Index] =
                mDesignHoopStress;
            Results.HydrostaticCapacities.HydrostaticCapacity[Index] = mHydrostaticStress;
        }
    }
}
