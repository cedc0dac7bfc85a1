/*
 * Gives tapered 2010 members the stability calculation by wrapping a CDesignerStability2010, which
 * itself wraps the 2005 stability designer. Design, result assignment and the
 * IStabilityResults2005 values all forward to it, so this object can be handed to the other
 * tapered designers as their stability input.
 */
using System;
using Bentley.Structural.AiscSteelDesign.AISC360_05.Designer;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.Members;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AiscSteelDesign.AISC360_10.Designer
{
    #region Tapered Stability Designer

    internal class CTaperedDesignerStability2010
        : CDesigner<CTaperedMember2010, IMemberDesignResults2010>,
        IStabilityResults2005
    {
        private CDesignerStability2010 mStabilityDesigner;

        public CTaperedDesignerStability2010(IDesignCode2010 DesignCode,
            CResultCalculator ResultCalculator, CTaperedMember2010 Member, CForce Force)
            : base(Member, Force)
        {
            // The tapered member is passed where CDesignerStability2010 takes a CMember2010, so
            // the prismatic stability calculation runs on it.
            mStabilityDesigner = new CDesignerStability2010(DesignCode, ResultCalculator,
                Member, Force);
        }

        protected override void InternalDesign()
        {
            mStabilityDesigner.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2010 Results, int Index)
        {
            // Results pass as the 2010 interface; CDesignerStability2010 casts them to the 2005
            // view.
            mStabilityDesigner.AssignResults(Results, Index);
        }

        #region IStabilityResults2005 Members

        /// <summary>
        /// Each value is a double read from the wrapped designer on access, with nothing cached
        /// here.
        /// </summary>
        public double Mampx
        {
            get { return mStabilityDesigner.Mampx; }
        }

        public double Mampy
        {
            get { return mStabilityDesigner.Mampy; }
        }

        public double PampCompression
        {
            get { return mStabilityDesigner.PampCompression; }
        }

        public double PampTension
        {
            get { return mStabilityDesigner.PampTension; }
        }

        public double MampxLocal
        {
            get { return mStabilityDesigner.MampxLocal; }
        }

        public double MampyLocal
        {
            get { return mStabilityDesigner.MampyLocal; }
        }

        #endregion
    }
    
    #endregion
}
