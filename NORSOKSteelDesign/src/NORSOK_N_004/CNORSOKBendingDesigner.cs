/*
 * Runs the 6.3.4 bending check for one force: the material factor and M_Rd are computed through
 * the shared result calculator. The combined shear and bending check later reads BendingCapacity,
 * both its value and its demand, so this designer's Design has to run before that one.
 */
using System;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using EPriority = Bentley.Structural.SteelDesign.EPriority;

namespace NORSOK_N_004
{
    /// <summary>
    /// Bending, 6.3.4: the resultant moment sqrt(Mr^2 + Mt^2) against M_Rd.
    /// </summary>
    internal class CNORSOKBendingDesigner :
        CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly INORSOKForce mForce;
        private readonly IResultCalculator mResultCalculator;
        private readonly CNORSOKReferences mReferences;

        private IIntermediateResult mGamma_M;
        private ICapacity mBendingCapacity;

        public CNORSOKBendingDesigner(CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator)
            : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            mReferences = NORSOKDesignCode.CodeReferenceList;
        }

        private double? GetMaterialFactor() => GetMember().GetMaterialFactor();

        private double? GetBendingCapacity()
        {
            mReferences.AddReference(CNORSOKReferences.BENDING, EPriority.Low);
            return GetMember().MRd();
        }

        public override void Design()
        {
            mGamma_M = mResultCalculator.CalculateIntermediateResult(GetMaterialFactor);
            // The two moment components are combined as a vector, and their signs drop out: for
            // example, Mr = 30 and Mt = 40 give a demand of sqrt(900 + 1600) = 50.
            mBendingCapacity = mResultCalculator.CalculateCapacity(GetBendingCapacity,
                Math.Sqrt(mForce.Mr * mForce.Mr + mForce.Mt * mForce.Mt));
        }

        /// <summary>
        /// Writes into the force's slot of the shared results; both fields stay null until Design
        /// has run.
        /// </summary>
        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.BendingIntermediateResults.Bending_Gamma_m[Index] = mGamma_M;
            Results.BendingCapacities.BendingCapacity[Index] = mBendingCapacity;
        }

        public ICapacity BendingCapacity => mBendingCapacity;
    }
}
