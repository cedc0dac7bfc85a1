/*
 * Runs the 2010 seismic provisions checks for a tapered member by building a 2010 seismic
 * provisions designer over the same member and force and forwarding Design and AssignResults to it
 * unchanged.
 */
namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    using System;
    using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
    using Bentley.Structural.AiscSteelDesign.AISC360_10.Members;
    using Bentley.Structural.SteelDesign;

    #region [CTaperedDesigners]


    /***************************  Tapered Beams Designers  **********************************/


    internal class CTaperedDesignerSeismicProvisions2010 : CDesigner<CTaperedMember2010, IMemberDesignResults2010>
    {
        private CDesignerSeismicProvisions2010  mSeismicProvisionsDesigner;
        public CTaperedDesignerSeismicProvisions2010(IDesignCode2010 DesignCode, CResultCalculator ResultCalculator, CTaperedMember2010 Member, CForce Force)
            : base(Member, Force)
        {
            // The AISC 341-10 code is read from the DesignCodeAISC341_10 property of the 2010
            // code, so DesignCode must not be null here.
            mSeismicProvisionsDesigner = new CDesignerSeismicProvisions2010(DesignCode.DesignCodeAISC341_10, ResultCalculator, Member, Force);
        }


        protected override void InternalDesign()
        {
            mSeismicProvisionsDesigner.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, Int32 Index)
        {
            mSeismicProvisionsDesigner.AssignResults(Results, Index);
        }
    }
    #endregion
}
