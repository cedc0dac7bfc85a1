/*
 * Runs the AISC 360-05 tapered compression check for tapered 2010 members. A
 * CTaperedDesignerCompression2005 is built from the member's TaperedMember2005 together with the
 * code, calculator, force and stability results, and design, result assignment and each capacity
 * member forward to it. The tapered axial tension, shear, stability and torsion designers wrap
 * prismatic 2010 designers, whereas this one goes to a tapered 2005 designer directly.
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
    #region Tapered Compression Designer

    internal class CTaperedDesignerCompression2010
        : CDesigner<CTaperedMember2010, IMemberDesignResults2010>,
        ICompressionCapacities2005
    {
        private readonly IDesignCode2010 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CTaperedDesignerCompression2005 mDesigner2005;

        #region Constructors

        public CTaperedDesignerCompression2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CTaperedMember2010 Member, CForce Force,
            IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            // Member.TaperedMember2005 supplies the 2005 tapered member the inner designer works
            // on; the `as` cast gives null if the code object does not implement IDesignCode2005.
            mDesigner2005 = new CTaperedDesignerCompression2005(mDesignCode as IDesignCode2005,
                ResultCalculator, Member.TaperedMember2005, Force, StabilityResults);
            mResultCalculator = ResultCalculator;
        }

        #endregion

        #region Design Method

        protected override void InternalDesign()
        {
            mDesigner2005.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Results are written through their 2005 view at the caller's Index.
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);
        }

        #endregion

        /// <summary>
        /// The capacities and flags are read from the inner designer on each access.
        /// </summary>
        public CCapacity Pc
        {
            get { return mDesigner2005.Pc; }
        }

        public CCapacity PcInPlane
        {
            get { return mDesigner2005.PcInPlane; }
        }

        public CCapacity PcOutOfPlane
        {
            get { return mDesigner2005.PcOutOfPlane; }
        }

        public bool SimplifiedProcedureApply
        {
            get { return mDesigner2005.SimplifiedProcedureApply; }
        }

        public bool IsMajorKLLessThanMinorKL
        {
            get { return mDesigner2005.IsMajorKLLessThanMinorKL; }
        }
    }

    #endregion
}
