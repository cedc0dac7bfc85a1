/*
 * Runs the 6.3.2 axial tension check for one force. Design computes the tension material factor,
 * and the tensile capacity against PsTension, through the shared result calculator. AssignResults
 * then stores both at the force's index, so it has to follow Design.
 */
using System;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using EPriority = Bentley.Structural.SteelDesign.EPriority;

namespace NORSOK_N_004
{
    /// <summary>
    /// Axial tension, 6.3.2: N_Sd against Nt,Rd. A compressive force is checked with a demand of 0,
    /// so the capacity is still there for the combined checks.
    /// </summary>
    internal class CNORSOKAxialTensionDesigner :
        CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly INORSOKForce mForce;
        private readonly IResultCalculator mResultCalculator;
        private readonly CNORSOKReferences mReferences;

        private IIntermediateResult mGamma_M;
        private ICapacity mTensileCapacity;

        public CNORSOKAxialTensionDesigner(CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator)
            : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            mReferences = NORSOKDesignCode.CodeReferenceList;
        }

        /// <summary>
        /// The calculator invokes this getter, so the axial tension reference is added only when
        /// the capacity is computed; Nt,Rd comes from the member.
        /// </summary>
        private double? GetTensileCapacity()
        {
            mReferences.AddReference(CNORSOKReferences.AXIAL_TENSION, EPriority.Low);
            return GetMember().NtRd();
        }

        public override void Design()
        {
            // The member's GetTensionMaterialFactor method is passed directly as the callback,
            // unlike the compression check, which wraps GetMaterialFactor in a getter.
            mGamma_M = mResultCalculator.CalculateIntermediateResult(GetMember().GetTensionMaterialFactor);
            mTensileCapacity = mResultCalculator.CalculateCapacity(GetTensileCapacity, mForce.PsTension);
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.TensionIntermediateResults.Tension_Gamma_m[Index] = mGamma_M;
            Results.TensileCapacities.AxialTensileCapacity[Index] = mTensileCapacity;
        }

        public ICapacity TensileCapacity => mTensileCapacity;
    }
}
