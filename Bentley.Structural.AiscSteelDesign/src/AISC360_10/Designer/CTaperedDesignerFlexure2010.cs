/*
 * Runs the AISC 360-05 tapered flexure check for tapered 2010 members by wrapping a
 * CTaperedDesignerFlexure2005 built on Member.TaperedMember2005 with the same code, calculator,
 * force and stability results. Design, result assignment and each IFlexureCapacities2005 member
 * forward to it.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    #region Tapered Flexure Designer

    internal class CTaperedDesignerFlexure2010
        : CDesigner<CTaperedMember2010, IMemberDesignResults2010>,
        IFlexureCapacities2005
    {
        private readonly IDesignCode2010 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CTaperedDesignerFlexure2005 mDesigner2005;

        #region Constructors

        public CTaperedDesignerFlexure2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CTaperedMember2010 Member, CForce Force,
            IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            // This cast reads the constructor argument rather than mDesignCode, which holds the
            // same reference; a code object that does not implement IDesignCode2005 arrives as
            // null.
            mDesigner2005 = new CTaperedDesignerFlexure2005(DesignCode as IDesignCode2005, ResultCalculator,
                Member.TaperedMember2005, Force, StabilityResults);
            mResultCalculator = ResultCalculator;
        }

        #endregion

        protected override void InternalDesign()
        {
            mDesigner2005.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Only the 2005 results are assigned here, so this designer does not write the tee
            // stem buckling slots that CDesignerFlexure2010 fills.
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);
        }

        #region IFlexureCapacities2005 Members

        /// <summary>
        /// Mcx and Mcy come straight from the tapered 2005 designer, without the stem buckling
        /// capacity that CDesignerFlexure2010 combines in.
        /// </summary>
        public CCapacity Mcx
        {
            get { return mDesigner2005.Mcx; }
        }

        public CCapacity McxLocal
        {
            get { return mDesigner2005.McxLocal; }
        }

        public CCapacity McxOutOfPlane
        {
            get { return mDesigner2005.McxOutOfPlane; }
        }

        public CCapacity Mcy
        {
            get { return mDesigner2005.Mcy; }
        }

        public CCapacity McyLocal
        {
            get { return mDesigner2005.McyLocal; }
        }

        public CIntermediateResult Cb
        {
            get { return mDesigner2005.Cb; }
        }

        #endregion
    }

    #endregion
}
