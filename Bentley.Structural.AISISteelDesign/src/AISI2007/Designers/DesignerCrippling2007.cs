/*
 * Carries out 2007 web-crippling design by wrapping a DesignerCrippling2004 and forwarding design
 * and result assignment to it. It exposes the wrapped designer's PnCrippling through
 * ICombinedForcesCripplingCapacities2004, so combined-force checks can read the crippling strength
 * from this wrapper.
 */
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.SteelDesign;

namespace Bentley.Structural.AISISteelDesign.AISI2007.Designers
{
    internal class DesignerCrippling2007 : Designer<Member.Member2007, IMemberDesignResults2007>, ICombinedForcesCripplingCapacities2004
    {
        private readonly IDesignCode2007 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        private readonly DesignerCrippling2004 m_designer2004;

        public CIntermediateResult PnCrippling => m_designer2004.PnCrippling;

        /// <summary>
        /// The `as` cast gives the wrapped designer a null design code when the object does not
        /// also implement IDesignCode2004.
        /// </summary>
        public DesignerCrippling2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member.Member2007 member, Force force)
            : base(member, force)
        {
            this.m_designCode = designCode;
            this.m_designer2004 = new DesignerCrippling2004(designCode as IDesignCode2004, resultCalculator, member, force);
            this.m_resultCalculator = resultCalculator;
        }

        protected override void InternalDesign()
        {
            m_designer2004.Design();
        }

        /// <summary>
        /// The results object is cast with `as`, yielding null when it lacks the 2004 interface.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2007 results, int index)
        {
            m_designer2004.AssignResults(results as IMemberDesignResults2004, index);
        }
    }
}
