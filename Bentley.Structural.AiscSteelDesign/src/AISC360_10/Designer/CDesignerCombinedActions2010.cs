/*
 * Adapts the AISC 360-05 combined-action designer to 2010 members and results. The constructor
 * builds a CDesignerCombinedActions2005 from the same member, force, capacity providers and
 * stability results, and both the design step and the result-assignment step forward to it. No
 * 2010-specific check is added at this level.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    #region Combined Action Designer

    internal class CDesignerCombinedActions2010
        : CDesigner<CMember2010, IMemberDesignResults2010>
    {
        private readonly IDesignCode2010 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CDesignerCombinedActions2005 mDesigner2005;

        public CDesignerCombinedActions2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator,
            CMember2010 Member,
            CForce Force,
            IFlexureCapacities2005 FlexureCapacities,
            ICompressionCapacities2005 CompressionCapacities,
            IAxialTensionCapacities2005 AxialTensionCapacities,
            IShearCapacities2005 ShearCapacities,
            ITorsionCapacities2005 TorsionCapacities,
            IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            // The design code is passed in through an `as` cast, so a code object that does not
            // implement IDesignCode2005 reaches the 2005 designer as null.
            mDesigner2005 = new CDesignerCombinedActions2005(mDesignCode as IDesignCode2005,
                ResultCalculator, Member, Force, FlexureCapacities, CompressionCapacities,
                AxialTensionCapacities, ShearCapacities, TorsionCapacities, StabilityResults);
            mResultCalculator = ResultCalculator;
        }

        protected override void InternalDesign()
        {
            mDesigner2005.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Results are handed over through their 2005 view and fill the same Index slot the
            // caller named; if the `as` cast fails, null is passed instead.
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);
        }
    }

    #endregion
}
