/*
 * Runs the 2010 axial tension check by handing all of it to a 2005 axial tension designer built
 * over the same member, force and stability results. Design, result assignment and the Pc capacity
 * are forwarded to that inner designer, so Pc holds only what its Design produced.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    using System;
    using Bentley.Structural.AiscSteelDesign.AISC360_05;
    using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
    using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
    using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
    using Bentley.Structural.AiscSteelDesign.AISC360_10.Member;
    using Bentley.Structural.SteelDesign;

    internal class CDesignerAxialTension2010 : CDesigner<CMember2010, IMemberDesignResults2010>, IAxialTensionCapacities2005
    {
        readonly IDesignCode2010 mDesignCode;
        readonly CResultCalculator mResultCalculator;
        readonly CDesignerAxialTension2005 mDesigner2005;

        public CDesignerAxialTension2010(IDesignCode2010 DesignCode, CResultCalculator ResultCalculator, CMember2010 Member, CForce Force, IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            // The 2010 code is cast with as, so the inner designer receives null when that object
            // does not also implement IDesignCode2005.
            mDesigner2005 = new CDesignerAxialTension2005(mDesignCode as IDesignCode2005, ResultCalculator, Member, Force, StabilityResults);
            mResultCalculator = ResultCalculator;
        }

        #region IAxialTensionCapacities Implementation

        public CCapacity Pc { get { return mDesigner2005.Pc; } }

        #endregion

        protected override void InternalDesign()
        {
            mDesigner2005.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, Int32 Index)
        {
            // The results are cast the same way: an object that does not implement the 2005
            // results interface reaches the inner designer as null.
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);
        }
    }
}
