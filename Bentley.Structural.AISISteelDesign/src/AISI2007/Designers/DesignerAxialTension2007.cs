/*
 * Adds no tension logic of its own. It builds a DesignerAxialTension2004 from the same inputs and
 * forwards design, result assignment and the PhiTn capacity to it, so the 2007 tension results
 * equal the 2004 ones.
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
  /// Designer of 2007, Axial Tension member.
  /// </summary>
  internal class DesignerAxialTension2007 : Designer<Member2007, IMemberDesignResults2007>, ICombinedForcesAxialTensionCapacities2004
  {
        private readonly IDesignCode2007 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        /// <summary>
        /// Built in the constructor with the design code cast to IDesignCode2004 and the same
        /// member, force and stability results.
        /// </summary>
        private readonly DesignerAxialTension2004 m_designer2004;

        public DesignerAxialTension2007(IDesignCode2007 designCode, CResultCalculator resultCalculator, Member2007 member, Force force , IStabilityResults2004 stabilityResults) : base(member, force)
        {
            this.m_designCode = designCode;
            this.m_designer2004 = new DesignerAxialTension2004(this.m_designCode as IDesignCode2004, resultCalculator, member, force,stabilityResults);
            this.m_resultCalculator = resultCalculator;
        }
        protected override void InternalDesign()
        {
            this.m_designer2004.Design();
        }
        /// <summary>
        /// The results are cast to IMemberDesignResults2004 so the 2004 designer can write into
        /// them at index.
        /// </summary>
        protected override void InternalAssignResults(IMemberDesignResults2007 results, int index)
        {
            this.m_designer2004.AssignResults(results as IMemberDesignResults2004, index);
        }

        /// <summary>
        /// Exposes the 2004 designer's tension capacity for combined-force checks.
        /// </summary>
        public CCapacity PhiTn
        {
            get
            {
                return this.m_designer2004.PhiTn;
            }
        }
    }
  
}
