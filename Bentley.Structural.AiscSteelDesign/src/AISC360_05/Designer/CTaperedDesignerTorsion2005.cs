/*
 * Runs torsion design for a tapered member through an inner CDesignerTorsion2005 built on the same
 * member and force, forwarding design, result assignment and Tc to it.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    internal class CTaperedDesignerTorsion2005 : CDesigner<CTaperedMember2005, IMemberDesignResults2005>, ITorsionCapacities2005
    {
        private CDesignerTorsion2005 mTorsionDesigner;

        public CTaperedDesignerTorsion2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator,
            CTaperedMember2005 Member, CForce Force)
            : base(Member, Force)
        {
            // The tapered member is accepted where the inner designer expects a CMember2005.
            mTorsionDesigner = new CDesignerTorsion2005(DesignCode, ResultCalculator,
                Member, Force);
        }

        protected override void InternalDesign()
        {
            mTorsionDesigner.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            mTorsionDesigner.AssignResults(Results, Index);
        }

        #region ITorsionCapacities

        /// <summary>
        /// Forwards the inner designer's Tc, which is set during its CalculateTn, so it is
        /// meaningful only after Design has run.
        /// </summary>
        public CCapacity Tc
        {
            get { return mTorsionDesigner.Tc; }
        }
        
        #endregion
    }
}
