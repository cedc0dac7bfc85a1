/*
 * Works out the combined axial and bending interaction ratio for a member with no hydrostatic
 * pressure, using capacities already found by the tension, compression and bending designers
 * passed in. Those capacities are read through their Value, so those designers must have run
 * before Design is called here. The sign of Ps chooses the compression or tension equation, each
 * is evaluated through the result calculator with a limit of 1.0, and the ratio is null when the
 * member's Hyd has a value.
 */
using System;
using MathExtensions;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelDesignLibrary.References;
using EPriority = Bentley.Structural.SteelDesign.EPriority;

namespace NORSOK_N_004
{
    internal class CNORSOKCombinedWithoutHydrostaticDesigner :
        CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly INORSOKForce mForce;
        private readonly CNORSOKAxialTensionDesigner mTensionDesigner;
        private readonly CNORSOKAxialCompressionDesigner mCompressionDesigner;
        private readonly CNORSOKBendingDesigner mBendingDesigner;

        #region Combined axial and bending
        private ICapacity mCombinedAxialBendingWOHydroCapacity;
        private CNORSOKReferences mReferences;

        private readonly IResultCalculator mResultCalculator;

        public CNORSOKCombinedWithoutHydrostaticDesigner(
            CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator,
            CNORSOKAxialTensionDesigner Tension,
            CNORSOKAxialCompressionDesigner compression,
            CNORSOKBendingDesigner Bending) :
            base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
            // The shared reference list, which also receives the references of the other
            // designers.
            mReferences = NORSOKDesignCode.CodeReferenceList;
            mTensionDesigner = Tension;
            mCompressionDesigner = compression;
            mBendingDesigner = Bending;
        }

        #region CombinedAxialandBendingCapacity_NoHydrostatic

        public double? CombinedTensionBendingWithoutHydro()
        {
            //Get the necessary design capacities       
            double TensileCapacity = mTensionDesigner.TensileCapacity.Value;
            double BendingCapacity = mBendingDesigner.BendingCapacity.Value;

            mReferences.AddReference(600, EPriority.Low);
            // The axial strength ratio is raised to 1.75 before the bending ratio is added.
            // Example: an axial ratio of 0.5 gives 0.5^1.75 ≈ 0.297, and with a bending ratio of
            // 0.4 the total is about 0.697.
            return Math.Pow(GetMember().GetAxialStrengthRatio(mForce.Ps, TensileCapacity), 1.75) +
                   GetMember().GetBendingStrenthRatio(mForce.Mr, mForce.Mt, BendingCapacity);
        }

        public double? CombinedCompressionBendingWithoutHydro()
        {
            //get the necessary design capacities
            double CompressionCapacity = mCompressionDesigner.CompressionCapacity.Value;
            double BendingCapacity = mBendingDesigner.BendingCapacity.Value;


            double interactionEqn157_Unity = GetMember().GetCombinedCompressionBending1(mForce.Ps,
                CompressionCapacity,
                mForce.Mr,
                mForce.Mt,
                BendingCapacity);

            // Ps is negative in compression, so its magnitude is divided by NclRd before the
            // bending ratio is added.
            double interactionEqn156_Unity = Math.Abs(mForce.Ps) / GetMember().NclRd() +
                                             GetMember().GetBendingStrenthRatio(mForce.Mr, mForce.Mt,
                                                 BendingCapacity);

            // On a tie reference 602 is recorded; the returned value is the larger of the two
            // either way.
            if (interactionEqn157_Unity > interactionEqn156_Unity)
            {
                mReferences.AddReference(601, EPriority.Low);
            }
            else
            {
                mReferences.AddReference(602, EPriority.Low);
            }

            return Math.Max(interactionEqn157_Unity, interactionEqn156_Unity);
        }

        // ref 7-4.2.2-3
        public void CalculateCombinedAxialBendingWOHydro()
        {
            // This check runs only when Hyd is null, which is the case the hydrostatic designer
            // leaves as null, so each member gets the ratio from one of the two.
            if (GetMember().Hyd is null)
            {
                // A Ps of zero takes the tension equation.
                if (mForce.Ps < 0)
                {
                    mCombinedAxialBendingWOHydroCapacity =
                        mResultCalculator.CalculateInteractionCapacity(
                            CombinedCompressionBendingWithoutHydro, 1.0);
                }
                else
                {
                    mCombinedAxialBendingWOHydroCapacity =
                        mResultCalculator.CalculateInteractionCapacity(
                            CombinedTensionBendingWithoutHydro, 1.0);
                }
            }
            else
            {
                mCombinedAxialBendingWOHydroCapacity = null;
            }
        }
        #endregion

        #endregion

        public override void Design()
        {
            CalculateCombinedAxialBendingWOHydro();
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.CombinedWOHydroCapacities.CombinedAxialAndBending[Index] =
                mCombinedAxialBendingWOHydroCapacity;
        }
    }
}
