/*
 * Runs the AISC 360-05 compression check for a 2010 prismatic member by wrapping a
 * CDesignerCompression2005 built from the same code, calculator, member, force and stability
 * results. Design and result assignment forward to that inner designer, and the
 * ICompressionCapacities2005 members read its values. This lets the object be passed wherever the
 * 2005 compression capacities are expected.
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
    #region Compression Designer

    internal class CDesignerCompression2010
        : CDesigner<CMember2010, IMemberDesignResults2010>,
        ICompressionCapacities2005
    {
        private readonly IDesignCode2010 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CDesignerCompression2005 mDesigner2005;

        #region Constructors

        public CDesignerCompression2010(IDesignCode2010 DesignCode, 
            CResultCalculator ResultCalculator, CMember2010 Member, CForce Force,
            IStabilityResults2005 StabilityResults)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            // The `as` cast hands the 2005 designer null when the code object does not implement
            // IDesignCode2005.
            mDesigner2005 = new CDesignerCompression2005(mDesignCode as IDesignCode2005, ResultCalculator,
                Member, Force, StabilityResults);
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
            // Results are written through their 2005 view at the caller's Index; a failed `as`
            // cast passes null.
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);
        }

        #endregion

        #region ICompressionCapacities2005 Members

        /// <summary>
        /// Each capacity and flag property reads the inner designer on every access, so this class
        /// keeps no copy of its own.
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

        #endregion
    }

    #endregion
}
