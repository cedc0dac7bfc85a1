/*
 * Checks bending under shear for one force without a demand of its own. It reads the shear ratio
 * from the shear designer, and the moment capacity and demand from the bending designer. Both of
 * those designers must have run Design first, since their capacity properties are set only there.
 * This class's own Design then runs its steps in order, each step reading the result of the one
 * before.
 */
using NORSOKSteelDesign;
using SteelDesignLibrary;
using EPriority = Bentley.Structural.SteelDesign.EPriority;

namespace NORSOK_N_004
{
    /// <summary>
    /// Beam shear with bending moment, 6.3.8.3: M_Sd / M_Red &lt;= 1, where M_Red is M_Rd reduced
    /// for a shear of at least 0.4 V_Rd. It reuses the capacities and demands of the shear and
    /// bending designers.
    /// </summary>
    internal class CNORSOKCombinedShearMomentDesigner :
        CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>
    {
        private readonly CNORSOKShearDesigner mShearDesigner;
        private readonly CNORSOKBendingDesigner mBendingDesigner;
        private readonly IResultCalculator mResultCalculator;
        private readonly CNORSOKReferences mReferences;

        private IIntermediateResult mShearRatio;
        private IIntermediateResult mMRed;
        private ICapacity mCombinedShearBendingCapacity;

        public CNORSOKCombinedShearMomentDesigner(CNORSOKMember Member, INORSOKForce Force, IResultCalculator resultCalculator,
            CNORSOKShearDesigner Shear, CNORSOKBendingDesigner Bending)
            : base(Member, Force)
        {
            mResultCalculator = resultCalculator;
            mReferences = NORSOKDesignCode.CodeReferenceList;
            mShearDesigner = Shear;
            mBendingDesigner = Bending;
        }

        private double? GetShearRatio() => mShearDesigner.ShearCapacity.Ratio;

        /// <summary>
        /// Reads mShearRatio, so it must follow GetShearRatio in Design; it passes the bending
        /// capacity value and that ratio to the member, which returns M_Red.
        /// </summary>
        private double? GetMRed() => GetMember().MRed(mBendingDesigner.BendingCapacity.Value, mShearRatio.Value);

        private double? CombinedShearBending()
        {
            mReferences.AddReference(603, EPriority.Low);
            // Returns the bending demand divided by M_Red; for example, a demand of 50 with M_Red
            // = 100 gives 0.5. Reference 603 is added each time the calculator calls this getter.
            return mBendingDesigner.BendingCapacity.Demand / mMRed.Value;
        }

        public override void Design()
        {
            mShearRatio = mResultCalculator.CalculateIntermediateResult(GetShearRatio);
            mMRed = mResultCalculator.CalculateIntermediateResult(GetMRed);
            // Goes to the interaction calculation with 1.0 as the second argument, where the
            // single checks pass a force demand instead.
            mCombinedShearBendingCapacity = mResultCalculator.CalculateInteractionCapacity(CombinedShearBending, 1.0);
        }

        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.CombinedShearBendingIntermediateResults.VSd_byVRd[Index] = mShearRatio;
            Results.CombinedShearBendingIntermediateResults.MRed[Index] = mMRed;
            Results.CombinedShearBendingCapacities.CombinedShearAndBending[Index] = mCombinedShearBendingCapacity;
        }
    }
}
