/*
 * Runs the AISC 360-05 torsion check for 2010 members by wrapping a CDesignerTorsion2005 built
 * from the same code, calculator, member and force. Design and result assignment forward to it,
 * and Tc, Tau and Sigma read its capacities. This lets the object stand in wherever
 * ITorsionCapacities2005 is expected.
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
    #region Torsion Designer

    internal class CDesignerTorsion2010
        : CDesigner<CMember2010, IMemberDesignResults2010>,
        ITorsionCapacities2005
    {
        private readonly IDesignCode2010 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CDesignerTorsion2005 mDesigner2005;

        #region Constructors

        public CDesignerTorsion2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CMember2010 Member, CForce Force)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            // The design code is converted with an `as` cast, so the 2005 designer receives null
            // if the object does not implement IDesignCode2005.
            mDesigner2005 = new CDesignerTorsion2005(mDesignCode as IDesignCode2005, ResultCalculator,
                Member, Force);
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
            // Results are filled through their 2005 view at the caller's Index.
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);
        }

        #endregion

        #region ITorsionCapacities2005 Members

        /// <summary>
        /// Each getter reads the inner designer on access and keeps nothing itself.
        /// </summary>
        public CCapacity Tc
        {
            get { return mDesigner2005.Tc; }
        }

        public CCapacity Tau
        {
            get { return mDesigner2005.Tau; }
        }

        public CCapacity Sigma
        {
            get { return mDesigner2005.Sigma; }
        }

        #endregion
    }

    #endregion
}
