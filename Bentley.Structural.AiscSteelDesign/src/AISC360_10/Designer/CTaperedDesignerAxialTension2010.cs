/*
 * Gives tapered 2010 members the axial tension check by running a CDesignerAxialTension2010 over
 * the same member, force, code, calculator and stability results. Design, result assignment and Pc
 * all forward to that designer, and no tapered-specific calculation is added.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    #region Tapered Axial Tension Designer

    internal class CTaperedDesignerAxialTension2010
        : CDesigner<CTaperedMember2010, IMemberDesignResults2010>,
        IAxialTensionCapacities2005
    {
        private CDesignerAxialTension2010 mAxialTensionDesigner;

        #region Constructor

        public CTaperedDesignerAxialTension2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CTaperedMember2010 Member, CForce Force,
            IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            // The wrapped designer is created once per instance and is reused for every Design and
            // AssignResults call.
            mAxialTensionDesigner = new CDesignerAxialTension2010(DesignCode, ResultCalculator,
                Member, Force, StabilityResults);
        }

        #endregion

        #region Design Method

        protected override void InternalDesign()
        {
            mAxialTensionDesigner.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Results are passed on as IMemberDesignResults2010 without a cast, since the wrapped
            // designer works on the 2010 results itself.
            mAxialTensionDesigner.AssignResults(Results, Index);
        }

        #endregion

        #region IAxialTensionCapacities2005 Members

        /// <summary>
        /// Pc is read from the wrapped designer on each access.
        /// </summary>
        public CCapacity Pc
        {
            get { return mAxialTensionDesigner.Pc; }
        }

        #endregion
    }

    #endregion
}
