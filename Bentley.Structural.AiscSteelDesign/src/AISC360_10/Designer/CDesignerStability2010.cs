/*
 * Wraps the AISC 360-05 stability designer for 2010 members. A CDesignerStability2005 built from
 * the same code, calculator, member and force performs the design and writes the results, and the
 * IStabilityResults2005 members read its values. Other designers take this object as their
 * stability input; CDesignerFlexure2010, for instance, reads Mampx and Mampy during its own Design
 * step when it calculates stem buckling capacities.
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
    #region Stability Designer 2010

    internal class CDesignerStability2010
        : CDesigner<CMember2010, IMemberDesignResults2010>,
        IStabilityResults2005
    {
        private readonly IDesignCode2010 mDesignCode;
        private readonly CResultCalculator mResultCalculator;
        private readonly CDesignerStability2005 mDesigner2005;

        #region Constructors
        
        public CDesignerStability2010(IDesignCode2010 DesignCode, CResultCalculator ResultCalculator, 
            CMember2010 Member, CForce Force) :
            base(Member, Force)
        {
            mDesignCode = DesignCode;
            // The `as` cast passes null to the 2005 designer when the code object does not
            // implement IDesignCode2005.
            mDesigner2005 = new CDesignerStability2005(mDesignCode as IDesignCode2005, ResultCalculator, Member, Force);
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

        #region IStabilityResults2005 Members

        /// <summary>
        /// These values are plain doubles rather than CCapacity objects, and each is read from the
        /// inner designer on every access.
        /// </summary>
        public double Mampx
        {
            get { return mDesigner2005.Mampx; }
        }

        public double Mampy
        {
            get { return mDesigner2005.Mampy; }
        }

        public double PampCompression
        {
            get { return mDesigner2005.PampCompression; }
        }

        public double PampTension
        {
            get { return mDesigner2005.PampTension; }
        }

        public double MampxLocal
        {
            get { return mDesigner2005.MampxLocal; }
        }

        public double MampyLocal
        {
            get { return mDesigner2005.MampyLocal; }
        }

        #endregion
    }

    #endregion
}
