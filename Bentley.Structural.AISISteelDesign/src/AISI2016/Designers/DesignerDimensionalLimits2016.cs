/*
 * Runs the dimensional-limit checks for a 2016 member by passing design and result assignment to a
 * wrapped 2012 designer. The 2016 design code and the results object are cast to their 2012
 * interfaces when passed on.
 */
using Bentley.Structural.AISISteelDesign.AISI2016.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2016.Member;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.AISISteelDesign.AISI2012.Designers;
using Bentley.Structural.AISISteelDesign.AISI2012.DesignCode;
using Bentley.Structural.AISISteelDesign.AISI2012;

namespace Bentley.Structural.AISISteelDesign.AISI2016.Designers
{
    internal class DesignerDimensionalLimits2016: Designer<Member2016, IMemberDesignResults2016>
    {
        private readonly IDesignCode2016 m_designCode;
        private readonly CResultCalculator m_resultCalculator;
        readonly DesignerDimensionalLimits2012 m_designer2012;

        public DesignerDimensionalLimits2016(IDesignCode2016 designCode, CResultCalculator resultCalculator, Member2016 member, Force force)
            : base(member, force)
        {           
            m_designCode = designCode;
            // m_designCode is assigned first because the 2012 designer is built from it.
            m_designer2012 = new DesignerDimensionalLimits2012(m_designCode as IDesignCode2012, resultCalculator, member, force);
            m_resultCalculator = resultCalculator;
        }

        protected override void InternalDesign()
        {
            m_designer2012.Design();
        }

        protected override void InternalAssignResults(IMemberDesignResults2016 results, int index)
        {
            m_designer2012.AssignResults(results as IMemberDesignResults2012, index);
        }
    }
}
