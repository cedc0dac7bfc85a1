/*
 * Gives tapered 2010 members the torsion check by wrapping a CDesignerTorsion2010, which itself
 * wraps the 2005 torsion designer. Design and result assignment forward to it.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Members;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    #region Tapered Torsion Designer

    internal class CTaperedDesignerTorsion2010
        : CDesigner<CTaperedMember2010, IMemberDesignResults2010>,
        ITorsionCapacities2005
    {
        private CDesignerTorsion2010 mTorsionDesigner;

        public CTaperedDesignerTorsion2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CTaperedMember2010 Member, CForce Force)
            : base(Member, Force)
        {
            // The tapered member is passed where CDesignerTorsion2010 takes a CMember2010, so the
            // prismatic torsion calculation runs on it.
            mTorsionDesigner = new CDesignerTorsion2010(DesignCode, ResultCalculator, Member, Force);
        }

        protected override void InternalDesign()
        {
            mTorsionDesigner.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Results go over as the 2010 interface, and the 2005 view is taken inside the wrapped
            // designer.
            mTorsionDesigner.AssignResults(Results, Index);
        }

        #region ITorsionCapacities2005 Members

        /// <summary>
        /// Only Tc is exposed here; this class does not surface the Tau and Sigma values that
        /// CDesignerTorsion2010 also offers.
        /// </summary>
        public CCapacity Tc
        {
            get { return mTorsionDesigner.Tc; }
        }

        #endregion
    }

    #endregion
}
