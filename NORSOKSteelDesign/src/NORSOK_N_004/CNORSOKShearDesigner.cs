/*
 * Works out a member's shear capacity and torsional shear capacity against the force's shear and
 * torsion, along with the shear material factor for reporting. Design fills the results, and
 * AssignResults copies them into slot Index.
 */
using System;
using NORSOKSteelDesign;
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    internal class CNORSOKShearDesigner :
        CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly INORSOKForce mForce;

        #region Shear stress
        private IIntermediateResult mGamma_M;
        private ICapacity mShearCapacity;
        private ICapacity mTorsionShearCapacity;

        private readonly IResultCalculator mResultCalculator;

        public CNORSOKShearDesigner(CNORSOKMember Member, INORSOKForce Force,
            IResultCalculator resultCalculator)
            : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
        }

        private double? GetShearMaterialFactor()
        {
            return GetMember().GetShearMaterialFactor();
        }

        private double? GetShearCapacity()
        {
            return GetMember().GetShearCapacity();
        }

        private double? GetTorsionShearCapacity()
        {
            return GetMember().GetTorsionShearCapacity();
        }

        private void CalculateShearCapacity()
        {
            mGamma_M = mResultCalculator.CalculateIntermediateResult(GetShearMaterialFactor);
            // The demand is the larger magnitude of the two shear components; for example, Vr=−120
            // and Vt=80 give 120.
            mShearCapacity = mResultCalculator.CalculateCapacity(GetShearCapacity,
                Math.Max(Math.Abs(mForce.Vr), Math.Abs(mForce.Vt)));
            // The torsion demand is the magnitude of Ms, so its sign does not matter.
            mTorsionShearCapacity = mResultCalculator.CalculateCapacity(GetTorsionShearCapacity,
                Math.Abs(mForce.Ms));
        }
        #endregion

        public override void Design()
        {
            CalculateShearCapacity();
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.ShearIntermediateResults.Shear_Gamma_m[Index] = mGamma_M;
            Results.ShearCapacities.TorsionShearCapacity[Index] = mTorsionShearCapacity;
            Results.ShearCapacities.ShearCapacity[Index] = mShearCapacity;
        }

        /// <summary>
        /// Gives read access to the shear capacity, which is null on a new instance until Design
        /// has run.
        /// </summary>
        public ICapacity ShearCapacity
        {
            get { return mShearCapacity; }
        }
    }
}
