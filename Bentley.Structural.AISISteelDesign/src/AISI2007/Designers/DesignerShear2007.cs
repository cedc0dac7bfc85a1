/*
 * Carries out 2007 shear design by wrapping a DesignerShear2004, with design, result assignment
 * and the three fill methods all forwarded to it. Through ICombinedForcesShearCapacities2004 it
 * exposes the wrapped designer's kvt, ShearAreat, PhiVnr and PhiVnt. This lets the combined-forces
 * designer read shear capacities from this wrapper exactly as from the 2004 designer.
 */
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Designers
{
    internal class DesignerShear2007 : Designer<Member.Member2007, IMemberDesignResults2007>, ICombinedForcesShearCapacities2004
    {
        private readonly IDesignCode2007 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly DesignerShear2004 m_designer2004;

        /// <summary>
        /// These four properties pass the wrapped designer's values through unchanged, so they hold
        /// meaningful values only after Design has run.
        /// </summary>
        public CIntermediateResult kvt => m_designer2004.kvt;

        public CIntermediateResult ShearAreat => m_designer2004.ShearAreat;

        public CCapacity PhiVnr => m_designer2004.PhiVnr;

        public CCapacity PhiVnt => m_designer2004.PhiVnt;

        /// <summary>
        /// The `as` cast hands the wrapped designer a null design code when the object does not
        /// also implement IDesignCode2004.
        /// </summary>
        public DesignerShear2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member.Member2007 member, Force force)
            : base(member, force)
        {
            this.m_designCode = designCode;
            this.m_designer2004 = new DesignerShear2004(designCode as IDesignCode2004, resultCalculator, member, force);
            this.m_resultCalculator = resultCalculator;
        }

        protected override void InternalDesign()
        {
            m_designer2004.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.AssignResults(results as IMemberDesignResults2004, index);
        }

        #region Methods
        public void FillMinorAxisShearResults(IMemberDesignResults2007 Results, int Index)
        {
            m_designer2004.FillMinorAxisShearResults(Results as IMemberDesignResults2004, Index);
        }

        public void FillMajorAxisShearResults(IMemberDesignResults2007 Results, int Index)
        {
            m_designer2004.FillMajorAxisShearResults(Results as IMemberDesignResults2004, Index);
        }

        public void FillIntermediateShearResults(IMemberDesignResults2007 Results, int Index)
        {
            m_designer2004.FillIntermediateShearResults(Results as IMemberDesignResults2004, Index);
        }
        #endregion
    }
}
