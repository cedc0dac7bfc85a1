/*
 * Gives tapered 2010 members the shear check by wrapping a CDesignerShear2010, which in turn wraps
 * the 2005 shear designer. Design, result assignment, Vcx and Vcy all forward to it.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    #region Tapered Shear Designer

    internal class CTaperedDesignerShear2010
        : CDesigner<CTaperedMember2010, IMemberDesignResults2010>,
        IShearCapacities2005
    {
        private CDesignerShear2010 mShearDesigner;

        public CTaperedDesignerShear2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CTaperedMember2010 Member, CForce Force)
            : base(Member, Force)
        {
            // The tapered member is passed where CDesignerShear2010 takes a CMember2010, so the
            // prismatic shear calculation runs on it.
            mShearDesigner = new CDesignerShear2010(DesignCode, ResultCalculator, Member, Force);
        }

        protected override void InternalDesign()
        {
            mShearDesigner.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Results pass as the 2010 interface; CDesignerShear2010 casts them to the 2005 view.
            mShearDesigner.AssignResults(Results, Index);
        }

        #region IShearCapacities2005 Members

        /// <summary>
        /// Both capacities are read from the wrapped designer on each access.
        /// </summary>
        public CCapacity Vcy
        {
            get { return mShearDesigner.Vcy; }
        }

        public CCapacity Vcx
        {
            get { return mShearDesigner.Vcx; }
        }

        #endregion
    }

    #endregion
}
