/*
 * Runs the combined-actions check for a tapered member by building an inner
 * CDesignerCombinedActions2005 from the same member, force and capacity providers. Design and
 * AssignResults forward to it, so the results are whatever the inner designer writes.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    internal class CTaperedDesignerCombinedActions2005 : CDesigner<CTaperedMember2005, IMemberDesignResults2005>
    {
        /// <summary>
        /// Created once in the constructor; every Design call reuses this inner designer and its
        /// state.
        /// </summary>
        private CDesignerCombinedActions2005 mCombinedDesigner;

        public CTaperedDesignerCombinedActions2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator,
            CTaperedMember2005 Member, CForce Force, IFlexureCapacities2005 FlexureCapacities,
            ICompressionCapacities2005 CompressionCapacities, IAxialTensionCapacities2005 AxialTensionCapacities,
            IShearCapacities2005 ShearCapacities, ITorsionCapacities2005 TorsionCapacities,
            IStabilityResults2005 StabilityResult)
            : base(Member, Force)
        {
            // The tapered member is accepted where the inner designer expects its own member type,
            // and all capacity providers are handed on unchanged.
            mCombinedDesigner = new CDesignerCombinedActions2005(DesignCode, ResultCalculator, 
                Member, Force, FlexureCapacities, CompressionCapacities, AxialTensionCapacities, ShearCapacities,
                TorsionCapacities, StabilityResult);
        }

        protected override void InternalDesign()
        {
            mCombinedDesigner.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            mCombinedDesigner.AssignResults(Results, Index);
        }
    }
}
