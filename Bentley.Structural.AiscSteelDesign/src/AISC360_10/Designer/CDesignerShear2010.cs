/*
 * Exposes the AISC 360-05 shear check for 2010 members. A CDesignerShear2005 built from the same
 * code, calculator, member and force does the design and the result assignment, and Vcx and Vcy
 * read its capacities. This lets the designer be passed wherever IShearCapacities2005 is needed,
 * as the tapered shear designer does.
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
    #region Shear Designer

    internal class CDesignerShear2010 :
        CDesigner<CMember2010, IMemberDesignResults2010>,
        IShearCapacities2005
    {
        private readonly IDesignCode2010 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CDesignerShear2005 mDesigner2005;

        public CDesignerShear2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, 
            CMember2010 Member, CForce Force)
            : base(Member, Force)
        {
            mDesignCode = DesignCode;
            // The `as` cast gives the 2005 designer null if the code object does not implement
            // IDesignCode2005.
            mDesigner2005 = new CDesignerShear2005(mDesignCode as IDesignCode2005, ResultCalculator,
                Member, Force);
            mResultCalculator = ResultCalculator;
        }

        protected override void InternalDesign()
        {
            mDesigner2005.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Results are filled through their 2005 view at the caller's Index.
            mDesigner2005.AssignResults(Results as IMemberDesignResults2005, Index);
        }
        
        #region IShearCapacities2005 Members

        /// <summary>
        /// Both capacities are read from the inner designer on each access, with no copy kept here.
        /// </summary>
        public CCapacity Vcy
        {
            get { return mDesigner2005.Vcy; }
        }

        public CCapacity Vcx
        {
            get { return mDesigner2005.Vcx; }
        }

        #endregion
    }

    #endregion
}
