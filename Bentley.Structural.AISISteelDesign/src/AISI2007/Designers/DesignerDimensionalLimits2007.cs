/*
 * Checks dimensional limits for a 2007 member entirely through an internal
 * DesignerDimensionalLimits2004 built from the same design code, member and force. Design and
 * result assignment are both forwarded, so the outcome matches the 2004 check.
 */
using Bentley.Structural.AISISteelDesign.AISI2004;
using Bentley.Structural.AISISteelDesign.AISI2004.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2004.Designers;
using Bentley.Structural.AISISteelDesign.AISI2007.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2007.Member;
using Bentley.Structural.SteelDesign;
namespace Bentley.Structural.AISISteelDesign.AISI2007.Designers
{
  /// <summary>
  /// Designer of 2007, Dimensional limit member.
  /// </summary>
  internal class DesignerDimensionalLimits2007 : Designer<Member2007, IMemberDesignResults2007>
  {
        private readonly IDesignCode2007 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// Receives the 2007 design code cast with as to IDesignCode2004.
        /// </summary>
        private readonly DesignerDimensionalLimits2004 m_designer2004;
        public DesignerDimensionalLimits2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member2007 member, Force force) : base(member, force)
        {
            this.m_designCode = designCode;
            this.m_designer2004 = new DesignerDimensionalLimits2004(this.m_designCode as IDesignCode2004, resultCalculator, member, force);
            this.m_resultCalculator = resultCalculator;
        }
        protected override void InternalDesign()
        {
            this.m_designer2004.Design();
        }
       /// <summary>
       /// The results are passed cast to IMemberDesignResults2004, the type the 2004 designer
       /// writes into.
       /// </summary>
       protected override void InternalAssignResults(IMemberDesignResults2007 results, int index)
        {
            this.m_designer2004.AssignResults(results as IMemberDesignResults2004, index);
        }
    }
}
