/*
 * Runs the combined-action check for tapered 2010 members by building a
 * CDesignerCombinedActions2010, which in turn wraps the 2005 combined-action designer. The code,
 * calculator, member, force, capacity providers and stability results are passed through
 * unchanged. Design and result assignment both forward to it.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    #region Tapered Combined Actions

    internal class CTaperedDesignerCombinedActions2010 : 
        CDesigner<CTaperedMember2010, IMemberDesignResults2010>
    {
        private CDesignerCombinedActions2010 mCombinedDesigner;

        #region Constructor

        public CTaperedDesignerCombinedActions2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CTaperedMember2010 Member, CForce Force,
            IFlexureCapacities2005 FlexureCapacities, ICompressionCapacities2005 CompressionCapacities, 
            IAxialTensionCapacities2005 AxialTensionCapacities, IShearCapacities2005 ShearCapacities, 
            ITorsionCapacities2005 TorsionCapacities, IStabilityResults2005 StabilityResult)
            : base(Member, Force)
        {
            // CDesignerCombinedActions2010 takes a CMember2010, so the tapered member is passed in
            // its place and handled by the prismatic combined-action path.
            mCombinedDesigner = new CDesignerCombinedActions2010(DesignCode, ResultCalculator,
                Member, Force, FlexureCapacities, CompressionCapacities, AxialTensionCapacities,
                ShearCapacities, TorsionCapacities, StabilityResult);
        }

        #endregion

        #region Design Method

        protected override void InternalDesign()
        {
            mCombinedDesigner.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Results go over as the 2010 interface, with no cast at this level; the 2005 view is
            // taken further down.
            mCombinedDesigner.AssignResults(Results, Index);
        }

        #endregion
    }

    #endregion
}
