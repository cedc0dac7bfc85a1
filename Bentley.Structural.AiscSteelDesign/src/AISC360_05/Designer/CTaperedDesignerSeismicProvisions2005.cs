/*
 * Runs the seismic-provisions check for a tapered member by forwarding Design and AssignResults to
 * an inner CDesignerSeismicProvisions2005 built on the same member and force.
 */
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_05.Designer
{
    internal class CTaperedDesignerSeismicProvisions2005 : CDesigner<CTaperedMember2005, IMemberDesignResults2005>
    {
        private CDesignerSeismicProvisions2005 mSeismicProvisions;

        public CTaperedDesignerSeismicProvisions2005(IDesignCode2005 DesignCode, CResultCalculator ResultCalculator,
            CTaperedMember2005 Member, CForce Force)
            : base(Member, Force)
        {
            // The inner designer gets the AISC 341-05 code object held by the 360-05 design code,
            // not the 360-05 code itself.
            mSeismicProvisions = new CDesignerSeismicProvisions2005(DesignCode.DesignCodeAISC341_05,
                ResultCalculator, Member, Force);
        }

        protected override void InternalDesign()
        {
            mSeismicProvisions.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2005 Results, int Index)
        {
            mSeismicProvisions.AssignResults(Results, Index);
        }
    }
}
